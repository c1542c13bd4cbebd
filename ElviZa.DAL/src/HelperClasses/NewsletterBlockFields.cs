namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NewsletterBlockEntity</summary>
	public class NewsletterBlockFields
	{
		/// <summary>Creates a new NewsletterBlockEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every access builds a new field from the shared model info provider, looked up by
			// its NewsletterBlockFieldIndex value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterBlockFieldIndex.ID); }
		}
		
		/// <summary>Creates a new NewsletterBlockEntity.NewsletterProjectID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewsletterProjectID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterBlockFieldIndex.NewsletterProjectID); }
		}
		
		/// <summary>Creates a new NewsletterBlockEntity.NewsletterGroupID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewsletterGroupID
		{
			// NewsletterProjectID and NewsletterGroupID are separate fields; a filter on one
			// leaves the other unconstrained.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterBlockFieldIndex.NewsletterGroupID); }
		}
		
		/// <summary>Creates a new NewsletterBlockEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// The field describes the column only; comparisons on it follow the database's own
			// collation, not C# string rules.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterBlockFieldIndex.Email); }
		}
	}
}
