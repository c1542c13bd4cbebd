namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CategoryFeaturesEntity</summary>
	public partial class CategoryFeaturesFields
	{
		/// <summary>Creates a new CategoryFeaturesEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ID); }}

		/// <summary>Creates a new CategoryFeaturesEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.EnvID); }}

		/// <summary>Creates a new CategoryFeaturesEntity.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.SiteID); }}

		/// <summary>Creates a new CategoryFeaturesEntity.CategoryID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.CategoryID); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ExpressEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpressEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ExpressEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ExpressPictureRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpressPictureRequired { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ExpressPictureRequired); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ExpressConditionRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpressConditionRequired { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ExpressConditionRequired); }}

		/// <summary>Creates a new CategoryFeaturesEntity.DurationSetID_Express field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DurationSetID_Express { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.DurationSetID_Express); }}

		/// <summary>Creates a new CategoryFeaturesEntity.DurationSetID_FixedPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DurationSetID_FixedPrice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.DurationSetID_FixedPrice); }}

		/// <summary>Creates a new CategoryFeaturesEntity.DurationSetID_StoreFixedPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DurationSetID_StoreFixedPrice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.DurationSetID_StoreFixedPrice); }}

		/// <summary>Creates a new CategoryFeaturesEntity.DurationSetID_Dutch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DurationSetID_Dutch { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.DurationSetID_Dutch); }}

		/// <summary>Creates a new CategoryFeaturesEntity.DurationSetID_Chinese field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DurationSetID_Chinese { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.DurationSetID_Chinese); }}

		/// <summary>Creates a new CategoryFeaturesEntity.DurationSetID_PersonalOffer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DurationSetID_PersonalOffer { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.DurationSetID_PersonalOffer); }}

		/// <summary>Creates a new CategoryFeaturesEntity.MinimumReservePrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumReservePrice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.MinimumReservePrice); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ProPack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProPack { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ProPack); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ProPackPlus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProPackPlus { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ProPackPlus); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ValuePack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValuePack { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ValuePack); }}

		/// <summary>Creates a new CategoryFeaturesEntity.BasicUpgradePack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BasicUpgradePack { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.BasicUpgradePack); }}

		/// <summary>Creates a new CategoryFeaturesEntity.HomepageFeatured field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HomepageFeatured { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.HomepageFeatured); }}

		/// <summary>Creates a new CategoryFeaturesEntity.StoreInventoryEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreInventoryEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.StoreInventoryEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.BestOfferEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BestOfferEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.BestOfferEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.BestOfferAutoDecline field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BestOfferAutoDecline { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.BestOfferAutoDecline); }}

		/// <summary>Creates a new CategoryFeaturesEntity.MaxShippingCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxShippingCosts { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.MaxShippingCosts); }}

		/// <summary>Creates a new CategoryFeaturesEntity.ItemSpecificsEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemSpecificsEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.ItemSpecificsEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.VariationsEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VariationsEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.VariationsEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.FreePicturePackEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FreePicturePackEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.FreePicturePackEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.FreeGalleryPlusEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FreeGalleryPlusEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.FreeGalleryPlusEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.MaxShippingCostsGroup2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxShippingCostsGroup2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.MaxShippingCostsGroup2); }}

		/// <summary>Creates a new CategoryFeaturesEntity.MaxShippingCostsGroup3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxShippingCostsGroup3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.MaxShippingCostsGroup3); }}

		/// <summary>Creates a new CategoryFeaturesEntity.AdditionalData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalData { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.AdditionalData); }}

		/// <summary>Creates a new CategoryFeaturesEntity.AttributeConversionEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeConversionEnabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.AttributeConversionEnabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.IsValueCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsValueCategory { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.IsValueCategory); }}

		/// <summary>Creates a new CategoryFeaturesEntity.PartsCompatibility_MinEntries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartsCompatibility_MinEntries { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.PartsCompatibility_MinEntries); }}

		/// <summary>Creates a new CategoryFeaturesEntity.PartsCompatibility_MaxEntries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartsCompatibility_MaxEntries { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.PartsCompatibility_MaxEntries); }}

		/// <summary>Creates a new CategoryFeaturesEntity.PartsCompatibility_Enabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartsCompatibility_Enabled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.PartsCompatibility_Enabled); }}

		/// <summary>Creates a new CategoryFeaturesEntity.PaymentMethods field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethods { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.PaymentMethods); }}

		/// <summary>Creates a new CategoryFeaturesEntity.CatalogProductRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogProductRequired { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CategoryFeaturesFieldIndex.CatalogProductRequired); }}

	}
}
