namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ResourcesEntity</summary>
	public class ResourcesFields
	{
		/// <summary>Creates a new ResourcesFields.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// This class spells the key property as Id, not ID, unlike its sibling classes. Code
			// that refers to it by name must use this spelling.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.ResourcesFieldIndex.Id); }
		}

		/// <summary>Creates a new ResourcesFields.ResourceGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceGroup
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.ResourcesFieldIndex.ResourceGroup); }
		}

		/// <summary>Creates a new ResourcesFields.ResourceName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.ResourcesFieldIndex.ResourceName); }
		}

		/// <summary>Creates a new ResourcesFields.ResourceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceID
		{
			// ResourceID is a separate field from the Id key. ResourceGroup, ResourceName and
			// SiteID are further fields alongside it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.ResourcesFieldIndex.ResourceID); }
		}

		/// <summary>Creates a new ResourcesFields.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.ResourcesFieldIndex.SiteID); }
		}

		/// <summary>Creates a new ResourcesFields.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
		{
			// SortOrder only has an effect when a query adds it to a sort expression.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.ResourcesFieldIndex.SortOrder); }
		}



	
		/// <summary>CTor</summary>
		public ResourcesFields()
		{
		}
	}
}
