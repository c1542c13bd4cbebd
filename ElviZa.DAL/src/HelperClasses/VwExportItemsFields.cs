namespace ElviZa.DAL.HelperClasses {
    using ElviZa.DAL.FactoryClasses;
    
    
    /// <summary>
    /// Field Creation Class for the VwExportItems fields
    /// </summary>
    public class VwExportItemsFields
    {
        /// <summary>Creates a new EntityField2 instance for the field 'ID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // Each read calls CreateField2 again, so every access goes back to the provider
            // singleton for a field object. Keep the result in a local when you need to configure
            // one field and use it in several places of the same query. The cast to
            // IFieldInfoProvider selects that interface's CreateField2. The cast to System.Enum
            // boxes the index, because the method takes the general Enum type rather than
            // VwExportItemsFieldIndex.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'EnvironmentID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID
        {
            // The field comes from the VwExportItemsFieldIndex member with the same name. If that
            // enum member is renamed or removed, this getter stops compiling. That keeps the
            // property and the index from drifting apart silently.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.EnvironmentID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'DbUserID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.DbUserID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'DbItemStatus'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbItemStatus
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.DbItemStatus))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ApplicationData'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationData
        {
            // The mapping has to be looked up by index, not by position in this class. Reordering
            // the properties here changes nothing, but reordering the enum members changes which
            // column each index selects.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ApplicationData))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'BuyItNowPrice'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyItNowPrice
        {
            // BuyItNowPrice, ReservePrice, StartPrice and CurrentPrice are four separate indexes.
            // Filters and sorts on prices must name the exact one needed, because none of them
            // falls back to another.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.BuyItNowPrice))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Country'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Country))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'CurrencyCode'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyCode
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.CurrencyCode))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Description'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Description))); }
        }

        /// <summary>Creates a new EntityField2 instance for the field 'HitCounter'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HitCounter
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.HitCounter))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ItemID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemID
        {
            // ItemID and ID are different members of the index enum, so they yield different
            // fields. Likewise UUID, AppOriginalItemID and OrgItemId each have their own index. Do
            // not use one in place of another in joins or filters.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ItemID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ListingType'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingType
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ListingType))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Duration'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Duration
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Duration))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ListingEnhancements'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingEnhancements
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ListingEnhancements))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Location'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Location))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'BuyerPaymentMethods'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerPaymentMethods
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.BuyerPaymentMethods))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'PayPalEmailAddress'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalEmailAddress
        {
            // This field is produced the same way as every other field here. Nothing in this class
            // limits which callers may select it.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.PayPalEmailAddress))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'PrimaryCategory'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryCategory
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.PrimaryCategory))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'SecondaryCategory'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondaryCategory
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.SecondaryCategory))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Quantity'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Quantity))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ReservePrice'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReservePrice
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ReservePrice))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StartPrice'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartPrice
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StartPrice))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StoreCategoryID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreCategoryID
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StoreCategoryID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StoreURL'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreURL
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StoreURL))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'SubTitle'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTitle
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.SubTitle))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ItemsTitle'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemsTitle
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ItemsTitle))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'UUID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UUID
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.UUID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ListingFee'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingFee
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ListingFee))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ScheduleTime'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduleTime
        {
            // ScheduleTime, StartTime, EndTime and LastModified are separate indexes. A query on
            // listing times must pick the intended one, because this class links none of them to
            // the others.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ScheduleTime))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ApplyShippingDiscount'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplyShippingDiscount
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ApplyShippingDiscount))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'LotSize'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LotSize
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.LotSize))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'NowAndNew'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NowAndNew
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.NowAndNew))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'PictureServiceType'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PictureServiceType
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.PictureServiceType))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'AlwaysUseEpsForFirstImage'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlwaysUseEpsForFirstImage
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.AlwaysUseEpsForFirstImage))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Sku'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sku
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Sku))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Notes'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Notes))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'SellerUserID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerUserID
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.SellerUserID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StoreFrontItem'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreFrontItem
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StoreFrontItem))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'AppOriginalItemID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOriginalItemID
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.AppOriginalItemID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'RelistedItemDbId'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelistedItemDbId
        {
            // RelistedItemDbId, ItemsRelistedItemID and ListingdetailsRelistedItemID are three
            // distinct enum members. Even with their similar names, each getter returns a field
            // for its own index only.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.RelistedItemDbId))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ItemsRelistedItemID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemsRelistedItemID
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ItemsRelistedItemID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'OrgItemDbId'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrgItemDbId
        {
            // OrgItemDbId and OrgItemId are separate members that differ only in the casing and in
            // "Db". Choose by exact name, because the compiler accepts either one where an
            // EntityField2 is expected.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.OrgItemDbId))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'OrgItemId'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrgItemId
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.OrgItemId))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'WatchCount'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatchCount
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.WatchCount))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Archived'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Archived))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Flag'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Flag))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Pics_PictureURL'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pics_PictureURL
        {
            // The names with a Pics_ prefix are kept exactly as they appear in
            // VwExportItemsFieldIndex, underscore included. Renaming the property alone would
            // break the link to the enum member of the same name.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Pics_PictureURL))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Pics_GalleryURL'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pics_GalleryURL
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Pics_GalleryURL))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Pics_PhotoDisplay'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pics_PhotoDisplay
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Pics_PhotoDisplay))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Pics_GalleryType'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pics_GalleryType
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Pics_GalleryType))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'LastModified'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastModified
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.LastModified))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'Zip'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Zip
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.Zip))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StoreCategory2ID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreCategory2ID
        {
            // StoreCategoryID and StoreCategory2ID are independent indexes. A filter on store
            // category has to name each one explicitly if both are meant.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StoreCategory2ID))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'RefCode'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefCode
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.RefCode))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StockItemTitle'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemTitle
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StockItemTitle))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'EAN'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EAN
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.EAN))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ManufacturerItemRefCode'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManufacturerItemRefCode
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ManufacturerItemRefCode))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'MatchCode'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MatchCode
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.MatchCode))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'BidCount'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidCount
        {
            // BidCount, QuantitySold and WatchCount each come from their own index. The same is
            // true of Quantity and LotSize, so deriving one of these from another is left to the
            // caller.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.BidCount))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'QuantitySold'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantitySold
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.QuantitySold))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'CurrentPrice'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentPrice
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.CurrentPrice))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ExpressListing'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpressListing
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ExpressListing))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'StartTime'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartTime
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.StartTime))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'EndTime'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndTime
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.EndTime))); }
        }
        
        /// <summary>Creates a new EntityField2 instance for the field 'ListingdetailsRelistedItemID'.</summary>
        /// <returns>Ready to use EntityField2 instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingdetailsRelistedItemID
        {
            // This is the last getter and follows the same pattern as all the others. A new column
            // in the index enum becomes available here only once a matching property with the same
            // body is added.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2(((System.Enum)(VwExportItemsFieldIndex.ListingdetailsRelistedItemID))); }
        }
    }
}
