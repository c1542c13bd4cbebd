using System;
using System.ComponentModel;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApOrders'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class ApOrdersEntity : DocumentEntity
	{
		private ConfigPartsEntity _configParts;
		private ApOrderFullFillmentDetailsEntity _apOrderFullFillmentDetails;
		private ElviZa.DAL.HelperClasses.EntityCollection<PickItemEntity> _pickItem;
		private ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity> _history;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private static ApOrdersEntityStaticMetaData _staticMetaData = new ApOrdersEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.ApOrdersRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ApOrdersRelations();

		/// <summary>All names of fields mapped onto properties.</summary>
		public static class MemberNames
		{
			public static readonly string BillingAddress = "BillingAddress";
			public static readonly string PayPalAddress = "PayPalAddress";
			public static readonly string SellerAddress = "SellerAddress";
			public static readonly string ShippingAddress = "ShippingAddress";
			public static readonly string SupplierAddress = "SupplierAddress";
			public static readonly string Buyer = "Buyer";
			public static readonly string Shippingdetails = "Shippingdetails";
			public static readonly string Stock = "Stock";
			public static readonly string ApOrderRelation = "ApOrderRelation";
			public static readonly string ApOrderParentRelation = "ApOrderParentRelation";
			public static readonly string ApOrderSalesMapping = "ApOrderSalesMapping";
			public static readonly string ApPaymentOrderMapping = "ApPaymentOrderMapping";
			public static readonly string History = "History";
			public static readonly string MailInbox = "MailInbox";
			public static readonly string MailOutbox = "MailOutbox";
			public static readonly string Parcels = "Parcels";
			public static readonly string TagOrderMapping = "TagOrderMapping";
			public static readonly string Ticket = "Ticket";
			public static readonly string Transactions = "Transactions";
			public static readonly string ApPaymentsCollectionViaApPaymentOrderMapping = "ApPaymentsCollectionViaApPaymentOrderMapping";
			public static readonly string TransactionsCollectionViaApOrderSalesMapping = "TransactionsCollectionViaApOrderSalesMapping";
		}
		#region Static Constructor
		/// <summary>
		/// Initializes the <see cref="ApOrdersEntity"/> class.
		/// </summary>
		/// <remarks>
		///  Static constructor which initializes the custom property hashtable.
		/// </remarks>
		static ApOrdersEntity()
		{
			// The static constructor runs before the class is first used. The field custom
			// property dictionary it creates has no entries.
			SetupCustomPropertyHashtables();
		}
		#endregion


		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ApOrdersEntity"/> class.
		/// </summary>
		public ApOrdersEntity():base()
		{
			// Every constructor runs InitClassEmpty after the base constructor, because the base
			// constructor sets the field state that InitClassEmpty checks.
			InitClassEmpty();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApOrdersEntity"/> class
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApOrdersEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base(fields)
		{
			InitClassEmpty();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApOrdersEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this ApOrdersEntity</param>
		public ApOrdersEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base(validator)
		{
			InitClassEmpty();
		}
		

		/// <summary>Initializes a new instance of the <see cref="ApOrdersEntity"/> class.</summary>
		/// <param name="apAppId">PK value for ApOrders which data should be fetched into this ApOrders object</param>
		public ApOrdersEntity(System.Int32 apAppId):base(apAppId)
		{
			InitClassEmpty();
		}

		/// <summary>Initializes a new instance of the <see cref="ApOrdersEntity"/> class.</summary>
		/// <param name="apAppId">PK value for ApOrders which data should be fetched into this ApOrders object</param>
		/// <param name="validator">The custom validator object for this ApOrdersEntity</param>
		public ApOrdersEntity(System.Int32 apAppId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base(apAppId, validator)
		{
			InitClassEmpty();
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="ApOrdersEntity"/> class
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected ApOrdersEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary> 
		///Get the subtype filter expression
		/// </summary> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate = false)
		{
			// The name passed here must match the entity name given to SetEntityCoreInfo in the
			// static metadata. Otherwise the filter would not select ApOrders rows.
			return ((SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetEntityTypeFilter("ApOrdersEntity", negate);
		}


		#region CreateRelationInfo methods
		/// <summary>Creates an already filled PredicateExpressionBucket which contains all the relation info required to navigate from this object to any other connected object via the specified navigator. 
		///</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHistory()
		{
			return base.CreateRelationInfoForNavigator("History");
		}
		#endregion


#region Custom Methods

		/// <summary>
		/// Method which gets called before the save action is performed. Will ensure the dirty data is valid.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			try
			{
				if (IsDirty)
				{
					// Ts gets a new Guid only when the entity is dirty, so saving an unchanged
					// entity keeps its existing stamp. Any other copy still holding the old Ts
					// value can then be seen to be out of date.
					Ts = Guid.NewGuid();
					// LastModified uses local time from DateTime.Now, not UTC, and is set together
					// with Ts so both mark the same save.
					LastModified = DateTime.Now;
				}

				// The base call runs after the stamps are set, so Ts and LastModified are part of
				// the validated and saved field values.
				base.OnBeforeEntitySave(); //Will validate results.
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.Message);
				throw;
			}
		}

#endregion

		#region EntityCore overrides
		/// <summary>
		/// Gets the instance representing the metadata of this entity
		/// </summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
		}
		#endregion

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();

			// This value is preset only for entities in the New state. Fetched rows keep whatever
			// value they were stored with.
			if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.New)
			{
				((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).ForcedValueWrite(154, (short)1);
			}

			// New entities get empty Shippingdetails, ShippingAddress, BillingAddress and Buyer
			// objects, so callers can fill in their properties at once without null checks.
			// Fetched entities get an empty object only where the stored foreign key was null.
			switch (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).State)
			{
				case SD.LLBLGen.Pro.ORMSupportClasses.EntityState.New:
					Shippingdetails = new ShippingdetailsEntity();
					ShippingAddress = new AddressEntity();
					BillingAddress = new AddressEntity();
					Buyer = new EbayuserEntity();
					break;
				case SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched:
					// TestOriginalFieldValueForNull looks at the value as it was fetched, not as
					// it is now. A fetched row that already has linked shipping details therefore
					// keeps its link instead of getting an empty replacement.
					if (base.TestOriginalFieldValueForNull(ApOrdersFieldIndex.ShippingDetailsId))
						Shippingdetails = new ShippingdetailsEntity();
					if (base.TestOriginalFieldValueForNull(ApOrdersFieldIndex.ShippingAddressID))
						ShippingAddress = new AddressEntity();
					if (base.TestOriginalFieldValueForNull(ApOrdersFieldIndex.BillingAddressDBID))
						BillingAddress = new AddressEntity();
					if (base.TestOriginalFieldValueForNull(ApOrdersFieldIndex.BuyerDbID))
						Buyer = new EbayuserEntity();
					break;
			}
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.ApOrdersRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary> The PrefetchPathElement object at one end of the relation, which can be used to fetch the related entity (or entity collection) ApOrders</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHistory
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("History", CommonEntityBase.CreateEntityCollection<HistoryEntity>()); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The DontSendAutoEmails property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."DontSendAutoEmails".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean DontSendAutoEmails
		{
			get { return (bool)GetValue((int)ApOrdersFieldIndex.DontSendAutoEmails, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.DontSendAutoEmails, value); }
		}

		/// <summary> The HasBuyerMessage property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."HasBuyerMessage".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean HasBuyerMessage
		{
			get { return (bool)GetValue((int)ApOrdersFieldIndex.HasBuyerMessage, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.HasBuyerMessage, value); }
		}

		/// <summary> The IsCustomerActionAwaiting property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."IsCustomerActionAwaiting".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsCustomerActionAwaiting
		{
			get { return (bool)GetValue((int)ApOrdersFieldIndex.IsCustomerActionAwaiting, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.IsCustomerActionAwaiting, value); }
		}

		/// <summary> The InvoiceLocked property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."InvoiceLocked".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean InvoiceLocked
		{
			get { return (bool)GetValue((int)ApOrdersFieldIndex.InvoiceLocked, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.InvoiceLocked, value); }
		}

		/// <summary> The InvoiceRevision property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."InvoiceRevision".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 InvoiceRevision
		{
			get { return (short)GetValue((int)ApOrdersFieldIndex.InvoiceRevision, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.InvoiceRevision, value); }
		}

		/// <summary> The ShippingOriginCountryCode property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."ShippingOriginCountryCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ShippingOriginCountryCode
		{
			get { return (System.String)GetValue((int)ApOrdersFieldIndex.ShippingOriginCountryCode, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.ShippingOriginCountryCode, value); }
		}

		/// <summary> The ShippingOriginWarehouseCode property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."ShippingOriginWarehouseCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ShippingOriginWarehouseCode
		{
			get { return (System.String)GetValue((int)ApOrdersFieldIndex.ShippingOriginWarehouseCode, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.ShippingOriginWarehouseCode, value); }
		}

		/// <summary> The ExternalOrderID property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."ExternalOrderID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ExternalOrderID
		{
			get { return (System.String)GetValue((int)ApOrdersFieldIndex.ExternalOrderID, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.ExternalOrderID, value); }
		}

		/// <summary> The InvoiceUploadedState property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."InvoiceUploadedState".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 InvoiceUploadedState
		{
			get { return (short)GetValue((int)ApOrdersFieldIndex.InvoiceUploadedState, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.InvoiceUploadedState, value); }
		}

		/// <summary> The LastInvoiceDataModified property of the Entity ApOrders<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrders"."LastInvoiceDataModified".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime LastInvoiceDataModified
		{
			get { return (System.DateTime)GetValue((int)ApOrdersFieldIndex.LastInvoiceDataModified, true); }
			set	{ SetValue((int)ApOrdersFieldIndex.LastInvoiceDataModified, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HistoryEntity' which are related to this entity via a one-to-many relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HistoryEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity> History
		{
			// The collection is created on first access and cached in _history. Later reads return
			// the same instance.
			get	{ return GetOrCreateEntityCollection<HistoryEntity, ElviZa.DAL.FactoryClasses.HistoryEntityFactory>("Document", true, false, ref _history); }
		}
		#endregion
		#region Custom Property Declarations
		/// <summary> The Shipping Discount Option of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public ElviZa.DAL.TypeClasses.OrderShippingDiscountOptionTypeCode AppShippingDiscountOption
		{
			get { return (ElviZa.DAL.TypeClasses.OrderShippingDiscountOptionTypeCode)this.AppShippingDiscountOptionBV; }
			set	{ this.AppShippingDiscountOptionBV = (int)value; }
		}

		/// <summary> The Currency Code of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public eBay.Service.Core.Soap.CurrencyCodeType OrderCurrencyCode
		{
			get 
			{ 
				try
				{
					// The check matches the enum name exactly, including case. For example, "EUR"
					// parses to EUR, while "eur" or a code the enum lacks returns CustomCode. If
					// CurrencyCode is null, IsDefined throws, and the catch below falls back to
					// the integer column.
					if (System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.CurrencyCodeType), CurrencyCode))
						return (eBay.Service.Core.Soap.CurrencyCodeType) Enum.Parse(typeof(eBay.Service.Core.Soap.CurrencyCodeType), CurrencyCode);
					else
						return eBay.Service.Core.Soap.CurrencyCodeType.CustomCode;
				}
				catch(Exception ex)
				{
					System.Diagnostics.Trace.WriteLine(ex.ToString());
					// This fallback is used only when reading the string column throws. In that
					// case the currency comes from OrderCurrencyBaseValue.
					return Convert.ConvertDbIntToCurrencyCode(this.OrderCurrencyBaseValue);
				}
			}
			set 
			{ 
				// The setter writes both the integer and the string form so that the two columns
				// stay consistent. The getter reads the string form first.
				this.OrderCurrencyBaseValue = Convert.ConvertCurrencyCodeToDbInt(value);
				this.CurrencyCode = value.ToString();
			}
		}

		/// <summary> The Order Type of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public ElviZa.DAL.TypeClasses.OrderTypeCode OrderType
		{
			get 
			{ 
				// Integers that have no matching OrderTypeCode member return Unknown instead of an
				// undefined enum value.
				if (System.Enum.IsDefined(typeof(ElviZa.DAL.TypeClasses.OrderTypeCode), OrderTypeBasevalue))
					return (ElviZa.DAL.TypeClasses.OrderTypeCode)OrderTypeBasevalue;
				else
					return ElviZa.DAL.TypeClasses.OrderTypeCode.Unknown;
			}
			set { this.OrderTypeBasevalue = (int)value; }
		}

		/// <summary> Payment Type of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public ElviZa.DAL.TypeClasses.PaymentType UsedPaymentType
		{
			get 
			{ 
				// Integers that have no matching PaymentType member return NotKnown instead of an
				// undefined enum value.
				if (System.Enum.IsDefined(typeof(ElviZa.DAL.TypeClasses.PaymentType), UsedPaymentTypeBaseValue))
					return (ElviZa.DAL.TypeClasses.PaymentType)UsedPaymentTypeBaseValue;
				else
					return ElviZa.DAL.TypeClasses.PaymentType.NotKnown;
			}
			set { this.UsedPaymentTypeBaseValue = (int)value; }
		}

		/// <summary> The Order Status of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public ElviZa.DAL.TypeClasses.OrderStatusTypeCode OrderStatus
		{
			// Unlike OrderType and UsedPaymentType, this property has no IsDefined check. Any
			// stored integer is cast as it is, even one that matches no OrderStatusTypeCode
			// member.
			get { return (ElviZa.DAL.TypeClasses.OrderStatusTypeCode)this.OrderStatusBaseValue; }
			set { this.OrderStatusBaseValue = (int)value; }
		}

		/// <summary> The Payment Method Used of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public eBay.Service.Core.Soap.BuyerPaymentMethodCodeType PaymentMethodUsed
		{
			// The stored integer is cast directly to the eBay enum with no range check.
			get { return (eBay.Service.Core.Soap.BuyerPaymentMethodCodeType)this.PaymentMethodUsedBaseValue; }
			set { this.PaymentMethodUsedBaseValue = (int)value; }
		}

		/// <summary> The Payment Status of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public ElviZa.DAL.TypeClasses.PaymentStatusCodeType EbayPaymentStatus
		{
			get { return (ElviZa.DAL.TypeClasses.PaymentStatusCodeType)this.EbayPaymentStatusBaseValue; }
			set { this.EbayPaymentStatusBaseValue = (int)value; }
		}

		/// <summary> The Checkout Status of the ApOrder as actually used, taken from the implementation of the IApOrder interface. </summary>
		public ElviZa.DAL.TypeClasses.CheckoutStatusCodeType CheckoutStatus
		{
			get { return (ElviZa.DAL.TypeClasses.CheckoutStatusCodeType)this.CheckoutStatusBaseValue; }
			set { this.CheckoutStatusBaseValue = (int)value; }
		}

		/// <summary> The Site Code of the ApOrder as actually used, taken from the implementation of the IApOrder interface. Sets the underlying Site Id. </summary>
		public eBay.Service.Core.Soap.SiteCodeType SiteCode
		{
			get 
			{
				// The site is stored as the integer SiteId. Reading and writing both go through
				// Convert, so SiteCode and SiteId always describe the same value.
				return ElviZa.DAL.Convert.ConvertDbIntToSiteCode(this.SiteId);
			}
			set
			{
				this.SiteId = ElviZa.DAL.Convert.ConvertSiteCodeToDbInt(value);
			}
		}

		/// <summary> Gets the Shipping Service Selecetd Optionsas a ShippingServiceOptiosnType</summary>
		public eBay.Service.Core.Soap.ShippingServiceOptionsType GetShippingServiceSelected()
		{
			// The selected shipping service is kept as a string in ShippingServiceSelectedBV. This
			// getter and the setter below convert it in both directions through MappingUtility.
			return ElviZa.DAL.Utility.MappingUtility.ToShippingServiceOptions(this.ShippingServiceSelectedBV);
		}

		/// <summary> Sets the Shipping Service Selecetd. </summary>
		public void SetShippingServiceSelected(eBay.Service.Core.Soap.ShippingServiceOptionsType x_ShippingService)
		{
			this.ShippingServiceSelectedBV = ElviZa.DAL.Utility.MappingUtility.ToString(x_ShippingService);
		}

		#endregion

		#region Included Code

		#endregion

		#region Static meta-data

		/// <summary>The State property of the Entity ApOrders</summary>
		public virtual System.Int32 State
		{
			get { return (System.Int32)GetValue((int)ApOrdersFieldIndex.State, true); }
			set { SetValue((int)ApOrdersFieldIndex.State, value); }
		}

		/// <summary>The Folder property of the Entity ApOrders</summary>
		public virtual System.Int32 Folder
		{
			get { return (System.Int32)GetValue((int)ApOrdersFieldIndex.Folder, true); }
			set { SetValue((int)ApOrdersFieldIndex.Folder, value); }
		}

		/// <summary>The OrganisationIdentifiedTransactionId property of the Entity ApOrders</summary>
		public virtual System.String OrganisationIdentifiedTransactionId
		{
			get { return (System.String)GetValue((int)ApOrdersFieldIndex.OrganisationIdentifiedTransactionId, true); }
			set { SetValue((int)ApOrdersFieldIndex.OrganisationIdentifiedTransactionId, value); }
		}

		/// <summary>The MarketPlaceCode property of the Entity ApOrders</summary>
		public virtual System.Int32 MarketPlaceCode
		{
			get { return (System.Int32)GetValue((int)ApOrdersFieldIndex.MarketPlaceCode, true); }
			set { SetValue((int)ApOrdersFieldIndex.MarketPlaceCode, value); }
		}


		/// <summary>The OrdersConfigParts property of the Entity ApOrders</summary>
		public virtual System.Nullable<System.Int32> OrdersConfigParts
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ApOrdersFieldIndex.OrdersConfigParts, false); }
			set { SetValue((int)ApOrdersFieldIndex.OrdersConfigParts, value); }
		}

		/// <summary>The IncludeParcelBuilder property of the Entity ApOrders</summary>
		public virtual System.Boolean IncludeParcelBuilder
		{
			get { return (System.Boolean)GetValue((int)ApOrdersFieldIndex.IncludeParcelBuilder, true); }
			set { SetValue((int)ApOrdersFieldIndex.IncludeParcelBuilder, value); }
		}


		/// <summary>The OrderInvoiceUploadedDuration property of the Entity ApOrders</summary>
		public virtual System.Nullable<System.Int32> OrderInvoiceUploadedDuration
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ApOrdersFieldIndex.OrderInvoiceUploadedDuration, false); }
			set { SetValue((int)ApOrdersFieldIndex.OrderInvoiceUploadedDuration, value); }
		}


		/// <summary>The PathName property of the Entity ApOrders</summary>
		public virtual System.String PathName
		{
			get { return (System.String)GetValue((int)ApOrdersFieldIndex.PathName, true); }
			set { SetValue((int)ApOrdersFieldIndex.PathName, value); }
		}


		/// <summary>The StateRemarksServerForceUpload property of the Entity ApOrders</summary>
		public virtual System.Boolean StateRemarksServerForceUpload
		{
			get { return (System.Boolean)GetValue((int)ApOrdersFieldIndex.StateRemarksServerForceUpload, true); }
			set { SetValue((int)ApOrdersFieldIndex.StateRemarksServerForceUpload, value); }
		}

		/// <summary>The OwnerAppUserDBID property of the Entity ApOrders: the application user the order is handed to (null: none)</summary>
		public virtual System.Nullable<System.Int32> OwnerAppUserDBID
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ApOrdersFieldIndex.OwnerAppUserDBID, false); }
			set { SetValue((int)ApOrdersFieldIndex.OwnerAppUserDBID, value); }
		}

		/// <summary>Private class which holds the static meta-data of the ApOrders entity type.</summary>
		protected class ApOrdersEntityStaticMetaData : DocumentEntity.DocumentEntityStaticMetaData
		{
			/// <summary>Initializes the meta-data of the ApOrders entity type.</summary>
			public ApOrdersEntityStaticMetaData()
			{
				// The entity is registered as a subtype of DocumentEntity with target-per-entity
				// inheritance, so its fields span the document table and the ApOrders table.
				SetEntityCoreInfo("ApOrdersEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetPerEntity, true, (int)ElviZa.DAL.EntityType.ApOrdersEntity, typeof(ApOrdersEntity), typeof(ElviZa.DAL.FactoryClasses.ApOrdersEntityFactory), false);
				AddNavigatorMetaData<ApOrdersEntity, ConfigPartsEntity>("ConfigParts", "", (a, b) => a._configParts = b, a => a._configParts, (a, b) => a.ConfigParts = b, ElviZa.DAL.RelationClasses.StaticApOrdersRelations.ConfigPartsEntityUsingOrdersConfigPartsStatic, () => new ElviZa.DAL.RelationClasses.ApOrdersRelations().ConfigPartsEntityUsingOrdersConfigParts, null, new int[] { (int)ApOrdersFieldIndex.OrdersConfigParts }, null, true, (int)ElviZa.DAL.EntityType.ConfigPartsEntity);
				AddNavigatorMetaData<ApOrdersEntity, ApOrderFullFillmentDetailsEntity>("ApOrderFullFillmentDetails", "", (a, b) => a._apOrderFullFillmentDetails = b, a => a._apOrderFullFillmentDetails, (a, b) => a.ApOrderFullFillmentDetails = b, ElviZa.DAL.RelationClasses.StaticApOrdersRelations.ApOrderFullFillmentDetailsEntityUsingApOrderIdStatic, () => new ElviZa.DAL.RelationClasses.ApOrdersRelations().ApOrderFullFillmentDetailsEntityUsingApOrderId, null, null, null, true, (int)ElviZa.DAL.EntityType.ApOrderFullFillmentDetailsEntity);
				AddNavigatorMetaData<ApOrdersEntity, ElviZa.DAL.HelperClasses.EntityCollection<PickItemEntity>>("PickItem", a => a._pickItem, (a, b) => a._pickItem = b, a => a.PickItem, () => new ElviZa.DAL.RelationClasses.ApOrdersRelations().PickItemEntityUsingOrderDBID, typeof(PickItemEntity), (int)ElviZa.DAL.EntityType.PickItemEntity);
				// This registers the "History" navigator. GetRelationInfoHistory and
				// PrefetchPathHistory refer to it by this exact string, so all three names must
				// stay the same.
				AddNavigatorMetaData<ApOrdersEntity, ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity>>("History", a => a._history, (a, b) => a._history = b, a => a.History, () => new ElviZa.DAL.RelationClasses.ApOrdersRelations().HistoryEntityUsingOrderDBID, typeof(HistoryEntity), (int)ElviZa.DAL.EntityType.HistoryEntity);
			}
		}
		#endregion
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PickItem' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPickItem() { return CreateRelationInfoForNavigator("PickItem"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PickItem' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPickItem { get { return _staticMetaData.GetPrefetchPathElement("PickItem", CommonEntityBase.CreateEntityCollection<PickItemEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'PickItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PickItemEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<PickItemEntity> PickItem
		{
			get { return GetOrCreateEntityCollection<PickItemEntity, ElviZa.DAL.FactoryClasses.PickItemEntityFactory>("Order", true, false, ref _pickItem); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ConfigParts' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoConfigParts() { return CreateRelationInfoForNavigator("ConfigParts"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ConfigParts' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathConfigParts { get { return _staticMetaData.GetPrefetchPathElement("ConfigParts", CommonEntityBase.CreateEntityCollection<ConfigPartsEntity>()); } }

		/// <summary>Gets / sets related entity of type 'ConfigPartsEntity' which has to be set using a fetch action earlier.</summary>
		public virtual ConfigPartsEntity ConfigParts
		{
			get { return _configParts; }
			set { SetSingleRelatedEntityNavigator(value, "ConfigParts"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApOrderFullFillmentDetails' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApOrderFullFillmentDetails() { return CreateRelationInfoForNavigator("ApOrderFullFillmentDetails"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrderFullFillmentDetails' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApOrderFullFillmentDetails { get { return _staticMetaData.GetPrefetchPathElement("ApOrderFullFillmentDetails", CommonEntityBase.CreateEntityCollection<ApOrderFullFillmentDetailsEntity>()); } }

		/// <summary>Gets / sets related entity of type 'ApOrderFullFillmentDetailsEntity' (1:1 over ApOrderFullFillmentDetails.ApOrderId) which has to be set using a fetch action earlier.</summary>
		public virtual ApOrderFullFillmentDetailsEntity ApOrderFullFillmentDetails
		{
			get { return _apOrderFullFillmentDetails; }
			set { SetSingleRelatedEntityNavigator(value, "ApOrderFullFillmentDetails"); }
		}
	}
}
