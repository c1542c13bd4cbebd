///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Items'.<br/><br/></summary>
	public partial class ItemsEntity : CommonEntityBase
	{
		/// <summary>
		/// Prepares a freshly constructed entity: it sets up fields, validator and members, then
		/// attaches the listing, shipping and selling-status sub-entities. The OnInitializing and
		/// OnInitialized hooks bracket all of this work, so partial-class code sees the entity
		/// either before any field exists or after the related entities are attached.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// This runs before Fields is assigned, so an OnInitializing override must not read any
			// field property. Every property getter below goes through GetValue on Fields.
			OnInitializing();
			// A null fields argument means the caller supplied no field set, so a new one is built
			// from the entity's metadata. A non-null set is used as given, and its State decides
			// which branch of the switch below runs.
			this.Fields = fields ?? CreateFields();
			// The validator may be null. Assigning it before InitClassMembers means any member set
			// up there already sees the final validator.
			this.Validator = validator;
			// Members are initialised after Fields exists and before the related entities are
			// assigned, so the assignments below start from a known member state.
			this.InitClassMembers();
			// _PLD receives this entity, so it must be created after Fields is in place. It is
			// created on every path, whatever the entity state.
			_PLD = new ProductListingDetailsType(this);
			// Only the New and Fetched states attach related entities. Any other state leaves
			// Listingdetails, Shippingdetails and Sellingstatus as InitClassMembers left them.
			switch(this.Fields.State)
			{
				// A new listing always starts with empty listing, shipping and selling-status
				// records. Code that fills a new item can therefore write into these three without
				// checking them for null.
				case EntityState.New:
					// Assigning a related entity through its property also syncs the foreign key
					// when the related entity is saved. So ListingDetailsDBID is filled in by the
					// ORM, not here.
					this.Listingdetails = new ListingdetailsEntity();
					this.Shippingdetails = new ShippingdetailsEntity();
					this.Sellingstatus = new SellingstatusEntity();
					break;
				// For a fetched row, an empty record is created only where the stored foreign key
				// was null. A non-null key is left for a prefetch path or a lazy fetch to resolve,
				// so no placeholder overwrites a real related row.
				case EntityState.Fetched:
					// This tests the original value read from the database, not the current value,
					// so a key changed after the fetch does not affect this decision.
					if(TestOriginalFieldValueForNull(ItemsFieldIndex.ListingDetailsDBID))
					{
						// Attaching this new, unsaved entity marks the relation as changed. Saving
						// the item recursively will then insert a listing-details row and set the
						// key.
						this.Listingdetails = new ListingdetailsEntity();
					}

					// This follows the same rule as the listing details: a shipping record is
					// created only when no ShippingDetailsDBID was stored.
					if(TestOriginalFieldValueForNull(ItemsFieldIndex.ShippingDetailsDBID))
					{
						this.Shippingdetails = new ShippingdetailsEntity();
					}

					// This follows the same rule for the selling status, keyed on
					// SellingStatusDBID.
					if(TestOriginalFieldValueForNull(ItemsFieldIndex.SellingStatusDBID))
					{
						this.Sellingstatus = new SellingstatusEntity();
					}
					break;
			}
			// By this point Fields, the validator, _PLD and the related entities for New and
			// Fetched items are all in place.
			OnInitialized();
		}



		/// <summary>Gets the EntityRelations implementation for this entity.</summary>
		public static ElviZa.DAL.RelationClasses.ItemsRelations Relations { get { return _relationsFactory;}}
		/// <summary>Returns a dictionary containing the custom entity properties defined for this entity in the designer</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>The ApItemImagesMapping property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathApItemImagesMapping { get { return _staticMetaData.GetPrefetchPathElement("ApItemImagesMapping", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ApItemImagesMappingEntity>()); } }
		/// <summary>The VariationEntities property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathVariationEntities { get { return _staticMetaData.GetPrefetchPathElement("VariationEntities", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ItemVariationEntity>()); } }
		/// <summary>The MemberMessage property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathMemberMessage { get { return _staticMetaData.GetPrefetchPathElement("MemberMessage", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<MemberMessageEntity>()); } }
		/// <summary>The StockItem__ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem__ { get { return _staticMetaData.GetPrefetchPathElement("StockItem__", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }
		/// <summary>The StockItemDetail property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemDetail { get { return _staticMetaData.GetPrefetchPathElement("StockItemDetail", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<StockItemDetailEntity>()); } }
		/// <summary>The TagItemMapping property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathTagItemMapping { get { return _staticMetaData.GetPrefetchPathElement("TagItemMapping", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<TagItemMappingEntity>()); } }
		/// <summary>The EbayuserCollectionViaItems property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuserCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("EbayuserCollectionViaItems", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }
		/// <summary>The EbayuserCollectionViaItems_ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuserCollectionViaItems_ { get { return _staticMetaData.GetPrefetchPathElement("EbayuserCollectionViaItems_", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }
		/// <summary>The EbayuserCollectionViaItems__ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuserCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("EbayuserCollectionViaItems__", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }
		/// <summary>The EbayuserCollectionViaTransactions property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuserCollectionViaTransactions { get { return _staticMetaData.GetPrefetchPathElement("EbayuserCollectionViaTransactions", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }
		/// <summary>The ListingdetailsCollectionViaItems__ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathListingdetailsCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("ListingdetailsCollectionViaItems__", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ListingdetailsEntity>()); } }
		/// <summary>The MemberMessageCollectionViaMemberMessage property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathMemberMessageCollectionViaMemberMessage { get { return _staticMetaData.GetPrefetchPathElement("MemberMessageCollectionViaMemberMessage", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<MemberMessageEntity>()); } }
		/// <summary>The PromotionalSaleCollectionViaItems property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPromotionalSaleCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("PromotionalSaleCollectionViaItems", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<PromotionalSaleEntity>()); } }
		/// <summary>The PromotionalSaleCollectionViaItems_ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPromotionalSaleCollectionViaItems_ { get { return _staticMetaData.GetPrefetchPathElement("PromotionalSaleCollectionViaItems_", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<PromotionalSaleEntity>()); } }
		/// <summary>The PromotionalSaleCollectionViaItems__ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPromotionalSaleCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("PromotionalSaleCollectionViaItems__", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<PromotionalSaleEntity>()); } }
		/// <summary>The SellingstatusCollectionViaItems property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSellingstatusCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("SellingstatusCollectionViaItems", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<SellingstatusEntity>()); } }
		/// <summary>The SellingstatusCollectionViaItems_ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSellingstatusCollectionViaItems_ { get { return _staticMetaData.GetPrefetchPathElement("SellingstatusCollectionViaItems_", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<SellingstatusEntity>()); } }
		/// <summary>The SellingstatusCollectionViaItems__ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSellingstatusCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("SellingstatusCollectionViaItems__", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<SellingstatusEntity>()); } }
		/// <summary>The ShippingdetailsCollectionViaItems property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaItems", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }
		/// <summary>The ShippingdetailsCollectionViaItems_ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaItems_ { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaItems_", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }
		/// <summary>The ShippingdetailsCollectionViaItems__ property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaItems__", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }
		/// <summary>The ShippingdetailsCollectionViaTransactions property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaTransactions { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaTransactions", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }
		/// <summary>The Dbuser property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathDbuser { get { return _staticMetaData.GetPrefetchPathElement("Dbuser", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<DbuserEntity>()); } }
		/// <summary>The SellerEbayuser property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSellerEbayuser { get { return _staticMetaData.GetPrefetchPathElement("SellerEbayuser", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }
		/// <summary>The Environment property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironment { get { return _staticMetaData.GetPrefetchPathElement("Environment", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<EnvironmentEntity>()); } }
		/// <summary>The Listingdetails property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathListingdetails { get { return _staticMetaData.GetPrefetchPathElement("Listingdetails", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ListingdetailsEntity>()); } }
		/// <summary>The PromotionalSale property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPromotionalSale { get { return _staticMetaData.GetPrefetchPathElement("PromotionalSale", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<PromotionalSaleEntity>()); } }
		/// <summary>The Sellingstatus property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSellingstatus { get { return _staticMetaData.GetPrefetchPathElement("Sellingstatus", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<SellingstatusEntity>()); } }
		/// <summary>The Shippingdetails property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetails { get { return _staticMetaData.GetPrefetchPathElement("Shippingdetails", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }
		/// <summary>The StockItem property of the Entity Items<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Returns a dictionary containing the custom entity properties defined for this instance of the entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Returns a dictionary containing the custom field properties defined for this entity in the designer.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary>Returns a dictionary containing the custom field properties defined for this instance of the entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>Property for the ID field.</summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			// The true flag makes a null database value come back as the default for the type, so
			// a missing ID reads as 0 rather than throwing on the cast to Int32. On a new, unsaved
			// entity this is 0 until the database assigns a value.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ID, true); }
			// SetValue marks the field as changed only when the value actually differs. Setting
			// the same value again leaves the entity's dirty state alone.
			set	{ SetValue((int)ItemsFieldIndex.ID, value); }
		}

		/// <summary>Property for the EnvironmentID field.</summary>
		[DataMember]
		public virtual System.Int32 EnvironmentID
		{
			// A null EnvironmentID reads as 0. A value of 0 therefore cannot tell "no environment"
			// apart from a real key of 0.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)ItemsFieldIndex.EnvironmentID, value); }
		}

		/// <summary>Property for the DbUserID field.</summary>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			// A null DbUserID reads as 0, for the same reason as EnvironmentID.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.DbUserID, true); }
			set	{ SetValue((int)ItemsFieldIndex.DbUserID, value); }
		}

		/// <summary>Property for the SiteID field.</summary>
		[DataMember]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.SiteID, true); }
			set	{ SetValue((int)ItemsFieldIndex.SiteID, value); }
		}

		/// <summary>Property for the DbItemStatus field.</summary>
		[DataMember]
		public virtual System.Int32 DbItemStatus
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.DbItemStatus, true); }
			set	{ SetValue((int)ItemsFieldIndex.DbItemStatus, value); }
		}

		/// <summary>Property for the ApplicationData field.</summary>
		[DataMember]
		public virtual System.String ApplicationData
		{
			// With the default-on-null flag, a null string column comes back as the framework's
			// default for String. Callers should still handle null here.
			get { return (System.String)GetValue((int)ItemsFieldIndex.ApplicationData, true); }
			set	{ SetValue((int)ItemsFieldIndex.ApplicationData, value); }
		}

		/// <summary>Property for the AutoPayBaseValue field.</summary>
		[DataMember]
		public virtual System.Int32 AutoPayBaseValue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.AutoPayBaseValue, true); }
			set	{ SetValue((int)ItemsFieldIndex.AutoPayBaseValue, value); }
		}

		/// <summary>Property for the BuyerProtectionBasevalue field.</summary>
		[DataMember]
		public virtual System.String BuyerProtectionBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.BuyerProtectionBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.BuyerProtectionBasevalue, value); }
		}

		/// <summary>Property for the BuyItNowPrice field.</summary>
		[DataMember]
		public virtual System.Decimal BuyItNowPrice
		{
			// A null BuyItNowPrice reads as 0m. A price of zero is therefore indistinguishable
			// from an unset price through this property.
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.BuyItNowPrice, true); }
			set	{ SetValue((int)ItemsFieldIndex.BuyItNowPrice, value); }
		}

		/// <summary>Property for the Charity_Name field.</summary>
		[DataMember]
		public virtual System.String Charity_Name
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.Charity_Name, true); }
			set	{ SetValue((int)ItemsFieldIndex.Charity_Name, value); }
		}

		/// <summary>Property for the Charity_Number field.</summary>
		[DataMember]
		public virtual System.Int32 Charity_Number
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.Charity_Number, true); }
			set	{ SetValue((int)ItemsFieldIndex.Charity_Number, value); }
		}

		/// <summary>Property for the Charity_DonationPercent field.</summary>
		[DataMember]
		public virtual System.Double Charity_DonationPercent
		{
			// A null Charity_DonationPercent reads as 0.0, the same as a stored donation of zero
			// percent.
			get { return (System.Double)GetValue((int)ItemsFieldIndex.Charity_DonationPercent, true); }
			set	{ SetValue((int)ItemsFieldIndex.Charity_DonationPercent, value); }
		}

		/// <summary>Property for the CountryBaseValue field.</summary>
		[DataMember]
		public virtual System.String CountryBaseValue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.CountryBaseValue, true); }
			set	{ SetValue((int)ItemsFieldIndex.CountryBaseValue, value); }
		}

		/// <summary>Property for the CrossPromotionsBasevalue field.</summary>
		[DataMember]
		public virtual System.String CrossPromotionsBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.CrossPromotionsBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.CrossPromotionsBasevalue, value); }
		}

		/// <summary>Property for the CurrencyBasevalue field.</summary>
		[DataMember]
		public virtual System.String CurrencyBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.CurrencyBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.CurrencyBasevalue, value); }
		}

		/// <summary>Property for the Description field.</summary>
		[DataMember]
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.Description, true); }
			set	{ SetValue((int)ItemsFieldIndex.Description, value); }
		}

		/// <summary>Property for the EscrowBasevalue field.</summary>
		[DataMember]
		public virtual System.String EscrowBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.EscrowBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.EscrowBasevalue, value); }
		}

		/// <summary>Property for the HitCounterBasevalue field.</summary>
		[DataMember]
		public virtual System.String HitCounterBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.HitCounterBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.HitCounterBasevalue, value); }
		}

		/// <summary>Property for the ItemID field.</summary>
		[DataMember]
		public virtual System.String ItemID
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.ItemID, true); }
			set	{ SetValue((int)ItemsFieldIndex.ItemID, value); }
		}

		/// <summary>Property for the LookupAttributesBasevalue field.</summary>
		[DataMember]
		public virtual System.String LookupAttributesBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.LookupAttributesBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.LookupAttributesBasevalue, value); }
		}

		/// <summary>Property for the ListingTypeBasevalue field.</summary>
		[DataMember]
		public virtual System.String ListingTypeBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.ListingTypeBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ListingTypeBasevalue, value); }
		}

		/// <summary>Property for the ListingDetailsDBID field.</summary>
		[DataMember]
		public virtual System.Int32 ListingDetailsDBID
		{
			// This key is read by InitClassEmpty through its original value. A null here on a
			// fetched item leads to an empty Listingdetails being attached.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ListingDetailsDBID, true); }
			set	{ SetValue((int)ItemsFieldIndex.ListingDetailsDBID, value); }
		}

		/// <summary>Property for the DSN_LayoutID field.</summary>
		[DataMember]
		public virtual System.Int32 DSN_LayoutID
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.DSN_LayoutID, true); }
			set	{ SetValue((int)ItemsFieldIndex.DSN_LayoutID, value); }
		}

		/// <summary>Property for the DSN_OptimalPictureSize field.</summary>
		[DataMember]
		public virtual System.Int32 DSN_OptimalPictureSize
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.DSN_OptimalPictureSize, true); }
			set	{ SetValue((int)ItemsFieldIndex.DSN_OptimalPictureSize, value); }
		}

		/// <summary>Property for the DSN_ThemeID field.</summary>
		[DataMember]
		public virtual System.Int32 DSN_ThemeID
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.DSN_ThemeID, true); }
			set	{ SetValue((int)ItemsFieldIndex.DSN_ThemeID, value); }
		}

		/// <summary>Property for the DurationBasevalue field.</summary>
		[DataMember]
		public virtual System.String DurationBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.DurationBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.DurationBasevalue, value); }
		}

		/// <summary>Property for the ListingEnhancementsBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 ListingEnhancementsBasevalue
		{
			// This is stored as an Int32, so the listing enhancements are kept as a single integer
			// value in this column.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ListingEnhancementsBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ListingEnhancementsBasevalue, value); }
		}

		/// <summary>Property for the Location field.</summary>
		[DataMember]
		public virtual System.String Location
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.Location, true); }
			set	{ SetValue((int)ItemsFieldIndex.Location, value); }
		}

		/// <summary>Property for the PartnerCode field.</summary>
		[DataMember]
		public virtual System.String PartnerCode
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.PartnerCode, true); }
			set	{ SetValue((int)ItemsFieldIndex.PartnerCode, value); }
		}

		/// <summary>Property for the PartnerName field.</summary>
		[DataMember]
		public virtual System.String PartnerName
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.PartnerName, true); }
			set	{ SetValue((int)ItemsFieldIndex.PartnerName, value); }
		}

		/// <summary>Property for the BuyerPaymentMethodsBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 BuyerPaymentMethodsBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.BuyerPaymentMethodsBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.BuyerPaymentMethodsBasevalue, value); }
		}

		/// <summary>Property for the PayPalEmailAddress field.</summary>
		[DataMember]
		public virtual System.String PayPalEmailAddress
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.PayPalEmailAddress, true); }
			set	{ SetValue((int)ItemsFieldIndex.PayPalEmailAddress, value); }
		}

		/// <summary>Property for the PrimaryCategory field.</summary>
		[DataMember]
		public virtual System.String PrimaryCategory
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.PrimaryCategory, true); }
			set	{ SetValue((int)ItemsFieldIndex.PrimaryCategory, value); }
		}

		/// <summary>Property for the SecondaryCategory field.</summary>
		[DataMember]
		public virtual System.String SecondaryCategory
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.SecondaryCategory, true); }
			set	{ SetValue((int)ItemsFieldIndex.SecondaryCategory, value); }
		}

		/// <summary>Property for the PrivateListingBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 PrivateListingBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.PrivateListingBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.PrivateListingBasevalue, value); }
		}

		/// <summary>Property for the Quantity field.</summary>
		[DataMember]
		public virtual System.Int32 Quantity
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.Quantity, true); }
			set	{ SetValue((int)ItemsFieldIndex.Quantity, value); }
		}

		/// <summary>Property for the RegionID field.</summary>
		[DataMember]
		public virtual System.String RegionID
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.RegionID, true); }
			set	{ SetValue((int)ItemsFieldIndex.RegionID, value); }
		}

		/// <summary>Property for the RelistLinkBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 RelistLinkBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.RelistLinkBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.RelistLinkBasevalue, value); }
		}

		/// <summary>Property for the ReservePrice field.</summary>
		[DataMember]
		public virtual System.Decimal ReservePrice
		{
			// A null ReservePrice reads as 0m. That is the same value as a reserve of zero, so "no
			// reserve set" and "reserve of 0" look alike through this property.
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.ReservePrice, true); }
			set	{ SetValue((int)ItemsFieldIndex.ReservePrice, value); }
		}

		/// <summary>Property for the ReviseStatusBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 ReviseStatusBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ReviseStatusBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ReviseStatusBasevalue, value); }
		}

		/// <summary>Property for the SellingStatusDBID field.</summary>
		[DataMember]
		public virtual System.Int32 SellingStatusDBID
		{
			// A null SellingStatusDBID on a fetched row makes InitClassEmpty attach an empty
			// Sellingstatus. A non-null value leaves it to the relation.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.SellingStatusDBID, true); }
			set	{ SetValue((int)ItemsFieldIndex.SellingStatusDBID, value); }
		}

		/// <summary>Property for the HighBidderUserID field.</summary>
		[DataMember]
		public virtual System.String HighBidderUserID
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.HighBidderUserID, true); }
			set	{ SetValue((int)ItemsFieldIndex.HighBidderUserID, value); }
		}

		/// <summary>Property for the ShippingOptionBasevalue field.</summary>
		[DataMember]
		public virtual System.String ShippingOptionBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.ShippingOptionBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ShippingOptionBasevalue, value); }
		}

		/// <summary>Property for the ShippingDetailsDBID field.</summary>
		[DataMember]
		public virtual System.Int32 ShippingDetailsDBID
		{
			// A null ShippingDetailsDBID on a fetched row makes InitClassEmpty attach an empty
			// Shippingdetails.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ShippingDetailsDBID, true); }
			set	{ SetValue((int)ItemsFieldIndex.ShippingDetailsDBID, value); }
		}

		/// <summary>Property for the ShippingRegionsOldBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 ShippingRegionsOldBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ShippingRegionsOldBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ShippingRegionsOldBasevalue, value); }
		}

		/// <summary>Property for the StartPrice field.</summary>
		[DataMember]
		public virtual System.Decimal StartPrice
		{
			// A null StartPrice reads as 0m, the same as an explicit starting price of zero.
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.StartPrice, true); }
			set	{ SetValue((int)ItemsFieldIndex.StartPrice, value); }
		}

		/// <summary>Property for the StoreCategoryID field.</summary>
		[DataMember]
		public virtual System.Int64 StoreCategoryID
		{
			// StoreCategoryID is the only Int64 field here. Its value must be kept as a long,
			// because narrowing it to Int32 can overflow.
			get { return (System.Int64)GetValue((int)ItemsFieldIndex.StoreCategoryID, true); }
			set	{ SetValue((int)ItemsFieldIndex.StoreCategoryID, value); }
		}

		/// <summary>Property for the SubTitle field.</summary>
		[DataMember]
		public virtual System.String SubTitle
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.SubTitle, true); }
			set	{ SetValue((int)ItemsFieldIndex.SubTitle, value); }
		}

		/// <summary>Property for the TimeLeft field.</summary>
		[DataMember]
		public virtual System.String TimeLeft
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.TimeLeft, true); }
			set	{ SetValue((int)ItemsFieldIndex.TimeLeft, value); }
		}

		/// <summary>Property for the Title field.</summary>
		[DataMember]
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.Title, true); }
			set	{ SetValue((int)ItemsFieldIndex.Title, value); }
		}

		/// <summary>Property for the UUID field.</summary>
		[DataMember]
		public virtual System.String UUID
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.UUID, true); }
			set	{ SetValue((int)ItemsFieldIndex.UUID, value); }
		}

		/// <summary>Property for the VAT_BusinessSellerBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 VAT_BusinessSellerBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.VAT_BusinessSellerBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.VAT_BusinessSellerBasevalue, value); }
		}

		/// <summary>Property for the VAT_RestrictedToBusinessBV field.</summary>
		[DataMember]
		public virtual System.Int32 VAT_RestrictedToBusinessBV
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.VAT_RestrictedToBusinessBV, true); }
			set	{ SetValue((int)ItemsFieldIndex.VAT_RestrictedToBusinessBV, value); }
		}

		/// <summary>Property for the VAT_Percent field.</summary>
		[DataMember]
		public virtual Nullable<System.Double> VAT_Percent
		{
			// Unlike the other getters, this passes false, so a database null comes back as a null
			// Nullable<double> instead of 0. A missing VAT rate stays distinguishable from a rate
			// of 0 percent.
			get { return (Nullable<System.Double>)GetValue((int)ItemsFieldIndex.VAT_Percent, false); }
			// Assigning null stores a database null in this column, since the property type is
			// nullable.
			set	{ SetValue((int)ItemsFieldIndex.VAT_Percent, value); }
		}

		/// <summary>Property for the ListingFee field.</summary>
		[DataMember]
		public virtual System.Decimal ListingFee
		{
			// A null ListingFee reads as 0m, so an item that was never charged a fee shows the
			// same value as one charged nothing.
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.ListingFee, true); }
			set	{ SetValue((int)ItemsFieldIndex.ListingFee, value); }
		}

		/// <summary>Property for the ErrorMessage field.</summary>
		[DataMember]
		public virtual System.String ErrorMessage
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.ErrorMessage, true); }
			set	{ SetValue((int)ItemsFieldIndex.ErrorMessage, value); }
		}

		/// <summary>Property for the ScheduleTime field.</summary>
		[DataMember]
		public virtual System.DateTime ScheduleTime
		{
			// A null ScheduleTime reads as DateTime.MinValue because of the default-on-null flag.
			// Callers should treat that value as "not scheduled" rather than as a real date.
			get { return (System.DateTime)GetValue((int)ItemsFieldIndex.ScheduleTime, true); }
			set	{ SetValue((int)ItemsFieldIndex.ScheduleTime, value); }
		}

		/// <summary>Property for the ApplyShippingDiscountBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 ApplyShippingDiscountBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ApplyShippingDiscountBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ApplyShippingDiscountBasevalue, value); }
		}

		/// <summary>Property for the BD_ConvertedMaxBid field.</summary>
		[DataMember]
		public virtual System.Decimal BD_ConvertedMaxBid
		{
			// A null BD_ConvertedMaxBid reads as 0m, the same as a stored bid of zero.
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.BD_ConvertedMaxBid, true); }
			set	{ SetValue((int)ItemsFieldIndex.BD_ConvertedMaxBid, value); }
		}

		/// <summary>Property for the BD_MaxBid field.</summary>
		[DataMember]
		public virtual System.Decimal BD_MaxBid
		{
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.BD_MaxBid, true); }
			set	{ SetValue((int)ItemsFieldIndex.BD_MaxBid, value); }
		}

		/// <summary>Property for the BD_QuantityBid field.</summary>
		[DataMember]
		public virtual System.Decimal BD_QuantityBid
		{
			// Quantities bid and won are stored as Decimal, not Int32. Any conversion to an
			// integer count needs an explicit cast.
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.BD_QuantityBid, true); }
			set	{ SetValue((int)ItemsFieldIndex.BD_QuantityBid, value); }
		}

		/// <summary>Property for the BD_QuantityWon field.</summary>
		[DataMember]
		public virtual System.Decimal BD_QuantityWon
		{
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.BD_QuantityWon, true); }
			set	{ SetValue((int)ItemsFieldIndex.BD_QuantityWon, value); }
		}

		/// <summary>Property for the BD_WinningBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 BD_WinningBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.BD_WinningBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.BD_WinningBasevalue, value); }
		}

		/// <summary>Property for the MotorsGermanySearchableBV field.</summary>
		[DataMember]
		public virtual System.Int32 MotorsGermanySearchableBV
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.MotorsGermanySearchableBV, true); }
			set	{ SetValue((int)ItemsFieldIndex.MotorsGermanySearchableBV, value); }
		}

		/// <summary>Property for the CategoryMappingAllowedBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 CategoryMappingAllowedBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.CategoryMappingAllowedBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.CategoryMappingAllowedBasevalue, value); }
		}

		/// <summary>Property for the Distance_Measure field.</summary>
		[DataMember]
		public virtual System.Int32 Distance_Measure
		{
			// A null Distance_Measure reads as 0, and Distance_Unit gives the unit this number is
			// in.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.Distance_Measure, true); }
			set	{ SetValue((int)ItemsFieldIndex.Distance_Measure, value); }
		}

		/// <summary>Property for the Distance_Unit field.</summary>
		[DataMember]
		public virtual System.String Distance_Unit
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.Distance_Unit, true); }
			set	{ SetValue((int)ItemsFieldIndex.Distance_Unit, value); }
		}

		/// <summary>Property for the FinanceOfferID field.</summary>
		[DataMember]
		public virtual System.String FinanceOfferID
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.FinanceOfferID, true); }
			set	{ SetValue((int)ItemsFieldIndex.FinanceOfferID, value); }
		}

		/// <summary>Property for the SellerVacationNote field.</summary>
		[DataMember]
		public virtual System.String SellerVacationNote
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.SellerVacationNote, true); }
			set	{ SetValue((int)ItemsFieldIndex.SellerVacationNote, value); }
		}

		/// <summary>Property for the ShippingTermsBasevalue field.</summary>
		[DataMember]
		public virtual System.String ShippingTermsBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.ShippingTermsBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ShippingTermsBasevalue, value); }
		}

		/// <summary>Property for the ShipToLocationsBasevalue field.</summary>
		[DataMember]
		public virtual System.String ShipToLocationsBasevalue
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.ShipToLocationsBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.ShipToLocationsBasevalue, value); }
		}

		/// <summary>Property for the LotSize field.</summary>
		[DataMember]
		public virtual System.Int32 LotSize
		{
			// A null LotSize reads as 0, the same as an explicitly stored lot size of zero.
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.LotSize, true); }
			set	{ SetValue((int)ItemsFieldIndex.LotSize, value); }
		}

		/// <summary>Property for the NowAndNewBasevalue field.</summary>
		[DataMember]
		public virtual System.Int32 NowAndNewBasevalue
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.NowAndNewBasevalue, true); }
			set	{ SetValue((int)ItemsFieldIndex.NowAndNewBasevalue, value); }
		}

		/// <summary>Property for the PLD_IncludeStockPhotoURLBV field.</summary>
		[DataMember]
		public virtual System.Int32 PLD_IncludeStockPhotoURLBV
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.PLD_IncludeStockPhotoURLBV, true); }
			set	{ SetValue((int)ItemsFieldIndex.PLD_IncludeStockPhotoURLBV, value); }
		}
	}
}
