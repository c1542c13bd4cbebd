namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CategoriesEntity</summary>
	public partial class CategoriesFields
	{
		/// <summary>Creates a new CategoriesEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ID); }}

		/// <summary>Creates a new CategoriesEntity.EnvironmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.EnvironmentID); }}

		/// <summary>Creates a new CategoriesEntity.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.SiteID); }}

		/// <summary>Creates a new CategoriesEntity.CategoryID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CategoryID); }}

		/// <summary>Creates a new CategoriesEntity.AutoPayEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoPayEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.AutoPayEnabled); }}

		/// <summary>Creates a new CategoriesEntity.CatalogEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CatalogEnabled); }}

		/// <summary>Creates a new CategoriesEntity.CategoryLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryLevel { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CategoryLevel); }}

		/// <summary>Creates a new CategoriesEntity.CategoryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CategoryName); }}

		/// <summary>Creates a new CategoriesEntity.CategoryParentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryParentID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CategoryParentID); }}

		/// <summary>Creates a new CategoriesEntity.Expired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expired { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.Expired); }}

		/// <summary>Creates a new CategoriesEntity.LeafCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeafCategory { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.LeafCategory); }}

		/// <summary>Creates a new CategoriesEntity.Virtual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Virtual { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.Virtual); }}

		/// <summary>Creates a new CategoriesEntity.CSTList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CSTList { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CSTList); }}

		/// <summary>Creates a new CategoriesEntity.B2BVatEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 B2BVatEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.B2BVatEnabled); }}

		/// <summary>Creates a new CategoriesEntity.CategoryParentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryParentName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CategoryParentName); }}

		/// <summary>Creates a new CategoriesEntity.ProductFinderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductFinderID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ProductFinderID); }}

		/// <summary>Creates a new CategoriesEntity.ProductFinderIDs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductFinderIDs { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ProductFinderIDs); }}

		/// <summary>Creates a new CategoriesEntity.ProductSearchPageAvailable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSearchPageAvailable { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ProductSearchPageAvailable); }}

		/// <summary>Creates a new CategoriesEntity.ProductFinderAvailable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductFinderAvailable { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ProductFinderAvailable); }}

		/// <summary>Creates a new CategoriesEntity.IntlAutosFixedCat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntlAutosFixedCat { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.IntlAutosFixedCat); }}

		/// <summary>Creates a new CategoriesEntity.NumOfItems field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumOfItems { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.NumOfItems); }}

		/// <summary>Creates a new CategoriesEntity.SellerGuaranteeEligible field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerGuaranteeEligible { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.SellerGuaranteeEligible); }}

		/// <summary>Creates a new CategoriesEntity.ORPA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ORPA { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ORPA); }}

		/// <summary>Creates a new CategoriesEntity.ORRA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ORRA { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.ORRA); }}

		/// <summary>Creates a new CategoriesEntity.LSD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LSD { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.LSD); }}

		/// <summary>Creates a new CategoriesEntity.CsAvailable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsAvailable { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoriesFieldIndex.CsAvailable); }}

	}
}
