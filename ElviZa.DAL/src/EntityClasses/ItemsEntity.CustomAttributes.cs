using System;

namespace ElviZa.DAL.EntityClasses
{
    ///<summary>
    /// Entity class which represents the entity 'Items'.<br/><br/>
    ///</summary>
    public partial class ItemsEntity : CommonEntityBase
    {
        #region Custom Attributes

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'PLD_UseStockImgURLAsGalleryBV'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 PLD_UseStockImgURLAsGalleryBV
        {
            // Every getter here returns object from GetValue and unboxes it with a cast. The cast
            // must name exactly the field's stored CLR type, or it throws InvalidCastException at
            // read time. Passing true asks for the type's default value when the field is null, so
            // a null column reads back the same as a stored default and the two cannot be told
            // apart.
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.PLD_UseStockImgURLAsGalleryBV, true); }
            // SetValue goes through the entity's field storage rather than a backing member, so
            // the change is tracked for persistence and the property stays virtual for overriding.
            set { SetValue((int)ItemsFieldIndex.PLD_UseStockImgURLAsGalleryBV, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_Copyright'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_Copyright
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_Copyright, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_Copyright, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'PSD_InclInProximitySearchBV'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 PSD_InclInProximitySearchBV
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.PSD_InclInProximitySearchBV, true); }
            set { SetValue((int)ItemsFieldIndex.PSD_InclInProximitySearchBV, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PSD_PostalCode'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PSD_PostalCode
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PSD_PostalCode, true); }
            set { SetValue((int)ItemsFieldIndex.PSD_PostalCode, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'SellerDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 SellerDBID
        {
            // Reads as 0 when the column is null, because GetValue is called with true; callers
            // that treat 0 as "no seller" depend on that.
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.SellerDBID, true); }
            set { SetValue((int)ItemsFieldIndex.SellerDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'PictureService'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 PictureService
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.PictureService, true); }
            set { SetValue((int)ItemsFieldIndex.PictureService, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'AlwaysUseEpsForFirstImage'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean AlwaysUseEpsForFirstImage
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.AlwaysUseEpsForFirstImage, true); }
            set { SetValue((int)ItemsFieldIndex.AlwaysUseEpsForFirstImage, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Sku'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Sku
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Sku, true); }
            set { SetValue((int)ItemsFieldIndex.Sku, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Notes'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Notes
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Notes, true); }
            set { SetValue((int)ItemsFieldIndex.Notes, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'SellerUserID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String SellerUserID
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.SellerUserID, true); }
            set { SetValue((int)ItemsFieldIndex.SellerUserID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'ThirdPartyCheckoutBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 ThirdPartyCheckoutBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.ThirdPartyCheckoutBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.ThirdPartyCheckoutBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'CopyEmailToSellerBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 CopyEmailToSellerBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.CopyEmailToSellerBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.CopyEmailToSellerBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'StoreFrontItemBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 StoreFrontItemBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.StoreFrontItemBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.StoreFrontItemBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'OriginalItemDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 OriginalItemDBID
        {
            // Like the other DBID links here this is a plain Int32, so an unset link reads as 0,
            // not null.
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.OriginalItemDBID, true); }
            set { SetValue((int)ItemsFieldIndex.OriginalItemDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'RecipientUserID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String RecipientUserID
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.RecipientUserID, true); }
            set { SetValue((int)ItemsFieldIndex.RecipientUserID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'RecipientUserDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 RecipientUserDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.RecipientUserDBID, true); }
            set { SetValue((int)ItemsFieldIndex.RecipientUserDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'RelistedItemDbId'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 RelistedItemDbId
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.RelistedItemDbId, true); }
            set { SetValue((int)ItemsFieldIndex.RelistedItemDbId, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'RelistedItemId'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String RelistedItemId
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.RelistedItemId, true); }
            set { SetValue((int)ItemsFieldIndex.RelistedItemId, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'OrgItemDbId'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 OrgItemDbId
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.OrgItemDbId, true); }
            set { SetValue((int)ItemsFieldIndex.OrgItemDbId, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'OrgItemId'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String OrgItemId
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.OrgItemId, true); }
            set { SetValue((int)ItemsFieldIndex.OrgItemId, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Bidderlist'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Bidderlist
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Bidderlist, true); }
            set { SetValue((int)ItemsFieldIndex.Bidderlist, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'VerifyItemCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 VerifyItemCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.VerifyItemCount, true); }
            set { SetValue((int)ItemsFieldIndex.VerifyItemCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'WatchCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 WatchCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.WatchCount, true); }
            set { SetValue((int)ItemsFieldIndex.WatchCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'SelfListed'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean SelfListed
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.SelfListed, true); }
            set { SetValue((int)ItemsFieldIndex.SelfListed, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'Archived'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean Archived
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.Archived, true); }
            set { SetValue((int)ItemsFieldIndex.Archived, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'Flag'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 Flag
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.Flag, true); }
            set { SetValue((int)ItemsFieldIndex.Flag, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'StockItemDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 StockItemDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.StockItemDBID, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'ItemScheduleType' for the property 'ScheduleType'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual ElviZa.DAL.TypeClasses.ItemScheduleType ScheduleType
        {
            // The unboxing cast names the enum type, so the field must hold an ItemScheduleType
            // value, not a bare Int32. A boxed Int32 cannot be unboxed straight to an enum that is
            // declared with a different underlying type.
            get { return (ElviZa.DAL.TypeClasses.ItemScheduleType)GetValue((int)ItemsFieldIndex.ScheduleType, true); }
            set { SetValue((int)ItemsFieldIndex.ScheduleType, value); }
        }

        /// <summary> Gets / sets the value of the type 'DateTime' for the property 'LastTry'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.DateTime LastTry
        {
            // With true passed, a null column yields the default DateTime instead of null, so
            // "never tried" is not distinguishable from that default value.
            get { return (System.DateTime)GetValue((int)ItemsFieldIndex.LastTry, true); }
            set { SetValue((int)ItemsFieldIndex.LastTry, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'ListingPlanEnabled'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean ListingPlanEnabled
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.ListingPlanEnabled, true); }
            set { SetValue((int)ItemsFieldIndex.ListingPlanEnabled, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ListingPlan'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ListingPlan
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ListingPlan, true); }
            set { SetValue((int)ItemsFieldIndex.ListingPlan, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'ExpressOptOut'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual Nullable<System.Int32> ExpressOptOut
        {
            // This is one of the few nullable fields: GetValue is called with false so a null
            // column comes back as null. The cast to Nullable<Int32> accepts both null and a boxed
            // Int32. Switching the flag to true would hide the null.
            get { return (Nullable<System.Int32>)GetValue((int)ItemsFieldIndex.ExpressOptOut, false); }
            set { SetValue((int)ItemsFieldIndex.ExpressOptOut, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'ExpressOnly'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean ExpressOnly
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.ExpressOnly, true); }
            set { SetValue((int)ItemsFieldIndex.ExpressOnly, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Pics_PictureURLBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Pics_PictureURLBasevalue
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Pics_PictureURLBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.Pics_PictureURLBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Pics_GalleryURL'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Pics_GalleryURL
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Pics_GalleryURL, true); }
            set { SetValue((int)ItemsFieldIndex.Pics_GalleryURL, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'Pics_PhotoDisplayBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 Pics_PhotoDisplayBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.Pics_PhotoDisplayBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.Pics_PhotoDisplayBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'Pics_GalleryTypeBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 Pics_GalleryTypeBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.Pics_GalleryTypeBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.Pics_GalleryTypeBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'PLD_InclPrefilledItemInfoBV'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 PLD_InclPrefilledItemInfoBV
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.PLD_InclPrefilledItemInfoBV, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_InclPrefilledItemInfoBV, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ExpressRequirements'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ExpressRequirements
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ExpressRequirements, true); }
            set { SetValue((int)ItemsFieldIndex.ExpressRequirements, value); }
        }

        /// <summary> Gets / sets the value of the type 'Guid' for the property 'Ts'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Guid Ts
        {
            // A Guid field; when the column is null it reads as Guid.Empty because GetValue is
            // called with true.
            get { return (System.Guid)GetValue((int)ItemsFieldIndex.Ts, true); }
            set { SetValue((int)ItemsFieldIndex.Ts, value); }
        }

        /// <summary> Gets / sets the value of the type 'DateTime' for the property 'LastModified'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.DateTime LastModified
        {
            // Same null handling as LastTry: a null column reads as the default DateTime.
            get { return (System.DateTime)GetValue((int)ItemsFieldIndex.LastModified, true); }
            set { SetValue((int)ItemsFieldIndex.LastModified, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Zip'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Zip
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Zip, true); }
            set { SetValue((int)ItemsFieldIndex.Zip, value); }
        }

        /// <summary> Gets / sets the value of the type 'Long' for the property 'StoreCategory2ID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int64 StoreCategory2ID
        {
            // The stored type is Int64, so the cast must stay Int64. Unboxing a boxed Int64 as
            // Int32 throws, even for small values.
            get { return (System.Int64)GetValue((int)ItemsFieldIndex.StoreCategory2ID, true); }
            set { SetValue((int)ItemsFieldIndex.StoreCategory2ID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'SIT_UseBINForAuctions'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean SIT_UseBINForAuctions
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.SIT_UseBINForAuctions, true); }
            set { SetValue((int)ItemsFieldIndex.SIT_UseBINForAuctions, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'StockItemTemplate_GroupID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 StockItemTemplate_GroupID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.StockItemTemplate_GroupID, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplate_GroupID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'GroupID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 GroupID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.GroupID, true); }
            set { SetValue((int)ItemsFieldIndex.GroupID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'Group2ID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 Group2ID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.Group2ID, true); }
            set { SetValue((int)ItemsFieldIndex.Group2ID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'TemplateGroupDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 TemplateGroupDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.TemplateGroupDBID, true); }
            set { SetValue((int)ItemsFieldIndex.TemplateGroupDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'AutoRelistWhenSoldBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 AutoRelistWhenSoldBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.AutoRelistWhenSoldBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.AutoRelistWhenSoldBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'AutoRelistWhenUnsoldBasevalue'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 AutoRelistWhenUnsoldBasevalue
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.AutoRelistWhenUnsoldBasevalue, true); }
            set { SetValue((int)ItemsFieldIndex.AutoRelistWhenUnsoldBasevalue, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'AutoRelisted'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean AutoRelisted
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.AutoRelisted, true); }
            set { SetValue((int)ItemsFieldIndex.AutoRelisted, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'ListingErrorCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 ListingErrorCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.ListingErrorCount, true); }
            set { SetValue((int)ItemsFieldIndex.ListingErrorCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'ListingPlan_ParentItemDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 ListingPlan_ParentItemDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.ListingPlan_ParentItemDBID, true); }
            set { SetValue((int)ItemsFieldIndex.ListingPlan_ParentItemDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'BestOfferEnabled'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean BestOfferEnabled
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.BestOfferEnabled, true); }
            set { SetValue((int)ItemsFieldIndex.BestOfferEnabled, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'GetItFast'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean GetItFast
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.GetItFast, true); }
            set { SetValue((int)ItemsFieldIndex.GetItFast, value); }
        }

        /// <summary> Gets / sets the value of the type 'Decimal' for the property 'AutoPersonalOfferMinPrice'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Decimal AutoPersonalOfferMinPrice
        {
            // Decimal money value. A null column reads as 0m, which the code cannot tell apart
            // from a stored zero minimum price.
            get { return (System.Decimal)GetValue((int)ItemsFieldIndex.AutoPersonalOfferMinPrice, true); }
            set { SetValue((int)ItemsFieldIndex.AutoPersonalOfferMinPrice, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'AutoPersonalOffersCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 AutoPersonalOffersCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.AutoPersonalOffersCount, true); }
            set { SetValue((int)ItemsFieldIndex.AutoPersonalOffersCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Placeholder_Descr'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Placeholder_Descr
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Placeholder_Descr, true); }
            set { SetValue((int)ItemsFieldIndex.Placeholder_Descr, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Placeholder_Field1'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Placeholder_Field1
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Placeholder_Field1, true); }
            set { SetValue((int)ItemsFieldIndex.Placeholder_Field1, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Placeholder_Field2'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Placeholder_Field2
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Placeholder_Field2, true); }
            set { SetValue((int)ItemsFieldIndex.Placeholder_Field2, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ExternalProductId'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ExternalProductId
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ExternalProductId, true); }
            set { SetValue((int)ItemsFieldIndex.ExternalProductId, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'ExternalProductIdType'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 ExternalProductIdType
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.ExternalProductIdType, true); }
            set { SetValue((int)ItemsFieldIndex.ExternalProductIdType, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'HitCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 HitCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.HitCount, true); }
            set { SetValue((int)ItemsFieldIndex.HitCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'SkypeID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String SkypeID
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.SkypeID, true); }
            set { SetValue((int)ItemsFieldIndex.SkypeID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'SkypeContactOptions'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 SkypeContactOptions
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.SkypeContactOptions, true); }
            set { SetValue((int)ItemsFieldIndex.SkypeContactOptions, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'SkypeEnabled'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String SkypeEnabled
        {
            // The name suggests a flag, but the stored type is String, so the value must be
            // compared as text, not as a Boolean.
            get { return (System.String)GetValue((int)ItemsFieldIndex.SkypeEnabled, true); }
            set { SetValue((int)ItemsFieldIndex.SkypeEnabled, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'DetailedFees'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String DetailedFees
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.DetailedFees, true); }
            set { SetValue((int)ItemsFieldIndex.DetailedFees, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'StockReserved'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 StockReserved
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.StockReserved, true); }
            set { SetValue((int)ItemsFieldIndex.StockReserved, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Pics_GalleryDuration'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Pics_GalleryDuration
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Pics_GalleryDuration, true); }
            set { SetValue((int)ItemsFieldIndex.Pics_GalleryDuration, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Picture1RelPath'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Picture1RelPath
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Picture1RelPath, true); }
            set { SetValue((int)ItemsFieldIndex.Picture1RelPath, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'PromotionalSaleDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 PromotionalSaleDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.PromotionalSaleDBID, true); }
            set { SetValue((int)ItemsFieldIndex.PromotionalSaleDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'Decimal' for the property 'ShippingCostsMin'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Decimal ShippingCostsMin
        {
            // Reads as 0m when null, so a missing minimum shipping cost looks the same as free
            // shipping.
            get { return (System.Decimal)GetValue((int)ItemsFieldIndex.ShippingCostsMin, true); }
            set { SetValue((int)ItemsFieldIndex.ShippingCostsMin, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ReturnPolicy'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ReturnPolicy
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ReturnPolicy, true); }
            set { SetValue((int)ItemsFieldIndex.ReturnPolicy, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'DispatchTimeMax'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual Nullable<System.Int32> DispatchTimeMax
        {
            // Nullable like ExpressOptOut: GetValue is called with false, so null means no value
            // was set. The cast must stay Nullable<Int32>.
            get { return (Nullable<System.Int32>)GetValue((int)ItemsFieldIndex.DispatchTimeMax, false); }
            set { SetValue((int)ItemsFieldIndex.DispatchTimeMax, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_Title'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_Title
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_Title, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_Title, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_DetailsURL'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_DetailsURL
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_DetailsURL, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_DetailsURL, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_ProductID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_ProductID
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_ProductID, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_ProductID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'CustomItemSpecifics'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String CustomItemSpecifics
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.CustomItemSpecifics, true); }
            set { SetValue((int)ItemsFieldIndex.CustomItemSpecifics, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'Condition'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 Condition
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.Condition, true); }
            set { SetValue((int)ItemsFieldIndex.Condition, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'VariationsCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 VariationsCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.VariationsCount, true); }
            set { SetValue((int)ItemsFieldIndex.VariationsCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'VariationSpecs'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String VariationSpecs
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.VariationSpecs, true); }
            set { SetValue((int)ItemsFieldIndex.VariationSpecs, value); }
        }

        /// <summary> Gets / sets the value of the type 'Decimal' for the property 'AutoSecondChanceOfferMinPrice'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Decimal AutoSecondChanceOfferMinPrice
        {
            get { return (System.Decimal)GetValue((int)ItemsFieldIndex.AutoSecondChanceOfferMinPrice, true); }
            set { SetValue((int)ItemsFieldIndex.AutoSecondChanceOfferMinPrice, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'AutoSecondChanceOffer'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String AutoSecondChanceOffer
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.AutoSecondChanceOffer, true); }
            set { SetValue((int)ItemsFieldIndex.AutoSecondChanceOffer, value); }
        }

        /// <summary> Gets / sets the value of the type 'Double' for the property 'BestMatchScore'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Double BestMatchScore
        {
            // The stored type is Double. Unboxing it as Decimal or Single throws, so the cast must
            // match exactly.
            get { return (System.Double)GetValue((int)ItemsFieldIndex.BestMatchScore, true); }
            set { SetValue((int)ItemsFieldIndex.BestMatchScore, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'EAN'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String EAN
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.EAN, true); }
            set { SetValue((int)ItemsFieldIndex.EAN, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ISBN'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ISBN
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ISBN, true); }
            set { SetValue((int)ItemsFieldIndex.ISBN, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'CategoryBasedAttrPrefill'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String CategoryBasedAttrPrefill
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.CategoryBasedAttrPrefill, true); }
            set { SetValue((int)ItemsFieldIndex.CategoryBasedAttrPrefill, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_ListIfNoProduct'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_ListIfNoProduct
        {
            // Stored as String despite the flag-like name, as are DontAutoApproveOrders,
            // IsCarPartsItem and ShippingCostCategoryAutoUpdate.
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_ListIfNoProduct, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_ListIfNoProduct, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_Brand'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_Brand
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_Brand, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_Brand, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_ManufacturerPartNumber'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_ManufacturerPartNumber
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_ManufacturerPartNumber, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_ManufacturerPartNumber, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'SmartCategoryID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 SmartCategoryID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.SmartCategoryID, true); }
            set { SetValue((int)ItemsFieldIndex.SmartCategoryID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Manufacturer'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Manufacturer
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Manufacturer, true); }
            set { SetValue((int)ItemsFieldIndex.Manufacturer, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'StockItemTemplate_UseBestOffer'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean StockItemTemplate_UseBestOffer
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.StockItemTemplate_UseBestOffer, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplate_UseBestOffer, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'StockItemTemplate_UseBoMinPirce'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean StockItemTemplate_UseBoMinPirce
        {
            // The property name is used exactly as the field index member is spelled; renaming it
            // alone would break the ItemsFieldIndex lookup.
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.StockItemTemplate_UseBoMinPirce, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplate_UseBoMinPirce, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'StockItemTemplate_UseBoAutoAcce'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean StockItemTemplate_UseBoAutoAcce
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.StockItemTemplate_UseBoAutoAcce, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplate_UseBoAutoAcce, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'StockItemTemplate_ShippingCosts'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String StockItemTemplate_ShippingCosts
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.StockItemTemplate_ShippingCosts, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplate_ShippingCosts, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ErrorType'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ErrorType
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ErrorType, true); }
            set { SetValue((int)ItemsFieldIndex.ErrorType, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'PLD_StockPhotoURL'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String PLD_StockPhotoURL
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.PLD_StockPhotoURL, true); }
            set { SetValue((int)ItemsFieldIndex.PLD_StockPhotoURL, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'CarPartCompatibilityCount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 CarPartCompatibilityCount
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.CarPartCompatibilityCount, true); }
            set { SetValue((int)ItemsFieldIndex.CarPartCompatibilityCount, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int16' for the property 'ShippingCostCategoryID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int16 ShippingCostCategoryID
        {
            // The stored type is Int16. The cast must be Int16, since unboxing a boxed Int16 as
            // Int32 throws InvalidCastException.
            get { return (System.Int16)GetValue((int)ItemsFieldIndex.ShippingCostCategoryID, true); }
            set { SetValue((int)ItemsFieldIndex.ShippingCostCategoryID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'DontAutoApproveOrders'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String DontAutoApproveOrders
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.DontAutoApproveOrders, true); }
            set { SetValue((int)ItemsFieldIndex.DontAutoApproveOrders, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'CompatibilityList'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String CompatibilityList
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.CompatibilityList, true); }
            set { SetValue((int)ItemsFieldIndex.CompatibilityList, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'StockItemTemplateDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 StockItemTemplateDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.StockItemTemplateDBID, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplateDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Feld1'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Feld1
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Feld1, true); }
            set { SetValue((int)ItemsFieldIndex.Feld1, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Feld2'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Feld2
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Feld2, true); }
            set { SetValue((int)ItemsFieldIndex.Feld2, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Feld3'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Feld3
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Feld3, true); }
            set { SetValue((int)ItemsFieldIndex.Feld3, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Feld4'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Feld4
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Feld4, true); }
            set { SetValue((int)ItemsFieldIndex.Feld4, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Feld5'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Feld5
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Feld5, true); }
            set { SetValue((int)ItemsFieldIndex.Feld5, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'Feld6'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String Feld6
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.Feld6, true); }
            set { SetValue((int)ItemsFieldIndex.Feld6, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ShippingCostCategoryAutoUpdate'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ShippingCostCategoryAutoUpdate
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ShippingCostCategoryAutoUpdate, true); }
            set { SetValue((int)ItemsFieldIndex.ShippingCostCategoryAutoUpdate, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'IsCarPartsItem'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String IsCarPartsItem
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.IsCarPartsItem, true); }
            set { SetValue((int)ItemsFieldIndex.IsCarPartsItem, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'CarPartsCompatibilityList'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String CarPartsCompatibilityList
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.CarPartsCompatibilityList, true); }
            set { SetValue((int)ItemsFieldIndex.CarPartsCompatibilityList, value); }
        }

        /// <summary> Gets / sets the value of the type 'Long' for the property 'EPID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int64 EPID
        {
            // Int64 field; the cast must stay Int64, for the same unboxing reason as
            // StoreCategory2ID.
            get { return (System.Int64)GetValue((int)ItemsFieldIndex.EPID, true); }
            set { SetValue((int)ItemsFieldIndex.EPID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'StockItemTemplateOptions'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String StockItemTemplateOptions
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.StockItemTemplateOptions, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplateOptions, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'EBayGalleryOverlayPictureDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 EBayGalleryOverlayPictureDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.EBayGalleryOverlayPictureDBID, true); }
            set { SetValue((int)ItemsFieldIndex.EBayGalleryOverlayPictureDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'EBayGalleryOverlayPictureData'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String EBayGalleryOverlayPictureData
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.EBayGalleryOverlayPictureData, true); }
            set { SetValue((int)ItemsFieldIndex.EBayGalleryOverlayPictureData, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ExcludeShipToLocation'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ExcludeShipToLocation
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ExcludeShipToLocation, true); }
            set { SetValue((int)ItemsFieldIndex.ExcludeShipToLocation, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'StockItemTemplate_BestOfferData'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String StockItemTemplate_BestOfferData
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.StockItemTemplate_BestOfferData, true); }
            set { SetValue((int)ItemsFieldIndex.StockItemTemplate_BestOfferData, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'IntlPromotionalShippingDiscount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean IntlPromotionalShippingDiscount
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.IntlPromotionalShippingDiscount, true); }
            set { SetValue((int)ItemsFieldIndex.IntlPromotionalShippingDiscount, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'PromotionalShippingDiscount'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean PromotionalShippingDiscount
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.PromotionalShippingDiscount, true); }
            set { SetValue((int)ItemsFieldIndex.PromotionalShippingDiscount, value); }
        }

        /// <summary> Gets / sets the value of the type 'Int32' for the property 'OwnerAppUserDBID'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int32 OwnerAppUserDBID
        {
            get { return (System.Int32)GetValue((int)ItemsFieldIndex.OwnerAppUserDBID, true); }
            set { SetValue((int)ItemsFieldIndex.OwnerAppUserDBID, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'UnitType'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String UnitType
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.UnitType, true); }
            set { SetValue((int)ItemsFieldIndex.UnitType, value); }
        }

        /// <summary> Gets / sets the value of the type 'Decimal' for the property 'UnitQuantity'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Decimal UnitQuantity
        {
            // Decimal quantity; a null column reads as 0m.
            get { return (System.Decimal)GetValue((int)ItemsFieldIndex.UnitQuantity, true); }
            set { SetValue((int)ItemsFieldIndex.UnitQuantity, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ConditionDescription'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ConditionDescription
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ConditionDescription, true); }
            set { SetValue((int)ItemsFieldIndex.ConditionDescription, value); }
        }

        /// <summary> Gets / sets the value of the type 'Long' for the property 'EbayBorderConditionsUsed'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Int64 EbayBorderConditionsUsed
        {
            // Int64 field, read as 0 when null.
            get { return (System.Int64)GetValue((int)ItemsFieldIndex.EbayBorderConditionsUsed, true); }
            set { SetValue((int)ItemsFieldIndex.EbayBorderConditionsUsed, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'ShippingCostList'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String ShippingCostList
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.ShippingCostList, true); }
            set { SetValue((int)ItemsFieldIndex.ShippingCostList, value); }
        }

        /// <summary> Gets / sets the value of the type 'Decimal' for the property 'UVP'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Decimal UVP
        {
            // Decimal price; a null column reads as 0m.
            get { return (System.Decimal)GetValue((int)ItemsFieldIndex.UVP, true); }
            set { SetValue((int)ItemsFieldIndex.UVP, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'SIT_OverlayImageSettings'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String SIT_OverlayImageSettings
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.SIT_OverlayImageSettings, true); }
            set { SetValue((int)ItemsFieldIndex.SIT_OverlayImageSettings, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'SIT_TransferProductCode'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean SIT_TransferProductCode
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.SIT_TransferProductCode, true); }
            set { SetValue((int)ItemsFieldIndex.SIT_TransferProductCode, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'SIT_TransferUVP'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean SIT_TransferUVP
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.SIT_TransferUVP, true); }
            set { SetValue((int)ItemsFieldIndex.SIT_TransferUVP, value); }
        }

        /// <summary> Gets / sets the value of the type 'Boolean' for the property 'IsEbayPlus'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.Boolean IsEbayPlus
        {
            get { return (System.Boolean)GetValue((int)ItemsFieldIndex.IsEbayPlus, true); }
            set { SetValue((int)ItemsFieldIndex.IsEbayPlus, value); }
        }

        /// <summary> Gets / sets the value of the type 'String' for the property 'MobileShortDescr'.<br/><br/>  </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual System.String MobileShortDescr
        {
            get { return (System.String)GetValue((int)ItemsFieldIndex.MobileShortDescr, true); }
            set { SetValue((int)ItemsFieldIndex.MobileShortDescr, value); }
        }


        /// <summary> Gets / sets related entity of type 'ApItemImagesMappingEntity' which has to be handled as a collection, for the 1:n related entity 'Items'<br/><br/></summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApItemImagesMappingEntity))]
        [System.Runtime.Serialization.DataMember]
        public virtual ElviZa.DAL.HelperClasses.EntityCollection<ApItemImagesMappingEntity> ApItemImagesMapping
        {
            // The collection is created on first access and kept in _apItemImagesMapping, so later
            // reads return the same instance. "Items" names the field on each child that points
            // back to this entity; true makes added children point at this entity, and false marks
            // the relation as not many-to-many. There is no setter, so callers change the
            // contents, never the collection itself.
            get { return GetOrCreateEntityCollection<ApItemImagesMappingEntity, ElviZa.DAL.FactoryClasses.ApItemImagesMappingEntityFactory>("Items", true, false, ref _apItemImagesMapping); }
        }

        /// <summary> Gets / sets related entity of type 'ItemVariationEntity' which has to be handled as a collection, for the 1:n related entity 'Items'<br/><br/></summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ItemVariationEntity))]
        [System.Runtime.Serialization.DataMember]
        public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemVariationEntity> VariationEntities
        {
            // Same lazy creation as ApItemImagesMapping, cached in _variationEntities. The
            // collection is 1:n through each variation's "Items" back-reference, and added
            // variations are bound to this entity. VariationsCount is a separate stored field and
            // is not derived from this collection.
            get { return GetOrCreateEntityCollection<ItemVariationEntity, ElviZa.DAL.FactoryClasses.ItemVariationEntityFactory>("Items", true, false, ref _variationEntities); }
        }

        #endregion
    }
}
