namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CommodityGroupEntity</summary>
	public partial class CommodityGroupFields
	{
		/// <summary>Creates a new CommodityGroupEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.ID); }}

		/// <summary>Creates a new CommodityGroupEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.EnvID); }}

		/// <summary>Creates a new CommodityGroupEntity.Groupname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Groupname { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.Groupname); }}

		/// <summary>Creates a new CommodityGroupEntity.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.Comment); }}

		/// <summary>Creates a new CommodityGroupEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.Type); }}

		/// <summary>Creates a new CommodityGroupEntity.ParentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.ParentID); }}

		/// <summary>Creates a new CommodityGroupEntity.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.SortOrder); }}

		/// <summary>Creates a new CommodityGroupEntity.AdditionalData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalData { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.AdditionalData); }}

		/// <summary>Creates a new CommodityGroupEntity.Descr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Descr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.Descr); }}

		/// <summary>Creates a new CommodityGroupEntity.ImageDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.ImageDBID); }}

		/// <summary>Creates a new CommodityGroupEntity.ShippingCostCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCostCategory { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.ShippingCostCategory); }}

		/// <summary>Creates a new CommodityGroupEntity.Keywords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Keywords { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.Keywords); }}

		/// <summary>Creates a new CommodityGroupEntity.ProductType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.ProductType); }}

		/// <summary>Creates a new CommodityGroupEntity.SmartCatID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmartCatID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.SmartCatID); }}

		/// <summary>Creates a new CommodityGroupEntity.DatanormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatanormID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CommodityGroupFieldIndex.DatanormID); }}

	}
}
