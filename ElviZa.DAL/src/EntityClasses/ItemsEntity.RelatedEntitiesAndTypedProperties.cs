using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.Service.Core.Soap;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.Utility;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Items'.<br/><br/>
	/// </summary>
	public partial class ItemsEntity : CommonEntityBase
	{
		/// <summary> Gets/sets the collection of related 'MemberMessage' entities as a list of MemberMessageEntity objects. Use this collection
		/// when adding/removing or altering MemberMessageEntity objects</summary>
		[TypeContained(typeof(MemberMessageEntity))]
		[DataMember] 
		public virtual EntityCollection<MemberMessageEntity> MemberMessage
		{
			// The collection is created on demand through GetOrCreateEntityCollection, and the
			// backing field is passed by ref.
			get { return GetOrCreateEntityCollection<MemberMessageEntity, MemberMessageEntityFactory>("Items", true, false, ref _memberMessage); }
		}


		/// <summary> Gets/sets the collection of related 'StockItem' entities as a list of StockItemEntity objects. Use this collection
		/// when adding/removing or altering StockItemEntity objects</summary>
		[TypeContained(typeof(StockItemEntity))]
		[DataMember] 
		public virtual EntityCollection<StockItemEntity> StockItem__
		{
			get { return GetOrCreateEntityCollection<StockItemEntity, StockItemEntityFactory>("ItemTemplate", true, false, ref _stockItem__); }
		}


		/// <summary> Gets/sets the collection of related 'StockItemDetail' entities as a list of StockItemDetailEntity objects. Use this collection
		/// when adding/removing or altering StockItemDetailEntity objects</summary>
		[TypeContained(typeof(StockItemDetailEntity))]
		[DataMember] 
		public virtual EntityCollection<StockItemDetailEntity> StockItemDetail
		{
			get { return GetOrCreateEntityCollection<StockItemDetailEntity, StockItemDetailEntityFactory>("", false, false, ref _stockItemDetail); }
		}


		/// <summary> Gets/sets the collection of related 'TagItemMapping' entities as a list of TagItemMappingEntity objects. Use this collection
		/// when adding/removing or altering TagItemMappingEntity objects</summary>
		[TypeContained(typeof(TagItemMappingEntity))]
		[DataMember] 
		public virtual EntityCollection<TagItemMappingEntity> TagItemMapping
		{
			get { return GetOrCreateEntityCollection<TagItemMappingEntity, TagItemMappingEntityFactory>("", false, false, ref _tagItemMapping); }
		}


		/// <summary> Gets/sets the collection of related 'Ebayuser' entities as a list of EbayuserEntity objects. Use this collection
		/// when adding/removing or altering EbayuserEntity objects</summary>
		[TypeContained(typeof(EbayuserEntity))]
		[DataMember] 
		public virtual EntityCollection<EbayuserEntity> EbayuserCollectionViaItems
		{
			// EbayuserCollectionViaItems, EbayuserCollectionViaItems_ and
			// EbayuserCollectionViaItems__ differ only in the relation name passed and the backing
			// field. Renaming one of them means changing the matching string here.
			get { return GetOrCreateEntityCollection<EbayuserEntity, EbayuserEntityFactory>("ItemsCollectionViaItems", false, true, ref _ebayuserCollectionViaItems); }
		}


		/// <summary> Gets/sets the collection of related 'Ebayuser' entities as a list of EbayuserEntity objects. Use this collection
		/// when adding/removing or altering EbayuserEntity objects</summary>
		[TypeContained(typeof(EbayuserEntity))]
		[DataMember] 
		public virtual EntityCollection<EbayuserEntity> EbayuserCollectionViaItems_
		{
			get { return GetOrCreateEntityCollection<EbayuserEntity, EbayuserEntityFactory>("ItemsCollectionViaItems_", false, true, ref _ebayuserCollectionViaItems_); }
		}


		/// <summary> Gets/sets the collection of related 'Ebayuser' entities as a list of EbayuserEntity objects. Use this collection
		/// when adding/removing or altering EbayuserEntity objects</summary>
		[TypeContained(typeof(EbayuserEntity))]
		[DataMember] 
		public virtual EntityCollection<EbayuserEntity> EbayuserCollectionViaItems__
		{
			get { return GetOrCreateEntityCollection<EbayuserEntity, EbayuserEntityFactory>("ItemsCollectionViaItems__", false, true, ref _ebayuserCollectionViaItems__); }
		}


		/// <summary> Gets/sets the collection of related 'Ebayuser' entities as a list of EbayuserEntity objects. Use this collection
		/// when adding/removing or altering EbayuserEntity objects</summary>
		[TypeContained(typeof(EbayuserEntity))]
		[DataMember] 
		public virtual EntityCollection<EbayuserEntity> EbayuserCollectionViaTransactions
		{
			get { return GetOrCreateEntityCollection<EbayuserEntity, EbayuserEntityFactory>("ItemsCollectionViaTransactions", false, true, ref _ebayuserCollectionViaTransactions); }
		}


		/// <summary> Gets/sets the collection of related 'Listingdetails' entities as a list of ListingdetailsEntity objects. Use this collection
		/// when adding/removing or altering ListingdetailsEntity objects</summary>
		[TypeContained(typeof(ListingdetailsEntity))]
		[DataMember] 
		public virtual EntityCollection<ListingdetailsEntity> ListingdetailsCollectionViaItems__
		{
			get { return GetOrCreateEntityCollection<ListingdetailsEntity, ListingdetailsEntityFactory>("ItemsCollectionViaItems__", false, true, ref _listingdetailsCollectionViaItems__); }
		}


		/// <summary> Gets/sets the collection of related 'MemberMessage' entities as a list of MemberMessageEntity objects. Use this collection
		/// when adding/removing or altering MemberMessageEntity objects</summary>
		[TypeContained(typeof(MemberMessageEntity))]
		[DataMember] 
		public virtual EntityCollection<MemberMessageEntity> MemberMessageCollectionViaMemberMessage
		{
			get { return GetOrCreateEntityCollection<MemberMessageEntity, MemberMessageEntityFactory>("ItemsCollectionViaMemberMessage", false, true, ref _memberMessageCollectionViaMemberMessage); }
		}


		/// <summary> Gets/sets the collection of related 'PromotionalSale' entities as a list of PromotionalSaleEntity objects. Use this collection
		/// when adding/removing or altering PromotionalSaleEntity objects</summary>
		[TypeContained(typeof(PromotionalSaleEntity))]
		[DataMember] 
		public virtual EntityCollection<PromotionalSaleEntity> PromotionalSaleCollectionViaItems
		{
			get { return GetOrCreateEntityCollection<PromotionalSaleEntity, PromotionalSaleEntityFactory>("ItemsCollectionViaItems", false, true, ref _promotionalSaleCollectionViaItems); }
		}


		/// <summary> Gets/sets the collection of related 'PromotionalSale' entities as a list of PromotionalSaleEntity objects. Use this collection
		/// when adding/removing or altering PromotionalSaleEntity objects</summary>
		[TypeContained(typeof(PromotionalSaleEntity))]
		[DataMember] 
		public virtual EntityCollection<PromotionalSaleEntity> PromotionalSaleCollectionViaItems_
		{
			get { return GetOrCreateEntityCollection<PromotionalSaleEntity, PromotionalSaleEntityFactory>("ItemsCollectionViaItems_", false, true, ref _promotionalSaleCollectionViaItems_); }
		}


		/// <summary> Gets/sets the collection of related 'PromotionalSale' entities as a list of PromotionalSaleEntity objects. Use this collection
		/// when adding/removing or altering PromotionalSaleEntity objects</summary>
		[TypeContained(typeof(PromotionalSaleEntity))]
		[DataMember] 
		public virtual EntityCollection<PromotionalSaleEntity> PromotionalSaleCollectionViaItems__
		{
			get { return GetOrCreateEntityCollection<PromotionalSaleEntity, PromotionalSaleEntityFactory>("ItemsCollectionViaItems__", false, true, ref _promotionalSaleCollectionViaItems__); }
		}


		/// <summary> Gets/sets the collection of related 'Sellingstatus' entities as a list of SellingstatusEntity objects. Use this collection
		/// when adding/removing or altering SellingstatusEntity objects</summary>
		[TypeContained(typeof(SellingstatusEntity))]
		[DataMember] 
		public virtual EntityCollection<SellingstatusEntity> SellingstatusCollectionViaItems
		{
			get { return GetOrCreateEntityCollection<SellingstatusEntity, SellingstatusEntityFactory>("ItemsCollectionViaItems", false, true, ref _sellingstatusCollectionViaItems); }
		}


		/// <summary> Gets/sets the collection of related 'Sellingstatus' entities as a list of SellingstatusEntity objects. Use this collection
		/// when adding/removing or altering SellingstatusEntity objects</summary>
		[TypeContained(typeof(SellingstatusEntity))]
		[DataMember] 
		public virtual EntityCollection<SellingstatusEntity> SellingstatusCollectionViaItems_
		{
			get { return GetOrCreateEntityCollection<SellingstatusEntity, SellingstatusEntityFactory>("ItemsCollectionViaItems_", false, true, ref _sellingstatusCollectionViaItems_); }
		}


		/// <summary> Gets/sets the collection of related 'Sellingstatus' entities as a list of SellingstatusEntity objects. Use this collection
		/// when adding/removing or altering SellingstatusEntity objects</summary>
		[TypeContained(typeof(SellingstatusEntity))]
		[DataMember] 
		public virtual EntityCollection<SellingstatusEntity> SellingstatusCollectionViaItems__
		{
			get { return GetOrCreateEntityCollection<SellingstatusEntity, SellingstatusEntityFactory>("ItemsCollectionViaItems__", false, true, ref _sellingstatusCollectionViaItems__); }
		}


		/// <summary> Gets/sets the collection of related 'Shippingdetails' entities as a list of ShippingdetailsEntity objects. Use this collection
		/// when adding/removing or altering ShippingdetailsEntity objects</summary>
		[TypeContained(typeof(ShippingdetailsEntity))]
		[DataMember] 
		public virtual EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaItems
		{
			get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ShippingdetailsEntityFactory>("ItemsCollectionViaItems", false, true, ref _shippingdetailsCollectionViaItems); }
		}


		/// <summary> Gets/sets the collection of related 'Shippingdetails' entities as a list of ShippingdetailsEntity objects. Use this collection
		/// when adding/removing or altering ShippingdetailsEntity objects</summary>
		[TypeContained(typeof(ShippingdetailsEntity))]
		[DataMember] 
		public virtual EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaItems_
		{
			get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ShippingdetailsEntityFactory>("ItemsCollectionViaItems_", false, true, ref _shippingdetailsCollectionViaItems_); }
		}


		/// <summary> Gets/sets the collection of related 'Shippingdetails' entities as a list of ShippingdetailsEntity objects. Use this collection
		/// when adding/removing or altering ShippingdetailsEntity objects</summary>
		[TypeContained(typeof(ShippingdetailsEntity))]
		[DataMember] 
		public virtual EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaItems__
		{
			get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ShippingdetailsEntityFactory>("ItemsCollectionViaItems__", false, true, ref _shippingdetailsCollectionViaItems__); }
		}


		/// <summary> Gets/sets the collection of related 'Shippingdetails' entities as a list of ShippingdetailsEntity objects. Use this collection
		/// when adding/removing or altering ShippingdetailsEntity objects</summary>
		[TypeContained(typeof(ShippingdetailsEntity))]
		[DataMember] 
		public virtual EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaTransactions
		{
			get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ShippingdetailsEntityFactory>("ItemsCollectionViaTransactions", false, true, ref _shippingdetailsCollectionViaTransactions); }
		}





		/// <summary>Gets or sets the related DbuserEntity. This property can be used to assign a DbuserEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: Dbuser.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual DbuserEntity Dbuser
		{
			get { return _dbuser; }
			// The setter goes through SetSingleRelatedEntityNavigator rather than writing _dbuser,
			// so the ORM can keep the Dbuser foreign key and the relation in step.
			set { SetSingleRelatedEntityNavigator(value, "Dbuser"); }
		}

		/// <summary>Gets or sets the related EbayuserEntity. This property can be used to assign a EbayuserEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: SellerEbayuser.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual EbayuserEntity SellerEbayuser
		{
			get { return _sellerEbayuser; }
			// Assigning through the ORM keeps the SellerEbayuser foreign key in step with the
			// related entity.
			set { SetSingleRelatedEntityNavigator(value, "SellerEbayuser"); }
		}

		/// <summary>Gets or sets the related EnvironmentEntity. This property can be used to assign a EnvironmentEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: Environment.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual EnvironmentEntity Environment
		{
			get { return _environment; }
			// Assigning through the ORM keeps the Environment foreign key in step with the related
			// entity.
			set { SetSingleRelatedEntityNavigator(value, "Environment"); }
		}

		/// <summary>Gets or sets the related ListingdetailsEntity. This property can be used to assign a ListingdetailsEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: Listingdetails.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual ListingdetailsEntity Listingdetails
		{
			get { return _listingdetails; }
			// Assigning through the ORM keeps the Listingdetails foreign key in step with the
			// related entity.
			set { SetSingleRelatedEntityNavigator(value, "Listingdetails"); }
		}

		/// <summary>Gets or sets the related PromotionalSaleEntity. This property can be used to assign a PromotionalSaleEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: PromotionalSale.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual PromotionalSaleEntity PromotionalSale
		{
			get { return _promotionalSale; }
			// Assigning through the ORM keeps the PromotionalSale foreign key in step with the
			// related entity.
			set { SetSingleRelatedEntityNavigator(value, "PromotionalSale"); }
		}

		/// <summary>Gets or sets the related SellingstatusEntity. This property can be used to assign a SellingstatusEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: Sellingstatus.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual SellingstatusEntity Sellingstatus
		{
			get { return _sellingstatus; }
			// Assigning through the ORM keeps the Sellingstatus foreign key in step with the
			// related entity.
			set { SetSingleRelatedEntityNavigator(value, "Sellingstatus"); }
		}

		/// <summary>Gets or sets the related ShippingdetailsEntity. This property can be used to assign a ShippingdetailsEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: Shippingdetails.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual ShippingdetailsEntity Shippingdetails
		{
			get { return _shippingdetails; }
			// Assigning through the ORM keeps the Shippingdetails foreign key in step with the
			// related entity.
			set { SetSingleRelatedEntityNavigator(value, "Shippingdetails"); }
		}

		/// <summary>Gets or sets the related StockItemEntity. This property can be used to assign a StockItemEntity instance as the parent entity of this entity. This property
		/// can also be used in a FetchNewQuery anywhere a related entity has to be specified, for example in a prefetch path element.<br/><br/>
		/// <b>Direction of the relation: N:1 (many:1)</b><br/><b>Foreign key fields belonging to the relation which are located in this entity: StockItem.</b></summary>
		/// <remarks>If the passed in object is in 'new' state, its fields will be copied after a refetch after successful save into this instance.</remarks>
		[DataMember]
		[System.ComponentModel.Browsable(true)]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// Assigning through the ORM keeps the StockItem foreign key in step with the related
			// entity.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}




		/// <summary>
		/// Property returns a ListingEnhancementsCodeTypeCollection object with the enumerable values for the property ListingEnhancements
		/// </summary>
		public virtual eBay.Service.Core.Soap.ListingEnhancementsCodeTypeCollection ListingEnhancements
		{
		    // The collection is rebuilt from the stored integer on each read. Changes made to the
		    // returned collection are not stored until it is assigned back through the setter.
		    get { return ElviZa.DAL.Utility.MappingUtility.convertIntToListingEnhancementsCodeTypeCollection(ListingEnhancementsBasevalue); }
		    // The whole collection is packed into one integer by MappingUtility.
		    set { ListingEnhancementsBasevalue = ElviZa.DAL.Utility.MappingUtility.convertListingEnhancementsCodeTypeCollectionToInt(value); }
		}



		/// <summary>
		/// Property returns a BuyerPaymentMethodCodeTypeCollection object with the enumerable values for the property BuyerPaymentMethods
		/// </summary>
		public virtual eBay.Service.Core.Soap.BuyerPaymentMethodCodeTypeCollection BuyerPaymentMethods
		{
		    // A new collection is built on each read. Adding to it does nothing to the entity
		    // unless the collection is set back.
		    get { return ElviZa.DAL.Utility.MappingUtility.convertIntToBuyerPaymentMethodCodeTypeCollection(BuyerPaymentMethodsBasevalue); }
		    set { BuyerPaymentMethodsBasevalue = ElviZa.DAL.Utility.MappingUtility.convertBuyerPaymentMethodCodeTypeCollectionToInt(value); }
		}



		/// <summary>
		/// Property returns a ShippingRegionCodeTypeCollection object with the enumerable values for the property ShippingRegionsOld
		/// </summary>
		public virtual eBay.Service.Core.Soap.ShippingRegionCodeTypeCollection ShippingRegionsOld
		{
		    // The same integer round trip as ListingEnhancements, and the same rule that the
		    // result must be assigned back to persist.
		    get { return ElviZa.DAL.Utility.MappingUtility.convertIntToShippingRegionCodeTypeCollection(ShippingRegionsOldBasevalue); }
		    set { ShippingRegionsOldBasevalue = ElviZa.DAL.Utility.MappingUtility.convertShippingRegionCodeTypeCollectionToInt(value); }
		}



		/// <summary>
		/// Property returns a StringCollection object with the values for the property ShipToLocations
		/// </summary>
		public virtual eBay.Service.Core.Soap.StringCollection ShipToLocations
		{
		    // The collection is rebuilt from the stored string on each read. Edits to the returned
		    // collection persist only when it is assigned back.
		    get { return ElviZa.DAL.Utility.MappingUtility.convertStringToStringCollection(ShipToLocationsBasevalue); }
		    set { ShipToLocationsBasevalue = ElviZa.DAL.Utility.MappingUtility.convertStringCollectionToString(value); }
		}



		/// <summary>
		/// Property returns a BuyerProtectionCodeType object with the enumerable values for the property BuyerProtection
		/// </summary>
		public virtual eBay.Service.Core.Soap.BuyerProtectionCodeType BuyerProtection
		{
		    get { 
		        // Enum.IsDefined with a string matches enum member names exactly, including case.
		        // A numeric string such as "3" is not a name, so it falls through to CustomCode. A
		        // null stored value makes IsDefined throw ArgumentNullException.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.BuyerProtectionCodeType), BuyerProtectionBasevalue))
		        {
		            // Parse ignores case, but it is only reached after the exact-name check, so
		            // the ignore-case flag never changes the result here.
		            return (eBay.Service.Core.Soap.BuyerProtectionCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.BuyerProtectionCodeType), BuyerProtectionBasevalue, true);
		        }
		        else
		        {
		            // Any unknown or differently cased stored name reads back as CustomCode.
		            // Writing that value back stores "CustomCode" and replaces the original text.
		            return (eBay.Service.Core.Soap.BuyerProtectionCodeType)eBay.Service.Core.Soap.BuyerProtectionCodeType.CustomCode;
		        }
		    }
		    // Stores the enum member name, for example "CustomCode", not its number. The getter
		    // relies on this name form.
		    set { BuyerProtectionBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a CurrencyCodeType object with the enumerable values for the property Currency
		/// </summary>
		public virtual eBay.Service.Core.Soap.CurrencyCodeType Currency
		{
		    get { 
		        // Unlike BuyerProtection, the name check ignores case, so a stored "usd" reads as
		        // USD.
		        if (System.Array.Exists(System.Enum.GetNames(typeof(eBay.Service.Core.Soap.CurrencyCodeType)), n => string.Equals(n, CurrencyBasevalue, System.StringComparison.OrdinalIgnoreCase)))
		        {
		            return (eBay.Service.Core.Soap.CurrencyCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.CurrencyCodeType), CurrencyBasevalue, true);
		        }
		        else
		        {
		            // Unknown or unparsable stored currency reads as USD.
		            // Saving the entity after such a read writes "USD" only if this setter is
		            // called.
		            return (eBay.Service.Core.Soap.CurrencyCodeType)eBay.Service.Core.Soap.CurrencyCodeType.USD;
		        }
		    }
		    set { CurrencyBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a EscrowCodeType object with the enumerable values for the property Escrow
		/// </summary>
		public virtual eBay.Service.Core.Soap.EscrowCodeType Escrow
		{
		    get { 
		        // Only an exact enum name passes. Anything else reads as CustomCode.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.EscrowCodeType), EscrowBasevalue))
		        {
		            return (eBay.Service.Core.Soap.EscrowCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.EscrowCodeType), EscrowBasevalue, true);
		        }
		        else
		        {
		            return (eBay.Service.Core.Soap.EscrowCodeType)eBay.Service.Core.Soap.EscrowCodeType.CustomCode;
		        }
		    }
		    set { EscrowBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a ListingTypeCodeType object with the enumerable values for the property ListingType
		/// </summary>
		public virtual eBay.Service.Core.Soap.ListingTypeCodeType ListingType
		{
		    get { 
		        // Only an exact ListingTypeCodeType name passes. Anything else reads as
		        // CustomCode.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.ListingTypeCodeType), ListingTypeBasevalue))
		        {
		            return (eBay.Service.Core.Soap.ListingTypeCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.ListingTypeCodeType), ListingTypeBasevalue, true);
		        }
		        else
		        {
		            return (eBay.Service.Core.Soap.ListingTypeCodeType)eBay.Service.Core.Soap.ListingTypeCodeType.CustomCode;
		        }
		    }
		    set { ListingTypeBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a ListingDurationCodeType object with the enumerable values for the property Duration
		/// </summary>
		public virtual eBay.Service.Core.Soap.ListingDurationCodeType Duration
		{
		    get { 
		        // Only an exact ListingDurationCodeType name passes, for example "Days_7". A plain
		        // number of days, such as "7", is not a name and reads as Days_14.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.ListingDurationCodeType), DurationBasevalue))
		        {
		            return (eBay.Service.Core.Soap.ListingDurationCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.ListingDurationCodeType), DurationBasevalue, true);
		        }
		        else
		        {
		            // Days_14 is the fallback for any stored duration that is not an exact enum
		            // name.
		            return (eBay.Service.Core.Soap.ListingDurationCodeType)eBay.Service.Core.Soap.ListingDurationCodeType.Days_14;
		        }
		    }
		    set { DurationBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a ShippingTermsCodeType object with the enumerable values for the property ShippingTerms
		/// </summary>
		public virtual eBay.Service.Core.Soap.ShippingTermsCodeType ShippingTerms
		{
		    get { 
		        // Only an exact ShippingTermsCodeType name passes. Anything else reads as
		        // CustomCode.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.ShippingTermsCodeType), ShippingTermsBasevalue))
		        {
		            return (eBay.Service.Core.Soap.ShippingTermsCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingTermsCodeType), ShippingTermsBasevalue, true);
		        }
		        else
		        {
		            return (eBay.Service.Core.Soap.ShippingTermsCodeType)eBay.Service.Core.Soap.ShippingTermsCodeType.CustomCode;
		        }
		    }
		    set { ShippingTermsBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a CountryCodeType object with the enumerable values for the property Country
		/// </summary>
		public virtual eBay.Service.Core.Soap.CountryCodeType Country
		{
		    get { 
		        // Only an exact CountryCodeType name passes, so "us" in lower case reads as the US
		        // fallback, as does any unknown code.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.CountryCodeType), CountryBaseValue))
		        {
		            return (eBay.Service.Core.Soap.CountryCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.CountryCodeType), CountryBaseValue, true);
		        }
		        else
		        {
		            // US is the fallback country for any unmatched stored value.
		            return (eBay.Service.Core.Soap.CountryCodeType)eBay.Service.Core.Soap.CountryCodeType.US;
		        }
		    }
		    set { CountryBaseValue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a ReviseStatusType object with the enumerable values for the property ReviseStatus
		/// </summary>
		public virtual eBay.Service.Core.Soap.ReviseStatusType ReviseStatus
		{
		    // Revise status is stored as an integer and converted through MappingUtility in both
		    // directions.
		    get { return ElviZa.DAL.Utility.MappingUtility.convertIntToReviseStatusType(ReviseStatusBasevalue); }
		    set { ReviseStatusBasevalue = ElviZa.DAL.Utility.MappingUtility.convertReviseStatusTypeToInt(value); }
		}



		/// <summary>
		/// Property returns a ShippingOptionCodeType object with the enumerable values for the property ShippingOption
		/// </summary>
		public virtual eBay.Service.Core.Soap.ShippingOptionCodeType ShippingOption
		{
		    get { 
		        // Only an exact ShippingOptionCodeType name passes. Anything else reads as
		        // CustomCode.
		        if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.ShippingOptionCodeType), ShippingOptionBasevalue))
		        {
		            return (eBay.Service.Core.Soap.ShippingOptionCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingOptionCodeType), ShippingOptionBasevalue, true);
		        }
		        else
		        {
		            return (eBay.Service.Core.Soap.ShippingOptionCodeType)eBay.Service.Core.Soap.ShippingOptionCodeType.CustomCode;
		        }
		    }
		    set { ShippingOptionBasevalue = value.ToString(); }
		}



		/// <summary>
		/// Property returns a PictureServiceTypeCode object with the enumerable values for the property PictureServiceType
		/// </summary>
		public virtual ElviZa.DAL.TypeClasses.PictureServiceTypeCode PictureServiceType
		{
		    // A plain cast with no range check. A stored integer that is not a member still comes
		    // back as that numeric PictureServiceTypeCode value.
		    get { return (ElviZa.DAL.TypeClasses.PictureServiceTypeCode)this.PictureService; }
		    set { this.PictureService = (int)value; }
		}



		/// <summary>
		/// Property returns a ItemStatusTypeCode object with the enumerable values for the property ItemStatus
		/// </summary>
		public virtual ElviZa.DAL.TypeClasses.ItemStatusTypeCode ItemStatus
		{
		    // A plain cast with no range check. Any stored integer becomes an ItemStatusTypeCode,
		    // defined or not.
		    get { return (ElviZa.DAL.TypeClasses.ItemStatusTypeCode)this.DbItemStatus; }
		    set { this.DbItemStatus = (int)value; }
		}





		/// <summary>
		/// Property returns a boolean value
		/// The private field PrivateListingBasevalue stores the integer value and PrivateListing is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool PrivateListing
		{
		    // Convert.ToBoolean treats any nonzero integer as true, so 1, 2 and -1 all read as
		    // true. Setting the property stores exactly 1 or 0.
		    get { return System.Convert.ToBoolean(PrivateListingBasevalue); }
		    set { PrivateListingBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field VAT_BusinessSellerBasevalue stores the integer value and VAT_BusinessSeller is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool VAT_BusinessSeller
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(VAT_BusinessSellerBasevalue); }
		    set { VAT_BusinessSellerBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field VAT_RestrictedToBusinessBV stores the integer value and VAT_RestrictedToBusiness is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool VAT_RestrictedToBusiness
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(VAT_RestrictedToBusinessBV); }
		    set { VAT_RestrictedToBusinessBV = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field ApplyShippingDiscountBasevalue stores the integer value and ApplyShippingDiscount is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool ApplyShippingDiscount
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(ApplyShippingDiscountBasevalue); }
		    set { ApplyShippingDiscountBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field BD_WinningBasevalue stores the integer value and BD_Winning is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool BD_Winning
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(BD_WinningBasevalue); }
		    set { BD_WinningBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field MotorsGermanySearchableBV stores the integer value and MotorsGermanySearchable is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool MotorsGermanySearchable
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(MotorsGermanySearchableBV); }
		    set { MotorsGermanySearchableBV = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field CategoryMappingAllowedBasevalue stores the integer value and CategoryMappingAllowed is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool CategoryMappingAllowed
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(CategoryMappingAllowedBasevalue); }
		    set { CategoryMappingAllowedBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field NowAndNewBasevalue stores the integer value and NowAndNew is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool NowAndNew
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(NowAndNewBasevalue); }
		    set { NowAndNewBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field PLD_IncludeStockPhotoURLBV stores the integer value and PLD_IncludeStockPhotoURL is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool PLD_IncludeStockPhotoURL
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(PLD_IncludeStockPhotoURLBV); }
		    set { PLD_IncludeStockPhotoURLBV = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field PLD_InclPrefilledItemInfoBV stores the integer value and PLD_IncludePrefilledItemInformation is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool PLD_IncludePrefilledItemInformation
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(PLD_InclPrefilledItemInfoBV); }
		    set { PLD_InclPrefilledItemInfoBV = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field PLD_UseStockImgURLAsGalleryBV stores the integer value and PLD_UseStockPhotoURLAsGallery is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool PLD_UseStockPhotoURLAsGallery
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(PLD_UseStockImgURLAsGalleryBV); }
		    set { PLD_UseStockImgURLAsGalleryBV = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field PSD_InclInProximitySearchBV stores the integer value and PSD_IncludeInProximitySearch is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool PSD_IncludeInProximitySearch
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(PSD_InclInProximitySearchBV); }
		    set { PSD_InclInProximitySearchBV = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field RelistLinkBasevalue stores the integer value and RelistLink is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool RelistLink
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(RelistLinkBasevalue); }
		    set { RelistLinkBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field AutoPayBaseValue stores the integer value and AutoPay is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool AutoPay
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(AutoPayBaseValue); }
		    set { AutoPayBaseValue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field StoreFrontItemBasevalue stores the integer value and StoreFrontItem is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool StoreFrontItem
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(StoreFrontItemBasevalue); }
		    set { StoreFrontItemBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field CopyEmailToSellerBasevalue stores the integer value and CopyEmailToSeller is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool CopyEmailToSeller
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(CopyEmailToSellerBasevalue); }
		    set { CopyEmailToSellerBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a boolean value
		/// The private field ThirdPartyCheckoutBasevalue stores the integer value and ThirdPartyCheckout is the wrapper to get/set the correct values
		/// </summary>
		public virtual bool ThirdPartyCheckout
		{
		    // Any nonzero stored value is true. The setter writes 1 or 0.
		    get { return System.Convert.ToBoolean(ThirdPartyCheckoutBasevalue); }
		    set { ThirdPartyCheckoutBasevalue = System.Convert.ToInt32(value); }
		}



		/// <summary>
		/// Property returns a ProductListingDetailsType object.
		/// </summary>
		public virtual ElviZa.DAL.TypeClasses.ProductListingDetailsType ProductListingDetails
		{
		    // Read-only here. It returns the held _PLD instance itself, not a copy built from
		    // fields.
		    get { return _PLD; }
		}



		/// <summary>
		/// Property returns a piece of integer data collected from the database stored as a SiteCodeType object.
		/// </summary>
		public eBay.Service.Core.Soap.SiteCodeType SiteCode
		{
		    // SiteCode and SiteIdEnum both read and write the single SiteID column. Setting either
		    // one changes what the other returns.
		    get { return ElviZa.DAL.Convert.ConvertDbIntToSiteCode(this.SiteID); }
		    set { this.SiteID = ElviZa.DAL.Convert.ConvertSiteCodeToDbInt(value); }
		}



		/// <summary>
		/// Property returns a piece of integer data collected from the database stored as a SiteIdEnum object.
		/// </summary>
		public eBay.SDK.Model.SiteIdEnum SiteIdEnum
		{
		    // Reads the same SiteID as SiteCode, converted to the SDK's SiteIdEnum form.
		    get { return ElviZa.DAL.Convert.ConvertDbIntToSiteIdEnum(this.SiteID); }
		    // Overwrites SiteID, so the value last set through SiteCode or SiteIdEnum wins.
		    set { this.SiteID = ElviZa.DAL.Convert.ConvertSiteIdEnumToDbInt(value); }
		}



		/// <summary>
		/// Returns an OfferTypeCollection decoded from the Bidderlist string field.
		/// An empty collection is returned when the field is empty or cannot be decoded.
		/// </summary>
		public eBay.Service.Core.Soap.OfferTypeCollection GetBidderList()
		{
		    try
		    {
		        // A null or empty stored string gives a new empty collection, never null. Callers
		        // can iterate the result without a null check.
		        if (this.Bidderlist == null || this.Bidderlist == "")
		        {
		            return new OfferTypeCollection();
		        }
		        else
		        {
		            // The stored string is decoded back into an OfferTypeCollection by
		            // MappingUtility.FromString. The string must be in the form SetBidderList
		            // writes.
		            return (eBay.Service.Core.Soap.OfferTypeCollection)ElviZa.DAL.Utility.MappingUtility.FromString(this.Bidderlist, typeof(eBay.Service.Core.Soap.OfferTypeCollection));
		        }
		    }
		    catch (Exception ex)
		    {
		        // A string that cannot be decoded is written to the trace, and an empty collection
		        // is returned. A caller cannot tell a failed decode from an empty bidder list.
		        System.Diagnostics.Trace.WriteLine(ex.ToString());
		        return new OfferTypeCollection();
		    }
		}

		public void SetBidderList( eBay.Service.Core.Soap.OfferTypeCollection x_Bidderlist )
		{
		    // Replaces the whole stored bidder list with the encoded form of the given collection.
		    // GetBidderList reads this same string back.
		    this.Bidderlist = ElviZa.DAL.Utility.MappingUtility.ToString(x_Bidderlist);
		}



		/// <summary>
		/// Property returns a StringCollection object with the values for the property Pics_PictureURL
		/// </summary>
		public virtual eBay.Service.Core.Soap.StringCollection Pics_PictureURL
		{
		    // The picture URLs are kept in one string field. A new StringCollection is built from
		    // it on each read, so it must be assigned back after edits.
		    get { return ElviZa.DAL.Utility.MappingUtility.convertStringToStringCollection(Pics_PictureURLBasevalue); }
		    set { Pics_PictureURLBasevalue = ElviZa.DAL.Utility.MappingUtility.convertStringCollectionToString(value); }
		}



		/// <summary>
		/// Property returns a GalleryTypeCodeType object with the enumerable values for the property Pics_GalleryType,
		/// and using ElviZa.DAL.Utility.MappingUtility for default and exception conditions
		/// </summary>
		public virtual eBay.Service.Core.Soap.GalleryTypeCodeType Pics_GalleryType
		{
		    // MappingUtility.ConvertToEnum is given None as the default for this field. Unlike the
		    // name-based properties, the stored form here is the enum's integer.
		    get { return (eBay.Service.Core.Soap.GalleryTypeCodeType)MappingUtility.ConvertToEnum(Pics_GalleryTypeBasevalue, eBay.Service.Core.Soap.GalleryTypeCodeType.None); }
		    set { Pics_GalleryTypeBasevalue = (int)value; }
		}



		/// <summary>
		/// Property returns AutoRelistCodeType enumerable and using ElviZa.DAL.Utility.MappingUtility for conversion
		/// </summary>
		public virtual ElviZa.DAL.TypeClasses.AutoRelistCodeType AutoRelistWhenSold
		{
		    // UseStoreSetting is the default passed to ConvertToEnum. The setter stores the
		    // integer value of the enum.
		    get { return (ElviZa.DAL.TypeClasses.AutoRelistCodeType)MappingUtility.ConvertToEnum(AutoRelistWhenSoldBasevalue, ElviZa.DAL.TypeClasses.AutoRelistCodeType.UseStoreSetting); }
		    set { AutoRelistWhenSoldBasevalue = (int)value; }
		}



		/// <summary>
		/// Property returns AutoRelistCodeType enumerable and using ElviZa.DAL.Utility.MappingUtility for conversion
		/// </summary>
		public virtual ElviZa.DAL.TypeClasses.AutoRelistCodeType AutoRelistWhenUnsold
		{
		    // Same conversion and default as AutoRelistWhenSold, but on its own stored field. The
		    // two settings are independent.
		    get { return (ElviZa.DAL.TypeClasses.AutoRelistCodeType)MappingUtility.ConvertToEnum(AutoRelistWhenUnsoldBasevalue, ElviZa.DAL.TypeClasses.AutoRelistCodeType.UseStoreSetting); }
		    set { AutoRelistWhenUnsoldBasevalue = (int)value; }
		}





		/// <summary>
		/// Property returns a ExternalProductCodeType object with the enumerable values for the property ExternalProductIdTypeCode
		/// </summary>
		public virtual eBay.Service.Core.Soap.ExternalProductCodeType ExternalProductIdTypeCode
		{
		    get
		    { 
		        // The null test comes first, so a database null never reaches the IsDefined check.
		        // Here IsDefined checks the numeric value, so any integer that is not an enum
		        // member reads as EAN.
		        if (!TestCurrentFieldValueForNull(ItemsFieldIndex.ExternalProductIdType) && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.ExternalProductCodeType), ExternalProductIdType))
		        {
		            return (eBay.Service.Core.Soap.ExternalProductCodeType)this.ExternalProductIdType;
		        }
		        else
		        {
		            // EAN is returned for both a null field and an undefined number.
		            return (eBay.Service.Core.Soap.ExternalProductCodeType)(eBay.Service.Core.Soap.ExternalProductCodeType.EAN);
		        }
		    }
		    // Stores the enum's numeric value. The getter compares numbers, unlike the name-based
		    // properties above.
		    set { this.ExternalProductIdType = (int)value; }
		}

		/// <summary>
		/// Runs before each save. Only a changed entity gets a new Ts and LastModified, so saving
		/// an unchanged entity leaves both as they were. Any exception here is written to the trace
		/// and not rethrown, and the save call goes on. If the exception comes before
		/// base.OnBeforeEntitySave, that base step is skipped for this save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    try
		    {
		        if (this.IsDirty)
		        {
		            // A new Guid is made on every save of a changed entity. Two saves never share
		            // a Ts value, so a holder of the old value can tell the row has been written
		            // since.
		            this.Ts = System.Guid.NewGuid();
		            // This is local machine time, not UTC. Compare it with other local timestamps
		            // only.
		            this.LastModified = System.DateTime.Now;
		        }
		        // The base hook runs after Ts and LastModified are set, so it sees the new values.
		        base.OnBeforeEntitySave();
		    }
		    catch (System.Exception e)
		    {
		        System.Diagnostics.Trace.WriteLine(e.Message);
		        throw;
		    }
		}
	}
}
