namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PlaceholderEntity</summary>
	public class PlaceholderFields
	{
		/// <summary>Creates a new PlaceholderFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each property returns a new field instance from the provider singleton, so one
			// instance can be used in a predicate and another in a sort without interfering.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.ID); }
		}

		/// <summary>Creates a new PlaceholderFields.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			// EnvID and SiteID are separate fields. Add both to a predicate when placeholders must
			// be scoped to one environment and site.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.EnvID); }
		}

		/// <summary>Creates a new PlaceholderFields.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.SiteID); }
		}

		/// <summary>Creates a new PlaceholderFields.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.Title); }
		}

		/// <summary>Creates a new PlaceholderFields.Text field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Text
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.Text); }
		}

		/// <summary>Creates a new PlaceholderFields.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.Comment); }
		}

		/// <summary>Creates a new PlaceholderFields.ParentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentID
		{
			// ParentID refers to another row of the same kind, which lets placeholders form a
			// tree. Queries over the tree need their own alias for each level.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.ParentID); }
		}

		/// <summary>Creates a new PlaceholderFields.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
		{
			// SortOrder only has an effect when a query adds it to a sort expression. Fetches are
			// not ordered by it automatically.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.SortOrder); }
		}

		/// <summary>Creates a new PlaceholderFields.IsBuiltIn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBuiltIn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PlaceholderFieldIndex.IsBuiltIn); }
		}



	
		/// <summary>CTor</summary>
		public PlaceholderFields()
		{
		}
	}
}
