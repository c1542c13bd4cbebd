namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NewsletterGroupEntity</summary>
	public class NewsletterGroupFields
	{
		/// <summary>Creates a new NewsletterGroupEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every access builds a new field from the shared model info provider by its
			// NewsletterGroupFieldIndex value, so one query's changes do not reach another.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.ID); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.Name); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.Descr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Descr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.Descr); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.Comment); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.DateCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated
		{
			// DateCreated and DateLastModified are separate fields; sorting by one ignores the
			// other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.DateCreated); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.DateLastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateLastModified
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.DateLastModified); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.RecipientFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecipientFilter
		{
			// RecipientFilter and ProductFilter each come from their own index; this class only
			// exposes them for queries and does not interpret their contents.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.RecipientFilter); }
		}
		
		/// <summary>Creates a new NewsletterGroupEntity.ProductFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductFilter
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(NewsletterGroupFieldIndex.ProductFilter); }
		}
	}
}
