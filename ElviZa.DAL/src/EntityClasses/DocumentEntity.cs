using System;
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;
using Debug = System.Diagnostics.Trace;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Document'.<br/><br/></summary>
	[Serializable]
	[DataContract()]
	public partial class DocumentEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<DocumentStatusEntity> _documentStatus;
		private DbuserEntity _dbUser;
		private PickListEntity _pickList;
		private EntityCollection<ApOrderRelationEntity> _apOrderRelation;
		private EntityCollection<ApOrderRelationEntity> _apOrderParentRelation;
		private EntityCollection<ApOrderSalesMappingEntity> _apOrderSalesMapping;
		private EntityCollection<ApPaymentOrderMappingEntity> _apPaymentOrderMapping;
		private EntityCollection<MailInboxEntity> _mailInbox;
		private EntityCollection<MailOutboxEntity> _mailOutbox;
		private EntityCollection<ParcelEntity> _parcels;
		private EntityCollection<TagOrderMappingEntity> _tagOrderMapping;
		private EntityCollection<TicketEntity> _ticket;
		private EntityCollection<TransactionsEntity> _transactions;
		private EntityCollection<ApPaymentsEntity> _apPaymentsCollectionViaApPaymentOrderMapping;
		private EntityCollection<TransactionsEntity> _transactionsCollectionViaApOrderSalesMapping;
		private AddressEntity _billingAddress;
		private AddressEntity _payPalAddress;
		private AddressEntity _sellerAddress;
		private AddressEntity _shippingAddress;
		private AddressEntity _supplierAddress;
		private EbayuserEntity _buyer;
		private ShippingdetailsEntity _shippingdetails;
		private StockEntity _stock;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// One metadata instance is shared by all DocumentEntity objects and built once when the
		/// type is first used.
		/// </summary>
		private static DocumentEntityStaticMetaData _staticMetaData = new DocumentEntityStaticMetaData();
		/// <summary>
		/// One relations instance is shared by every caller of Relations.
		/// </summary>
		private static DocumentRelations _relationsFactory = new DocumentRelations();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or any derived entity class, is constructed. </summary>
		static DocumentEntity()
		{
			// The static constructor fills the custom-property tables before the first instance
			// exists. It runs once per AppDomain.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentEntity"/> class.</summary>
		public DocumentEntity():base()
		{
			// A new, empty entity is set up with no validator and freshly created fields.
			this.InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocumentEntity(IEntityFields2 fields):base()
		{
			// The caller's fields are used as they are. Their State decides whether DocType gets
			// stamped.
			this.InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this DocumentEntity</param>
		public DocumentEntity(IValidator validator):base()
		{
			this.InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="DocumentEntity"/> class.</summary>
		/// <param name="apAppId">PK value for Document which data should be fetched into this Document object</param>
		public DocumentEntity(System.Int32 apAppId):this(apAppId, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentEntity"/> class.</summary>
		/// <param name="apAppId">PK value for Document which data should be fetched into this Document object</param>
		/// <param name="validator">The custom validator object for this DocumentEntity</param>
		public DocumentEntity(System.Int32 apAppId, IValidator validator):base()
		{
			this.InitClassEmpty(validator, null);
			// The primary key is set after initialization, because SetValue needs this.Fields to
			// exist. This only assigns the key; nothing here fetches the row.
			this.ApAppId = apAppId;
	
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected DocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new predicate expression which filters on the entity type of this entity.</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false). </param>
		/// <returns>ready to use predicate expression</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate=false)
		{
			// The filter limits a query to rows of the DocumentEntity type within the inheritance
			// hierarchy. With negate true it selects every other type.
			return ((IInheritanceInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetEntityTypeFilter("DocumentEntity", negate);
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApOrderRelation' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApOrderRelation() { return CreateRelationInfoForNavigator("ApOrderRelation"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApOrderRelation' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApOrderParentRelation() { return CreateRelationInfoForNavigator("ApOrderParentRelation"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApOrderSalesMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApOrderSalesMapping() { return CreateRelationInfoForNavigator("ApOrderSalesMapping"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApPaymentOrderMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApPaymentOrderMapping() { return CreateRelationInfoForNavigator("ApPaymentOrderMapping"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MailInbox' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMailInbox() { return CreateRelationInfoForNavigator("MailInbox"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MailOutbox' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMailOutbox() { return CreateRelationInfoForNavigator("MailOutbox"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Parcel' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoParcels() { return CreateRelationInfoForNavigator("Parcels"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'TagOrderMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTagOrderMapping() { return CreateRelationInfoForNavigator("TagOrderMapping"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Ticket' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTicket() { return CreateRelationInfoForNavigator("Ticket"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Transactions' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions() { return CreateRelationInfoForNavigator("Transactions"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApPayments' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApPaymentsCollectionViaApPaymentOrderMapping() { return CreateRelationInfoForNavigator("ApPaymentsCollectionViaApPaymentOrderMapping"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Transactions' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTransactionsCollectionViaApOrderSalesMapping() { return CreateRelationInfoForNavigator("TransactionsCollectionViaApOrderSalesMapping"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Address' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBillingAddress() { return CreateRelationInfoForNavigator("BillingAddress"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Address' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPayPalAddress() { return CreateRelationInfoForNavigator("PayPalAddress"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Address' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSellerAddress() { return CreateRelationInfoForNavigator("SellerAddress"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Address' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoShippingAddress() { return CreateRelationInfoForNavigator("ShippingAddress"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Address' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierAddress() { return CreateRelationInfoForNavigator("SupplierAddress"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ebayuser' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBuyer() { return CreateRelationInfoForNavigator("Buyer"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Shippingdetails' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoShippingdetails() { return CreateRelationInfoForNavigator("Shippingdetails"); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Stock' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStock() { return CreateRelationInfoForNavigator("Stock"); }

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook already
			// sees any injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", "");
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Only these names get an entry. Looking up a field missing from this list in
			// FieldsCustomProperties with the indexer throws KeyNotFoundException.
			string[] fieldNames = { "ApAppId", "OrderId", "OrderTime", "OrderRole", "OrderStatusBaseValue", "AllowPaymentEdit", "PaymentTerms", "OrderCurrencyBaseValue",
				"AdjustmentAmount", "AmountSaved", "SubTotal", "TotalCost", "ShippingCost", "TotalShippingHanldingCost", "AmountPaid", "BuyerDbID", "AppModDate", "AppNotes",
				"AppShippingDate", "AppShippingCarrier", "AppError", "DbUserID", "EnvID", "AppOrderConfirmationSent", "AppPaymentConfirmationSent", "AppShippingConfirmationSent",
				"AppReminderLevel", "AppPaid", "AppShipped", "AppPaymentReceived", "AppOrderProcessingState", "AppReview", "OrderNr", "AppLastRemind", "AppShippingDiscountOptionBV",
				"AppNoAutoUpdate", "SiteId", "Approved", "ShippingDetailsId", "ShippingAddressID", "PostText", "ActualShippingCosts", "CurrencyCode", "PaymentMethod",
				"PaymentMethodCosts", "ShippingServiceDescr", "Archived", "Flag", "AppFeedbackReminderSent", "FeedbackLeft", "FeedbackReceived", "BuyerUserId", "SellerEmail",
				"AppShippingTrackingNumber", "Summary" };
			foreach (string fieldName in fieldNames)
			{
				// Every listed field gets a "Description" key, and it is empty unless set below,
				// so readers can count on the key being present.
				string description = "";
				switch (fieldName)
				{
					case "ApAppId":
						description = "DbID";
						break;
					case "PostText":
						description = "Text, der nach der Artikeltabelle erscheinen soll";
						break;
					case "Summary":
						description = "Kurze Zusammenfassung der Bestellung als Text, die z.B. in der Übersichtliste angezeigt wird.";
						break;
				}
				Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", description);
				// Dictionary.Add throws on a repeated name. A duplicate in fieldNames would make
				// the static constructor fail and leave the type unusable.
				_fieldsCustomProperties.Add(fieldName, fieldHashtable);
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any fields exist, and OnInitialized runs last, after the
			// DocType stamp.
			OnInitializing();
			// Without caller-supplied fields, a fresh field set is created. This must happen
			// before InitClassMembers and the DocType write, since both touch this.Fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// Only the New state is stamped. Fields passed in from a fetch or a clone already
			// carry their DocType and must not be reset to 0.
			if(this.Fields.State==EntityState.New)
			{
				// New entities get DocType 0 written directly, because DocType has no setter.
				// Fetched entities (any other state) keep the stored value, which the
				// TargetPerEntityHierarchy setup in the metadata uses to tell entity types apart.
				this.Fields.ForcedValueWrite((int)DocumentFieldIndex.DocType, (short)0);
			}
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DocumentRelations Relations { get { return _relationsFactory; } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrderRelation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApOrderRelation { get { return _staticMetaData.GetPrefetchPathElement("ApOrderRelation", CommonEntityBase.CreateEntityCollection<ApOrderRelationEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrderRelation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApOrderParentRelation { get { return _staticMetaData.GetPrefetchPathElement("ApOrderParentRelation", CommonEntityBase.CreateEntityCollection<ApOrderRelationEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrderSalesMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApOrderSalesMapping { get { return _staticMetaData.GetPrefetchPathElement("ApOrderSalesMapping", CommonEntityBase.CreateEntityCollection<ApOrderSalesMappingEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApPaymentOrderMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApPaymentOrderMapping { get { return _staticMetaData.GetPrefetchPathElement("ApPaymentOrderMapping", CommonEntityBase.CreateEntityCollection<ApPaymentOrderMappingEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MailInbox' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMailInbox { get { return _staticMetaData.GetPrefetchPathElement("MailInbox", CommonEntityBase.CreateEntityCollection<MailInboxEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MailOutbox' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMailOutbox { get { return _staticMetaData.GetPrefetchPathElement("MailOutbox", CommonEntityBase.CreateEntityCollection<MailOutboxEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Parcel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathParcels { get { return _staticMetaData.GetPrefetchPathElement("Parcels", CommonEntityBase.CreateEntityCollection<ParcelEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TagOrderMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTagOrderMapping { get { return _staticMetaData.GetPrefetchPathElement("TagOrderMapping", CommonEntityBase.CreateEntityCollection<TagOrderMappingEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ticket' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTicket { get { return _staticMetaData.GetPrefetchPathElement("Ticket", CommonEntityBase.CreateEntityCollection<TicketEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Transactions' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactions { get { return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApPayments' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApPaymentsCollectionViaApPaymentOrderMapping { get { return _staticMetaData.GetPrefetchPathElement("ApPaymentsCollectionViaApPaymentOrderMapping", CommonEntityBase.CreateEntityCollection<ApPaymentsEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Transactions' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactionsCollectionViaApOrderSalesMapping { get { return _staticMetaData.GetPrefetchPathElement("TransactionsCollectionViaApOrderSalesMapping", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Address' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBillingAddress { get { return _staticMetaData.GetPrefetchPathElement("BillingAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Address' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayPalAddress { get { return _staticMetaData.GetPrefetchPathElement("PayPalAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Address' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSellerAddress { get { return _staticMetaData.GetPrefetchPathElement("SellerAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Address' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathShippingAddress { get { return _staticMetaData.GetPrefetchPathElement("ShippingAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Address' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierAddress { get { return _staticMetaData.GetPrefetchPathElement("SupplierAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Ebayuser' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBuyer { get { return _staticMetaData.GetPrefetchPathElement("Buyer", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Shippingdetails' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetails { get { return _staticMetaData.GetPrefetchPathElement("Shippingdetails", CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Stock' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStock { get { return _staticMetaData.GetPrefetchPathElement("Stock", CommonEntityBase.CreateEntityCollection<StockEntity>()); } }

		/// <summary>Returns the custom properties defined in the ObjectContext assembly for this entity. Is only filled with custom properties if the ObjectContext assembly is used in the project.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties defined in the ObjectContext assembly for the fields of this entity. Is only filled with entries if the ObjectContext assembly is used in the project.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		#region Custom Entity code

		/// <summary>
		/// The document's buyer (Buyer, fetched with it) is an Amazon customer (the Amazon flag the
		/// Amazon buyer folders filter on); false while the buyer is not fetched.
		/// </summary>
		public bool EbayUserIsMyAmazonBayerId()
		{
			return this.Buyer != null && this.Buyer.Amazon;
		}

		public OrderShippingDiscountOptionTypeCode AppShippingDiscountOption
		{
			// This is an unchecked cast with no range check. Any stored integer comes back as an
			// enum value, even one the enum does not define.
			get	{ return (OrderShippingDiscountOptionTypeCode) this.AppShippingDiscountOptionBV; }
			set { this.AppShippingDiscountOptionBV = (Int32) value; }
		}

		public CurrencyCodeType OrderCurrencyCode
		{
			get
			{
				try
				{
					// Enum.IsDefined with a string matches enum names exactly and is
					// case-sensitive. "EUR" parses, while "eur", "978" or an empty string are not
					// names and fall to the EUR default below. A null CurrencyCode makes IsDefined
					// throw, which the catch turns into the integer fallback.
					if (Enum.IsDefined(typeof(CurrencyCodeType), this.CurrencyCode))
						return (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), this.CurrencyCode);
					else
						return CurrencyCodeType.EUR; 
				}
				catch (Exception ex)
				{
					// The exception is only traced and not rethrown, so a bad CurrencyCode never
					// breaks reading the currency.
					Debug.WriteLine(ex.ToString());
				}
				// Reached only when the string path threw (for example on a null CurrencyCode).
				// The legacy integer column then decides the currency.
				return Convert.ConvertDbIntToCurrencyCode(this.OrderCurrencyBaseValue);
			}
			set
			{
				// The setter writes both the integer column and the string column. The getter
				// prefers the string, so writing only one would leave them disagreeing.
				this.OrderCurrencyBaseValue = Convert.ConvertCurrencyCodeToDbInt(value);
				this.CurrencyCode =  value.ToString();
			}
		}    

		public OrderTypeCode OrderType
		{
			get	
			{
				// Stored values that the enum does not define read as Unknown, not as a raw
				// number. The setter performs no such check.
				if (Enum.IsDefined(typeof(OrderTypeCode), this.OrderTypeBasevalue))
					return (OrderTypeCode)this.OrderTypeBasevalue; 
				else
					return OrderTypeCode.Unknown;
			}
			set { this.OrderTypeBasevalue = (Int32) value; }
		}    
    
		public PaymentType UsedPaymentType
		{
			get	
			{
				// Undefined stored values map to PaymentType.Unknown. Only defined values are cast
				// through.
				if (Enum.IsDefined(typeof(PaymentType), this.UsedPaymentTypeBaseValue))
					return (PaymentType) this.UsedPaymentTypeBaseValue;
				else
					return PaymentType.Unknown;	
			}
			set { this.UsedPaymentTypeBaseValue = (Int32) value; }
		}    

		public OrderStatusTypeCode OrderStatus
		{
			// Unlike OrderType, this cast is unchecked. An undefined integer in the column is
			// returned as an unnamed OrderStatusTypeCode value.
			get	{ return (OrderStatusTypeCode) this.OrderStatusBaseValue; }
			set { this.OrderStatusBaseValue = (Int32) value; }
		}

		public BuyerPaymentMethodCodeType PaymentMethodUsed
		{
			// This is an unchecked cast into the eBay SDK enum, so the stored integer must follow
			// that enum's numbering.
			get	{ return (BuyerPaymentMethodCodeType) this.PaymentMethodUsedBaseValue; }
			set { this.PaymentMethodUsedBaseValue = (Int32) value; }
		}
		
		/// <summary>
		/// The type is fully qualified because the eBay SDK namespace imported above has a type of
		/// the same name, and the short name would be ambiguous.
		/// </summary>
		public ElviZa.DAL.TypeClasses.PaymentStatusCodeType EbayPaymentStatus
		{
			get	{ return (ElviZa.DAL.TypeClasses.PaymentStatusCodeType) this.EbayPaymentStatusBaseValue; }
			set { this.EbayPaymentStatusBaseValue = (Int32) value; }
		}
		
		/// <summary>
		/// The type is fully qualified for the same reason: the eBay SDK also defines
		/// CheckoutStatusCodeType.
		/// </summary>
		public ElviZa.DAL.TypeClasses.CheckoutStatusCodeType CheckoutStatus
		{
			get	{ return (ElviZa.DAL.TypeClasses.CheckoutStatusCodeType) this.CheckoutStatusBaseValue; }
			set { this.CheckoutStatusBaseValue = (Int32) value; }
		}

		public SiteCodeType SiteCode
		{
			// Convert here is the project's own mapping class, not System.Convert, which has no
			// site-code methods. The SiteCode column stores the project's integer, not the SDK
			// enum value.
			get	{ return Convert.ConvertDbIntToSiteCode(this.SiteId); }
			set { this.SiteId = Convert.ConvertSiteCodeToDbInt(value); }
		}

		public eBay.Service.Core.Soap.ShippingServiceOptionsType GetShippingServiceSelected()
		{
			// The selected shipping service is kept as one string column. MappingUtility turns it
			// back into the SDK options object on every call, so changes to the returned object
			// are not stored until SetShippingServiceSelected is called.
			return ElviZa.DAL.Utility.MappingUtility.ToShippingServiceOptions(this.ShippingServiceSelectedBV);
		}
        
		public void SetShippingServiceSelected(eBay.Service.Core.Soap.ShippingServiceOptionsType x_ShippingService)
		{
			// The whole options object is flattened into ShippingServiceSelectedBV. Read and write
			// must go through the same MappingUtility pair to round-trip.
			this.ShippingServiceSelectedBV = ElviZa.DAL.Utility.MappingUtility.ToString(x_ShippingService); 
		}

		protected override void OnBeforeEntitySave()
		{
			try
			{
				// Ts and LastModified change only when some field changed. Saving an unchanged
				// entity leaves its version stamp alone.
				if (this.IsDirty)
				{
					// Every changed save gets a new random Guid in Ts. Two saves never share a
					// stamp, so Ts works as a version value rather than a time.
					this.Ts = Guid.NewGuid();
					// LastModified is local machine time (DateTime.Now), not UTC.
					this.LastModified = DateTime.Now;
				}
				// The stamps are written before the base hook runs, so they are already set when
				// the base class handles the save.
				base.OnBeforeEntitySave();
			}
			catch (Exception ex)
			{
				// Any exception here, including one from the base hook, is written to the
				// trace and rethrown, so the save does not carry on.
				System.Diagnostics.Trace.WriteLine(ex.Message);
				throw;
			}
		}
		#endregion

		#region Class Property Declarations
		/// <summary> Gets / sets the related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity BillingAddress
		{
			get { return _billingAddress; }
			// Assigning goes through the navigator setter, which also updates BillingAddressDBID.
			// Assigning null detaches the related entity.
			set	{ SetSingleRelatedEntityNavigator(value, "BillingAddress"); }
		}
		/// <summary> Gets / sets the related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity PayPalAddress
		{
			get { return _payPalAddress; }
			set	{ SetSingleRelatedEntityNavigator(value, "PayPalAddress"); }
		}
		/// <summary> Gets / sets the related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity SellerAddress
		{
			get { return _sellerAddress; }
			set	{ SetSingleRelatedEntityNavigator(value, "SellerAddress"); }
		}
		/// <summary> Gets / sets the related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity ShippingAddress
		{
			get { return _shippingAddress; }
			set	{ SetSingleRelatedEntityNavigator(value, "ShippingAddress"); }
		}
		/// <summary> Gets / sets the related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity SupplierAddress
		{
			get { return _supplierAddress; }
			set	{ SetSingleRelatedEntityNavigator(value, "SupplierAddress"); }
		}
		/// <summary> Gets / sets the related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual EbayuserEntity Buyer
		{
			get { return _buyer; }
			// Setting Buyer also updates BuyerDbID and the buyer's "ApOrders" side.
			set	{ SetSingleRelatedEntityNavigator(value, "Buyer"); }
		}
		/// <summary> Gets / sets the related entity of type 'ShippingdetailsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual ShippingdetailsEntity Shippingdetails
		{
			get { return _shippingdetails; }
			set	{ SetSingleRelatedEntityNavigator(value, "Shippingdetails"); }
		}
		/// <summary> Gets / sets the related entity of type 'StockEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual StockEntity Stock
		{
			get { return _stock; }
			// Setting Stock also updates SN_StockDBID.
			set	{ SetSingleRelatedEntityNavigator(value, "Stock"); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ApOrderRelationEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ApOrderRelationEntity))]
		public virtual EntityCollection<ApOrderRelationEntity> ApOrderRelation
		{
			// The collection is created lazily on first read and cached in the backing field, so
			// this property never returns null. "Document" is the field on ApOrderRelationEntity
			// that points back here.
			get { return GetOrCreateEntityCollection<ApOrderRelationEntity, ApOrderRelationEntityFactory>("Document", true, false, ref _apOrderRelation); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ApOrderRelationEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ApOrderRelationEntity))]
		public virtual EntityCollection<ApOrderRelationEntity> ApOrderParentRelation
		{
			// This uses the same entity type as ApOrderRelation but a different back-reference
			// ("DocumentParent"), so the two collections never mix.
			get { return GetOrCreateEntityCollection<ApOrderRelationEntity, ApOrderRelationEntityFactory>("DocumentParent", true, false, ref _apOrderParentRelation); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ApOrderSalesMappingEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ApOrderSalesMappingEntity))]
		public virtual EntityCollection<ApOrderSalesMappingEntity> ApOrderSalesMapping
		{
			get { return GetOrCreateEntityCollection<ApOrderSalesMappingEntity, ApOrderSalesMappingEntityFactory>("ApOrders", true, false, ref _apOrderSalesMapping); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ApPaymentOrderMappingEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ApPaymentOrderMappingEntity))]
		public virtual EntityCollection<ApPaymentOrderMappingEntity> ApPaymentOrderMapping
		{
			get { return GetOrCreateEntityCollection<ApPaymentOrderMappingEntity, ApPaymentOrderMappingEntityFactory>("Order", true, false, ref _apPaymentOrderMapping); }
		}
		/// <summary> Gets / sets the related entity collection of type 'MailInboxEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(MailInboxEntity))]
		public virtual EntityCollection<MailInboxEntity> MailInbox
		{
			// An empty name means MailInboxEntity has no navigator back to this document. Adding a
			// mail here does not set a reference on the mail.
			get { return GetOrCreateEntityCollection<MailInboxEntity, MailInboxEntityFactory>("", false, false, ref _mailInbox); }
		}
		/// <summary> Gets / sets the related entity collection of type 'MailOutboxEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(MailOutboxEntity))]
		public virtual EntityCollection<MailOutboxEntity> MailOutbox
		{
			get { return GetOrCreateEntityCollection<MailOutboxEntity, MailOutboxEntityFactory>("", false, false, ref _mailOutbox); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ParcelEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ParcelEntity))]
		public virtual EntityCollection<ParcelEntity> Parcels
		{
			get { return GetOrCreateEntityCollection<ParcelEntity, ParcelEntityFactory>("ShippingNote", true, false, ref _parcels); }
		}
		/// <summary> Gets / sets the related entity collection of type 'TagOrderMappingEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(TagOrderMappingEntity))]
		public virtual EntityCollection<TagOrderMappingEntity> TagOrderMapping
		{
			get { return GetOrCreateEntityCollection<TagOrderMappingEntity, TagOrderMappingEntityFactory>("", false, false, ref _tagOrderMapping); }
		}
		/// <summary> Gets / sets the related entity collection of type 'TicketEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(TicketEntity))]
		public virtual EntityCollection<TicketEntity> Ticket
		{
			get { return GetOrCreateEntityCollection<TicketEntity, TicketEntityFactory>("", false, false, ref _ticket); }
		}
		/// <summary> Gets / sets the related entity collection of type 'TransactionsEntity', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(TransactionsEntity))]
		public virtual EntityCollection<TransactionsEntity> Transactions
		{
			get { return GetOrCreateEntityCollection<TransactionsEntity, TransactionsEntityFactory>("", false, false, ref _transactions); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ApPaymentsEntity' using a relation of type 'n:m', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ApPaymentsEntity))]
		public virtual EntityCollection<ApPaymentsEntity> ApPaymentsCollectionViaApPaymentOrderMapping
		{
			// The true flag marks this as an n:m collection filled through ApPaymentOrderMapping.
			// Rows come from a fetch or prefetch, not from linking by hand.
			get { return GetOrCreateEntityCollection<ApPaymentsEntity, ApPaymentsEntityFactory>("ApOrdersCollectionViaApPaymentOrderMapping", false, true, ref _apPaymentsCollectionViaApPaymentOrderMapping); }
		}
		/// <summary> Gets / sets the related entity collection of type 'TransactionsEntity' using a relation of type 'n:m', which has to be set using a fetch action earlier. If no related entity collection is set, this property will return an empty entity collection.</summary>
		[DataMember]
		[TypeContainedAttribute(typeof(TransactionsEntity))]
		public virtual EntityCollection<TransactionsEntity> TransactionsCollectionViaApOrderSalesMapping
		{
			// This is also n:m. Transactions reached through ApOrderSalesMapping differ from the
			// direct Transactions collection, which links on OrderDBID.
			get { return GetOrCreateEntityCollection<TransactionsEntity, TransactionsEntityFactory>("", false, true, ref _transactionsCollectionViaApOrderSalesMapping); }
		}

		#endregion

		#region Custom Entity code



		/// <summary> Gets / sets the primitive data member 'SN_StockDBID', which is mapped onto the 'SN_StockDBID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 SN_StockDBID
		{
			// The true argument makes GetValue return the type's default when the column holds
			// NULL. Here a missing stock link reads as 0, not as an error.
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.SN_StockDBID, true); }
			set	{ SetValue((int)DocumentFieldIndex.SN_StockDBID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsPackingInitiated', which is mapped onto the 'IsPackingInitiated' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsPackingInitiated
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsPackingInitiated, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsPackingInitiated, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsReadyForShipping', which is mapped onto the 'IsReadyForShipping' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsReadyForShipping
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsReadyForShipping, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsReadyForShipping, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsVatIDValid', which is mapped onto the 'IsVatIDValid' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsVatIDValid
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsVatIDValid, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsVatIDValid, value); }
		}
		/// <summary> Gets / sets the primitive data member 'MailSent_PackingInitiated', which is mapped onto the 'MailSent_PackingInitiated' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean MailSent_PackingInitiated
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.MailSent_PackingInitiated, true); }
			set	{ SetValue((int)DocumentFieldIndex.MailSent_PackingInitiated, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingNotesCount', which is mapped onto the 'ShippingNotesCount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ShippingNotesCount
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ShippingNotesCount, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingNotesCount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DatePacked', which is mapped onto the 'DatePacked' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DatePacked
		{
			// A NULL date reads as DateTime.MinValue, so "not packed yet" and a real date can only
			// be told apart by comparing against MinValue.
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DatePacked, true); }
			set	{ SetValue((int)DocumentFieldIndex.DatePacked, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PackedControllerName', which is mapped onto the 'PackedControllerName' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PackedControllerName
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PackedControllerName, true); }
			set	{ SetValue((int)DocumentFieldIndex.PackedControllerName, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DatePackingInitiated', which is mapped onto the 'DatePackingInitiated' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DatePackingInitiated
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DatePackingInitiated, true); }
			set	{ SetValue((int)DocumentFieldIndex.DatePackingInitiated, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PreferredDeliveryDate', which is mapped onto the 'PreferredDeliveryDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime PreferredDeliveryDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.PreferredDeliveryDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.PreferredDeliveryDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PreferredDeliveryTime', which is mapped onto the 'PreferredDeliveryTime' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PreferredDeliveryTime
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PreferredDeliveryTime, true); }
			set	{ SetValue((int)DocumentFieldIndex.PreferredDeliveryTime, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateApproved', which is mapped onto the 'DateApproved' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateApproved
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateApproved, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateApproved, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsAddOrDeleteParcelDisallowed', which is mapped onto the 'IsAddOrDeleteParcelDisallowed' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsAddOrDeleteParcelDisallowed
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsAddOrDeleteParcelDisallowed, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsAddOrDeleteParcelDisallowed, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingTermsData', which is mapped onto the 'ShippingTermsData' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingTermsData
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingTermsData, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingTermsData, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingTrackingReceived', which is mapped onto the 'ShippingTrackingReceived' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime ShippingTrackingReceived
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.ShippingTrackingReceived, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingTrackingReceived, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingTrackingState', which is mapped onto the 'ShippingTrackingState' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 ShippingTrackingState
		{
			// This is an Int16 state code. A NULL column reads as 0.
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.ShippingTrackingState, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingTrackingState, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomNumField1', which is mapped onto the 'CustomNumField1' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CustomNumField1
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.CustomNumField1, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomNumField1, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomNumField2', which is mapped onto the 'CustomNumField2' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CustomNumField2
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.CustomNumField2, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomNumField2, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomNumField3', which is mapped onto the 'CustomNumField3' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CustomNumField3
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.CustomNumField3, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomNumField3, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomNumField4', which is mapped onto the 'CustomNumField4' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CustomNumField4
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.CustomNumField4, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomNumField4, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsColdArchived', which is mapped onto the 'IsColdArchived' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsColdArchived
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsColdArchived, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsColdArchived, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DontAssignInvoiceNr', which is mapped onto the 'DontAssignInvoiceNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean DontAssignInvoiceNr
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.DontAssignInvoiceNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.DontAssignInvoiceNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalInvoiceUrl', which is mapped onto the 'ExternalInvoiceUrl' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalInvoiceUrl
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalInvoiceUrl, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalInvoiceUrl, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ApAppId', which is mapped onto the 'ApAppId'/'DbId' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ApAppId
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ApAppId, true); }
			set	{ SetValue((int)DocumentFieldIndex.ApAppId, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderId', which is mapped onto the 'OrderId' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String OrderId
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.OrderId, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderId, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderTime', which is mapped onto the 'OrderTime' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime OrderTime
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.OrderTime, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderTime, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderRole', which is mapped onto the 'OrderRole' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 OrderRole
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.OrderRole, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderRole, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderStatusBaseValue', which is mapped onto the 'OrderStatus' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 OrderStatusBaseValue
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.OrderStatusBaseValue, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderStatusBaseValue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AllowPaymentEdit', which is mapped onto the 'AllowPaymentEdit' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AllowPaymentEdit
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.AllowPaymentEdit, true); }
			set	{ SetValue((int)DocumentFieldIndex.AllowPaymentEdit, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentTerms', which is mapped onto the 'PaymentTerms' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PaymentTerms
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PaymentTerms, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentTerms, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderCurrencyBaseValue', which is mapped onto the 'OrderCurrency' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 OrderCurrencyBaseValue
		{
			// This integer is read only when the CurrencyCode string cannot be examined (for
			// example when it is null).
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.OrderCurrencyBaseValue, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderCurrencyBaseValue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AdjustmentAmount', which is mapped onto the 'AdjustmentAmount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal AdjustmentAmount
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.AdjustmentAmount, true); }
			set	{ SetValue((int)DocumentFieldIndex.AdjustmentAmount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AmountSaved', which is mapped onto the 'AmountSaved' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal AmountSaved
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.AmountSaved, true); }
			set	{ SetValue((int)DocumentFieldIndex.AmountSaved, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SubTotal', which is mapped onto the 'Subtotal' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal SubTotal
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.SubTotal, true); }
			set	{ SetValue((int)DocumentFieldIndex.SubTotal, value); }
		}
		/// <summary> Gets / sets the primitive data member 'TotalCost', which is mapped onto the 'Total' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal TotalCost
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.TotalCost, true); }
			set	{ SetValue((int)DocumentFieldIndex.TotalCost, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingCost', which is mapped onto the 'ShippingServiceCost' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal ShippingCost
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.ShippingCost, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingCost, value); }
		}
		/// <summary> Gets / sets the primitive data member 'TotalShippingHanldingCost', which is mapped onto the 'TotalShippingHanldingCost' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal TotalShippingHanldingCost
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.TotalShippingHanldingCost, true); }
			set	{ SetValue((int)DocumentFieldIndex.TotalShippingHanldingCost, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AmountPaid', which is mapped onto the 'AmountPaid' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal AmountPaid
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.AmountPaid, true); }
			set	{ SetValue((int)DocumentFieldIndex.AmountPaid, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BuyerDbID', which is mapped onto the 'BuyerDbID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 BuyerDbID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.BuyerDbID, true); }
			// This is the foreign key behind Buyer. A NULL column reads as 0.
			set	{ SetValue((int)DocumentFieldIndex.BuyerDbID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppModDate', which is mapped onto the 'AppModDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime AppModDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.AppModDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppModDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppNotes', which is mapped onto the 'AppNotes' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String AppNotes
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.AppNotes, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppNotes, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppShippingDate', which is mapped onto the 'AppShippingDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime AppShippingDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.AppShippingDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppShippingDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppShippingCarrier', which is mapped onto the 'AppShippingCarrier' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppShippingCarrier
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.AppShippingCarrier, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppShippingCarrier, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppError', which is mapped onto the 'AppError' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String AppError
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.AppError, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppError, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DbUserID', which is mapped onto the 'DbUserID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.DbUserID, true); }
			set	{ SetValue((int)DocumentFieldIndex.DbUserID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'EnvID', which is mapped onto the 'EnvID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.EnvID, true); }
			set	{ SetValue((int)DocumentFieldIndex.EnvID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppOrderConfirmationSent', which is mapped onto the 'AppOrderConfirmationSent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppOrderConfirmationSent
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppOrderConfirmationSent, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppOrderConfirmationSent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppPaymentConfirmationSent', which is mapped onto the 'AppPaymentConfirmationSent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppPaymentConfirmationSent
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppPaymentConfirmationSent, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppPaymentConfirmationSent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppShippingConfirmationSent', which is mapped onto the 'AppShippingConfirmationSent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppShippingConfirmationSent
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppShippingConfirmationSent, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppShippingConfirmationSent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppReminderLevel', which is mapped onto the 'AppReminderLevel' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppReminderLevel
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.AppReminderLevel, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppReminderLevel, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppPaid', which is mapped onto the 'AppPaid' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppPaid
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppPaid, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppPaid, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppShipped', which is mapped onto the 'AppShipped' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppShipped
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppShipped, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppShipped, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppPaymentReceived', which is mapped onto the 'AppPaymentReceived' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime AppPaymentReceived
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.AppPaymentReceived, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppPaymentReceived, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppOrderProcessingState', which is mapped onto the 'AppOrderProcessingState' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppOrderProcessingState
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.AppOrderProcessingState, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppOrderProcessingState, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppReview', which is mapped onto the 'AppReview' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppReview
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppReview, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppReview, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderNr', which is mapped onto the 'OrderNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String OrderNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.OrderNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppLastRemind', which is mapped onto the 'AppLastRemind' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime AppLastRemind
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.AppLastRemind, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppLastRemind, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppShippingDiscountOptionBV', which is mapped onto the 'AppShippingDiscountOption' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppShippingDiscountOptionBV
		{
			// This is the raw integer behind AppShippingDiscountOption. Any value is accepted and
			// cast through unchecked.
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.AppShippingDiscountOptionBV, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppShippingDiscountOptionBV, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppNoAutoUpdate', which is mapped onto the 'AppNoAutoUpdate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppNoAutoUpdate
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppNoAutoUpdate, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppNoAutoUpdate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SiteId', which is mapped onto the 'SiteCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 SiteId
		{
			// SiteId holds the project's own integer for the site. Use SiteCode to convert to and
			// from the SDK enum.
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.SiteId, true); }
			set	{ SetValue((int)DocumentFieldIndex.SiteId, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Approved', which is mapped onto the 'Approved' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Approved
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Approved, true); }
			set	{ SetValue((int)DocumentFieldIndex.Approved, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingDetailsId', which is mapped onto the 'ShippingDetailsId' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ShippingDetailsId
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ShippingDetailsId, true); }
			// This is the foreign key behind Shippingdetails.
			set	{ SetValue((int)DocumentFieldIndex.ShippingDetailsId, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingAddressID', which is mapped onto the 'ShippingAddressID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ShippingAddressID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ShippingAddressID, true); }
			// This is the foreign key behind ShippingAddress, kept in step when the navigator is
			// assigned.
			set	{ SetValue((int)DocumentFieldIndex.ShippingAddressID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentMethodUsedBaseValue', which is mapped onto the 'PaymentMethodUsed' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 PaymentMethodUsedBaseValue
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.PaymentMethodUsedBaseValue, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentMethodUsedBaseValue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'EbayPaymentStatusBaseValue', which is mapped onto the 'EbayPaymentStatus' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 EbayPaymentStatusBaseValue
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.EbayPaymentStatusBaseValue, true); }
			set	{ SetValue((int)DocumentFieldIndex.EbayPaymentStatusBaseValue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CheckoutStatusBaseValue', which is mapped onto the 'CheckoutStatus' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CheckoutStatusBaseValue
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.CheckoutStatusBaseValue, true); }
			set	{ SetValue((int)DocumentFieldIndex.CheckoutStatusBaseValue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingServiceSelectedBV', which is mapped onto the 'ShippingServiceSelected' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingServiceSelectedBV
		{
			// This holds the string form produced by MappingUtility. Edit it through
			// SetShippingServiceSelected rather than by hand.
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingServiceSelectedBV, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingServiceSelectedBV, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PostText', which is mapped onto the 'PostText' field. <br/>Text, der nach der Artikeltabelle erscheinen soll <br/><br/></summary>
		[DataMember]
		public virtual System.String PostText
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PostText, true); }
			set	{ SetValue((int)DocumentFieldIndex.PostText, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ActualShippingCosts', which is mapped onto the 'ActualShippingCosts' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal ActualShippingCosts
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.ActualShippingCosts, true); }
			set	{ SetValue((int)DocumentFieldIndex.ActualShippingCosts, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyCode', which is mapped onto the 'CurrencyCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CurrencyCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CurrencyCode, true); }
			// The string code is what OrderCurrencyCode reads first. Setting it alone, without
			// OrderCurrencyBaseValue, leaves the two currency columns out of step.
			set	{ SetValue((int)DocumentFieldIndex.CurrencyCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentMethod', which is mapped onto the 'PaymentMethod' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PaymentMethod
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PaymentMethod, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentMethod, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentMethodCosts', which is mapped onto the 'PaymentMethodCosts' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal PaymentMethodCosts
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.PaymentMethodCosts, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentMethodCosts, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingServiceDescr', which is mapped onto the 'ShippingServiceDescr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingServiceDescr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingServiceDescr, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingServiceDescr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Archived', which is mapped onto the 'Archived' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Archived
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Archived, true); }
			set	{ SetValue((int)DocumentFieldIndex.Archived, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Flag', which is mapped onto the 'Flag' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Flag
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.Flag, true); }
			set	{ SetValue((int)DocumentFieldIndex.Flag, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppFeedbackReminderSent', which is mapped onto the 'AppFeedbackReminderSent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppFeedbackReminderSent
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppFeedbackReminderSent, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppFeedbackReminderSent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'FeedbackLeft', which is mapped onto the 'FeedbackLeft' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 FeedbackLeft
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.FeedbackLeft, true); }
			set	{ SetValue((int)DocumentFieldIndex.FeedbackLeft, value); }
		}
		/// <summary> Gets / sets the primitive data member 'FeedbackReceived', which is mapped onto the 'FeedbackReceived' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 FeedbackReceived
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.FeedbackReceived, true); }
			set	{ SetValue((int)DocumentFieldIndex.FeedbackReceived, value); }
		}
		/// <summary> Gets / sets the primitive data member 'UsedPaymentTypeBaseValue', which is mapped onto the 'UsedPaymentType' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 UsedPaymentTypeBaseValue
		{
			// Values the PaymentType enum does not define read back as Unknown through
			// UsedPaymentType.
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.UsedPaymentTypeBaseValue, true); }
			set	{ SetValue((int)DocumentFieldIndex.UsedPaymentTypeBaseValue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField1', which is mapped onto the 'CustomField1' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField1
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField1, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField1, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField2', which is mapped onto the 'CustomField2' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField2
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField2, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField2, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField3', which is mapped onto the 'CustomField3' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField3
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField3, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField3, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BillingAddressDBID', which is mapped onto the 'BillingAddressDBID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 BillingAddressDBID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.BillingAddressDBID, true); }
			// This is the foreign key behind BillingAddress. Changing it directly does not reload
			// or clear an already loaded BillingAddress object.
			set	{ SetValue((int)DocumentFieldIndex.BillingAddressDBID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalRefCode', which is mapped onto the 'ExternalRefCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalRefCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalRefCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalRefCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderTypeBasevalue', which is mapped onto the 'OrderTypeBasevalue' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 OrderTypeBasevalue
		{
			// Values the OrderTypeCode enum does not define read back as Unknown through
			// OrderType.
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.OrderTypeBasevalue, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderTypeBasevalue, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Ts', which is mapped onto the 'Ts' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Guid Ts
		{
			// Ts is replaced on every changed save in OnBeforeEntitySave. Values assigned here by
			// hand are overwritten at the next save of a dirty entity.
			get { return (System.Guid)GetValue((int)DocumentFieldIndex.Ts, true); }
			set	{ SetValue((int)DocumentFieldIndex.Ts, value); }
		}
		/// <summary> Gets / sets the primitive data member 'LastModified', which is mapped onto the 'LastModified' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime LastModified
		{
			// LastModified is overwritten with local time on every changed save.
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.LastModified, true); }
			set	{ SetValue((int)DocumentFieldIndex.LastModified, value); }
		}
		/// <summary> Gets / sets the primitive data member 'InvoiceNr', which is mapped onto the 'InvoiceNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String InvoiceNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.InvoiceNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.InvoiceNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatPercentShippingCosts', which is mapped onto the 'VatPercentShippingCosts' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Double VatPercentShippingCosts
		{
			// This is a double percentage, not a decimal amount. For example, 19.0 means 19
			// percent on shipping costs.
			get { return (System.Double)GetValue((int)DocumentFieldIndex.VatPercentShippingCosts, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatPercentShippingCosts, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BuyerMessage', which is mapped onto the 'BuyerMessage' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BuyerMessage
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BuyerMessage, true); }
			set	{ SetValue((int)DocumentFieldIndex.BuyerMessage, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatAmount', which is mapped onto the 'VatAmount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal VatAmount
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.VatAmount, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatAmount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PrintedInvoicesCount', which is mapped onto the 'PrintedInvoicesCount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 PrintedInvoicesCount
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.PrintedInvoicesCount, true); }
			set	{ SetValue((int)DocumentFieldIndex.PrintedInvoicesCount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PrintedPackingListsCount', which is mapped onto the 'PrintedPackingListsCount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 PrintedPackingListsCount
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.PrintedPackingListsCount, true); }
			set	{ SetValue((int)DocumentFieldIndex.PrintedPackingListsCount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingTypeUsed', which is mapped onto the 'ShippingTypeUsed' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingTypeUsed
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingTypeUsed, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingTypeUsed, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingCarrierUsed', which is mapped onto the 'ShippingCarrierUsed' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingCarrierUsed
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingCarrierUsed, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingCarrierUsed, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatPercentShippingCostsOptions', which is mapped onto the 'VatPercentShippingCostsOptions' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 VatPercentShippingCostsOptions
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.VatPercentShippingCostsOptions, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatPercentShippingCostsOptions, value); }
		}
		/// <summary> Gets / sets the primitive data member 'COD_Amount', which is mapped onto the 'COD_Amount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal COD_Amount
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.COD_Amount, true); }
			set	{ SetValue((int)DocumentFieldIndex.COD_Amount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'COD_Currency', which is mapped onto the 'COD_Currency' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String COD_Currency
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.COD_Currency, true); }
			set	{ SetValue((int)DocumentFieldIndex.COD_Currency, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PseudoCode', which is mapped onto the 'PseudoCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PseudoCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PseudoCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.PseudoCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsCanceled', which is mapped onto the 'IsCanceled' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsCanceled
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsCanceled, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsCanceled, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Weight', which is mapped onto the 'Weight' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Double Weight
		{
			get { return (System.Double)GetValue((int)DocumentFieldIndex.Weight, true); }
			set	{ SetValue((int)DocumentFieldIndex.Weight, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CancelReason', which is mapped onto the 'CancelReason' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CancelReason
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.CancelReason, true); }
			set	{ SetValue((int)DocumentFieldIndex.CancelReason, value); }
		}
		/// <summary> Gets / sets the primitive data member 'InvoiceDate', which is mapped onto the 'InvoiceDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime InvoiceDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.InvoiceDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.InvoiceDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PayPalAddressDBID', which is mapped onto the 'PayPalAddressDBID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 PayPalAddressDBID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.PayPalAddressDBID, true); }
			// This is the foreign key behind PayPalAddress.
			set	{ SetValue((int)DocumentFieldIndex.PayPalAddressDBID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DoNotLeaveFeedback', which is mapped onto the 'DoNotLeaveFeedback' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean DoNotLeaveFeedback
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.DoNotLeaveFeedback, true); }
			set	{ SetValue((int)DocumentFieldIndex.DoNotLeaveFeedback, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsBackOrder', which is mapped onto the 'IsBackOrder' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsBackOrder
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsBackOrder, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsBackOrder, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BankCode', which is mapped onto the 'BankCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BankCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BankCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.BankCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BankAccountNr', which is mapped onto the 'BankAccountNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BankAccountNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BankAccountNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.BankAccountNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Bankname', which is mapped onto the 'Bankname' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String Bankname
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.Bankname, true); }
			set	{ SetValue((int)DocumentFieldIndex.Bankname, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DoNotRemind', which is mapped onto the 'DoNotRemind' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean DoNotRemind
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.DoNotRemind, true); }
			set	{ SetValue((int)DocumentFieldIndex.DoNotRemind, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentFees', which is mapped onto the 'PaymentFees' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal PaymentFees
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.PaymentFees, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentFees, value); }
		}
		/// <summary> Gets / sets the primitive data member 'MarkedAsPaidAtSite', which is mapped onto the 'MarkedAsPaidAtSite' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 MarkedAsPaidAtSite
		{
			// This is stored as Int16, not bool, so it can hold more than two states.
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.MarkedAsPaidAtSite, true); }
			set	{ SetValue((int)DocumentFieldIndex.MarkedAsPaidAtSite, value); }
		}
		/// <summary> Gets / sets the primitive data member 'MarkedAsShippedAtSite', which is mapped onto the 'MarkedAsShippedAtSite' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 MarkedAsShippedAtSite
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.MarkedAsShippedAtSite, true); }
			set	{ SetValue((int)DocumentFieldIndex.MarkedAsShippedAtSite, value); }
		}
		/// <summary> Gets / sets the primitive data member 'MarkedAsCompletedAtSite', which is mapped onto the 'MarkedAsCompletedAtSite' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 MarkedAsCompletedAtSite
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.MarkedAsCompletedAtSite, true); }
			set	{ SetValue((int)DocumentFieldIndex.MarkedAsCompletedAtSite, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ConnectorOrSynchronizerID', which is mapped onto the 'ConnectorOrSynchronizerID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ConnectorOrSynchronizerID
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ConnectorOrSynchronizerID, true); }
			set	{ SetValue((int)DocumentFieldIndex.ConnectorOrSynchronizerID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField4', which is mapped onto the 'CustomField4' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField4
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField4, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField4, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField5', which is mapped onto the 'CustomField5' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField5
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField5, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField5, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField6', which is mapped onto the 'CustomField6' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField6
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField6, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField6, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField7', which is mapped onto the 'CustomField7' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField7
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField7, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField7, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomField8', which is mapped onto the 'CustomField8' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomField8
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomField8, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomField8, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsCreditNote', which is mapped onto the 'IsCreditNote' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsCreditNote
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsCreditNote, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsCreditNote, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CreditNoteNr', which is mapped onto the 'CreditNoteNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CreditNoteNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CreditNoteNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.CreditNoteNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingPackageCount', which is mapped onto the 'ShippingPackageCount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ShippingPackageCount
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ShippingPackageCount, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingPackageCount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalCustomerNr', which is mapped onto the 'ExternalCustomerNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalCustomerNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalCustomerNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalCustomerNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'OrderSourceText', which is mapped onto the 'OrderSourceText' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String OrderSourceText
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.OrderSourceText, true); }
			set	{ SetValue((int)DocumentFieldIndex.OrderSourceText, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalPaymentTransactionID', which is mapped onto the 'ExternalPaymentTransactionID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalPaymentTransactionID
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalPaymentTransactionID, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalPaymentTransactionID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalPaymentTransactionType', which is mapped onto the 'ExternalPaymentTransactionType' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ExternalPaymentTransactionType
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ExternalPaymentTransactionType, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalPaymentTransactionType, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalPaymentTransactionState', which is mapped onto the 'ExternalPaymentTransactionState' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ExternalPaymentTransactionState
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.ExternalPaymentTransactionState, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalPaymentTransactionState, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalPaymentTransactAmount', which is mapped onto the 'ExternalPaymentTransactAmount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal ExternalPaymentTransactAmount
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.ExternalPaymentTransactAmount, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalPaymentTransactAmount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DontRemindBefore', which is mapped onto the 'DontRemindBefore' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DontRemindBefore
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DontRemindBefore, true); }
			set	{ SetValue((int)DocumentFieldIndex.DontRemindBefore, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SkuList', which is mapped onto the 'SkuList' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String SkuList
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.SkuList, true); }
			set	{ SetValue((int)DocumentFieldIndex.SkuList, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BuyerUserId', which is mapped onto the 'BuyerUserId' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BuyerUserId
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BuyerUserId, true); }
			set	{ SetValue((int)DocumentFieldIndex.BuyerUserId, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Email', which is mapped onto the 'Email' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.Email, true); }
			set	{ SetValue((int)DocumentFieldIndex.Email, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SellerEmail', which is mapped onto the 'SellerEmail' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String SellerEmail
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.SellerEmail, true); }
			set	{ SetValue((int)DocumentFieldIndex.SellerEmail, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppShippingTrackingNumber', which is mapped onto the 'AppShippingTrackingNumber' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String AppShippingTrackingNumber
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.AppShippingTrackingNumber, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppShippingTrackingNumber, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Hash', which is mapped onto the 'Hash' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String Hash
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.Hash, true); }
			set	{ SetValue((int)DocumentFieldIndex.Hash, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatPercentShippingCostAuto', which is mapped onto the 'VatPercentShippingCostAuto' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean VatPercentShippingCostAuto
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.VatPercentShippingCostAuto, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatPercentShippingCostAuto, value); }
		}
		/// <summary> Gets / sets the primitive data member 'FinalCheck', which is mapped onto the 'FinalCheck' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String FinalCheck
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.FinalCheck, true); }
			set	{ SetValue((int)DocumentFieldIndex.FinalCheck, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatID', which is mapped onto the 'VatID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String VatID
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.VatID, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomsStatisticalNr', which is mapped onto the 'CustomsStatisticalNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomsStatisticalNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomsStatisticalNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomsStatisticalNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingApiTrackingNr', which is mapped onto the 'ShippingApiTrackingNr' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingApiTrackingNr
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingApiTrackingNr, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingApiTrackingNr, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingApiUsed', which is mapped onto the 'ShippingApiUsed' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingApiUsed
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingApiUsed, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingApiUsed, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingApiData', which is mapped onto the 'ShippingApiData' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ShippingApiData
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ShippingApiData, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingApiData, value); }
		}
		/// <summary> Gets / sets the primitive data member 'NeedsApprovalBeforeShipping', which is mapped onto the 'NeedsApprovalBeforeShipping' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean NeedsApprovalBeforeShipping
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.NeedsApprovalBeforeShipping, true); }
			set	{ SetValue((int)DocumentFieldIndex.NeedsApprovalBeforeShipping, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingCostCategoryID', which is mapped onto the 'ShippingCostCategoryID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 ShippingCostCategoryID
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.ShippingCostCategoryID, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingCostCategoryID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingCostCatNeedsApproval', which is mapped onto the 'ShippingCostCatNeedsApproval' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean ShippingCostCatNeedsApproval
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.ShippingCostCatNeedsApproval, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingCostCatNeedsApproval, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentTermsDays', which is mapped onto the 'PaymentTermsDays' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 PaymentTermsDays
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.PaymentTermsDays, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentTermsDays, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateMail1Sent', which is mapped onto the 'DateMail1Sent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateMail1Sent
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateMail1Sent, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateMail1Sent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateMail2Sent', which is mapped onto the 'DateMail2Sent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateMail2Sent
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateMail2Sent, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateMail2Sent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateMail3Sent', which is mapped onto the 'DateMail3Sent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateMail3Sent
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateMail3Sent, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateMail3Sent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateMail4Sent', which is mapped onto the 'DateMail4Sent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateMail4Sent
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateMail4Sent, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateMail4Sent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateMail5Sent', which is mapped onto the 'DateMail5Sent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateMail5Sent
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateMail5Sent, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateMail5Sent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DocumentType', which is mapped onto the 'DocumentType' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 DocumentType
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.DocumentType, true); }
			set	{ SetValue((int)DocumentFieldIndex.DocumentType, value); }
		}

		/// <summary>The document's state as ElviZa DocumentEditorGuiBehaviour sets it: Canceled is IsCanceled.</summary>
		public virtual DocumentState StateEnum
		{
			get { return this.IsCanceled ? DocumentState.Canceled : DocumentState.Normal; }
			set { this.IsCanceled = value == DocumentState.Canceled; }
		}

		/// <summary>Whether the document is a supplier order (DocumentType 3, ElviZa.Config.DocumentType.SupplierOrder).</summary>
		public virtual bool IsSupplierOrderDb
		{
			get { return this.DocumentType == 3; }
			set { if (value) this.DocumentType = 3; }
		}

		/// <summary>Whether the document is an offer (DocumentType 4, ElviZa.Config.DocumentType.Offer).</summary>
		public virtual bool IsOfferDb
		{
			get { return this.DocumentType == 4; }
			set { if (value) this.DocumentType = 4; }
		}

		/// <summary>A new supplier order's or offer's values ElviZa DocumentEditorGuiBehaviour presets; this model stores no column for them.</summary>
		public virtual System.Nullable<System.DateTime> ArrivalDbDate { get; set; }
		public virtual System.Nullable<System.DateTime> ArrivalExpectedDbDate { get; set; }
		public virtual System.DateTime ValidTill { get; set; }
		public virtual int GoodsValueNumberOfDecimals { get; set; } = 2;
		public virtual int FreightNumberOfDecimals { get; set; } = 2;
		public virtual int CostNumberOfDecimals { get; set; } = 2;
		public virtual int OtherCostsNumberOfDecimals { get; set; } = 2;
		public virtual int AssemblyNumberOfDecimals { get; set; } = 2;
		public virtual int FreeItemsNumberOfDecimals { get; set; } = 2;
		/// <summary> Gets / sets the primitive data member 'InvoicePaymentProviderState', which is mapped onto the 'InvoicePaymentProviderState' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 InvoicePaymentProviderState
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.InvoicePaymentProviderState, true); }
			set	{ SetValue((int)DocumentFieldIndex.InvoicePaymentProviderState, value); }
		}
		/// <summary> Gets / sets the primitive data member 'InvoicePaymentProviderResult', which is mapped onto the 'InvoicePaymentProviderResult' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String InvoicePaymentProviderResult
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.InvoicePaymentProviderResult, true); }
			set	{ SetValue((int)DocumentFieldIndex.InvoicePaymentProviderResult, value); }
		}
		/// <summary> Gets / sets the primitive data member 'InvoidePaymentProviderName', which is mapped onto the 'InvoidePaymentProviderName' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String InvoidePaymentProviderName
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.InvoidePaymentProviderName, true); }
			set	{ SetValue((int)DocumentFieldIndex.InvoidePaymentProviderName, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsPacked', which is mapped onto the 'IsPacked' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsPacked
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsPacked, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsPacked, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BankAccountOwner', which is mapped onto the 'BankAccountOwner' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BankAccountOwner
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BankAccountOwner, true); }
			set	{ SetValue((int)DocumentFieldIndex.BankAccountOwner, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SupplierRefCode', which is mapped onto the 'SupplierRefCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String SupplierRefCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.SupplierRefCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.SupplierRefCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Summary', which is mapped onto the 'Summary' field. <br/>Kurze Zusammenfassung der Bestellung als Text, die z.B. in der Übersichtliste angezeigt wird. <br/><br/></summary>
		[DataMember]
		public virtual System.String Summary
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.Summary, true); }
			set	{ SetValue((int)DocumentFieldIndex.Summary, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatPercentAdjustmentAmount', which is mapped onto the 'VatPercentAdjustmentAmount' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Double VatPercentAdjustmentAmount
		{
			get { return (System.Double)GetValue((int)DocumentFieldIndex.VatPercentAdjustmentAmount, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatPercentAdjustmentAmount, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatPercentHauptleistung', which is mapped onto the 'VatPercentHauptleistung' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Double VatPercentHauptleistung
		{
			get { return (System.Double)GetValue((int)DocumentFieldIndex.VatPercentHauptleistung, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatPercentHauptleistung, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Volumen', which is mapped onto the 'Volumen' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal Volumen
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.Volumen, true); }
			set	{ SetValue((int)DocumentFieldIndex.Volumen, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PaymentReason', which is mapped onto the 'PaymentReason' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PaymentReason
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PaymentReason, true); }
			set	{ SetValue((int)DocumentFieldIndex.PaymentReason, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CanceledStateSubmitted', which is mapped onto the 'CanceledStateSubmitted' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean CanceledStateSubmitted
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.CanceledStateSubmitted, true); }
			set	{ SetValue((int)DocumentFieldIndex.CanceledStateSubmitted, value); }
		}
		/// <summary> Gets / sets the primitive data member 'AppPartPaymentConfirmationSent', which is mapped onto the 'AppPartPaymentConfirmationSent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AppPartPaymentConfirmationSent
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.AppPartPaymentConfirmationSent, true); }
			set	{ SetValue((int)DocumentFieldIndex.AppPartPaymentConfirmationSent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateCanceled', which is mapped onto the 'DateCanceled' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateCanceled
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateCanceled, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateCanceled, value); }
		}
		/// <summary> Gets / sets the primitive data member 'DateCreated', which is mapped onto the 'DateCreated' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.DateCreated, true); }
			set	{ SetValue((int)DocumentFieldIndex.DateCreated, value); }
		}
		/// <summary> Gets / sets the primitive data member 'UsedPaymentSubtype', which is mapped onto the 'UsedPaymentSubtype' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String UsedPaymentSubtype
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.UsedPaymentSubtype, true); }
			set	{ SetValue((int)DocumentFieldIndex.UsedPaymentSubtype, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippedStateSubmitted', which is mapped onto the 'ShippedStateSubmitted' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean ShippedStateSubmitted
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.ShippedStateSubmitted, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippedStateSubmitted, value); }
		}
		/// <summary> Gets / sets the primitive data member 'PromotionalShippingDiscountData', which is mapped onto the 'PromotionalShippingDiscountData' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String PromotionalShippingDiscountData
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.PromotionalShippingDiscountData, true); }
			set	{ SetValue((int)DocumentFieldIndex.PromotionalShippingDiscountData, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Option1', which is mapped onto the 'Option1' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Option1
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Option1, true); }
			set	{ SetValue((int)DocumentFieldIndex.Option1, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Option2', which is mapped onto the 'Option2' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Option2
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Option2, true); }
			set	{ SetValue((int)DocumentFieldIndex.Option2, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Option3', which is mapped onto the 'Option3' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Option3
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Option3, true); }
			set	{ SetValue((int)DocumentFieldIndex.Option3, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Option4', which is mapped onto the 'Option4' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Option4
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Option4, true); }
			set	{ SetValue((int)DocumentFieldIndex.Option4, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Option5', which is mapped onto the 'Option5' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Option5
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Option5, true); }
			set	{ SetValue((int)DocumentFieldIndex.Option5, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Option6', which is mapped onto the 'Option6' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Option6
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Option6, true); }
			set	{ SetValue((int)DocumentFieldIndex.Option6, value); }
		}
		/// <summary> Gets the primitive data member 'DocType', which is mapped onto the 'DocType' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 DocType
		{
			// DocType has no setter. It is written only through ForcedValueWrite when a new entity
			// is initialized.
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.DocType, true); }
		}
		/// <summary> Gets / sets the primitive data member 'BulkFreightCode', which is mapped onto the 'BulkFreightCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BulkFreightCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BulkFreightCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.BulkFreightCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IBAN', which is mapped onto the 'IBAN' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String IBAN
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.IBAN, true); }
			set	{ SetValue((int)DocumentFieldIndex.IBAN, value); }
		}
		/// <summary> Gets / sets the primitive data member 'BIC', which is mapped onto the 'BIC' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String BIC
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.BIC, true); }
			set	{ SetValue((int)DocumentFieldIndex.BIC, value); }
		}
		/// <summary> Gets / sets the primitive data member 'IsEditProhibited', which is mapped onto the 'IsEditProhibited' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsEditProhibited
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.IsEditProhibited, true); }
			set	{ SetValue((int)DocumentFieldIndex.IsEditProhibited, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SupplierAddressDBID', which is mapped onto the 'SupplierAddressDBID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 SupplierAddressDBID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.SupplierAddressDBID, true); }
			// This is the foreign key behind SupplierAddress.
			set	{ SetValue((int)DocumentFieldIndex.SupplierAddressDBID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'TransferedToSupplierDate', which is mapped onto the 'TransferedToSupplierDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime TransferedToSupplierDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.TransferedToSupplierDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.TransferedToSupplierDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SummaryPrefix', which is mapped onto the 'SummaryPrefix' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String SummaryPrefix
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.SummaryPrefix, true); }
			set	{ SetValue((int)DocumentFieldIndex.SummaryPrefix, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalCustomerGroup', which is mapped onto the 'ExternalCustomerGroup' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalCustomerGroup
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalCustomerGroup, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalCustomerGroup, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalOrderStatus', which is mapped onto the 'ExternalOrderStatus' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalOrderStatus
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalOrderStatus, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalOrderStatus, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ExternalPaymentMethod', which is mapped onto the 'ExternalPaymentMethod' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String ExternalPaymentMethod
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ExternalPaymentMethod, true); }
			set	{ SetValue((int)DocumentFieldIndex.ExternalPaymentMethod, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ReturnedOrderIntent', which is mapped onto the 'ReturnedOrderIntent' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 ReturnedOrderIntent
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.ReturnedOrderIntent, true); }
			set	{ SetValue((int)DocumentFieldIndex.ReturnedOrderIntent, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ReturnedOrderReason', which is mapped onto the 'ReturnedOrderReason' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 ReturnedOrderReason
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.ReturnedOrderReason, true); }
			set	{ SetValue((int)DocumentFieldIndex.ReturnedOrderReason, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CustomerPurchaseRefCode', which is mapped onto the 'CustomerPurchaseRefCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CustomerPurchaseRefCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CustomerPurchaseRefCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.CustomerPurchaseRefCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'Locked', which is mapped onto the 'Locked' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Locked
		{
			get { return (System.Boolean)GetValue((int)DocumentFieldIndex.Locked, true); }
			set	{ SetValue((int)DocumentFieldIndex.Locked, value); }
		}
		/// <summary> Gets / sets the primitive data member 'ShippingPriorityClass', which is mapped onto the 'ShippingPriorityClass' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 ShippingPriorityClass
		{
			get { return (System.Int16)GetValue((int)DocumentFieldIndex.ShippingPriorityClass, true); }
			set	{ SetValue((int)DocumentFieldIndex.ShippingPriorityClass, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SellerAddressDBID', which is mapped onto the 'SellerAddressDBID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 SellerAddressDBID
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.SellerAddressDBID, true); }
			// This is the foreign key behind SellerAddress.
			set	{ SetValue((int)DocumentFieldIndex.SellerAddressDBID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyRate_Home', which is mapped onto the 'CurrencyRate_Home' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal CurrencyRate_Home
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.CurrencyRate_Home, true); }
			set	{ SetValue((int)DocumentFieldIndex.CurrencyRate_Home, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyRate_HomeCurrencyCode', which is mapped onto the 'CurrencyRate_HomeCurrencyCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CurrencyRate_HomeCurrencyCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CurrencyRate_HomeCurrencyCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.CurrencyRate_HomeCurrencyCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyRate_HomeDate', which is mapped onto the 'CurrencyRate_HomeDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime CurrencyRate_HomeDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.CurrencyRate_HomeDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.CurrencyRate_HomeDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyRate_VatDst', which is mapped onto the 'CurrencyRate_VatDst' field.<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal CurrencyRate_VatDst
		{
			get { return (System.Decimal)GetValue((int)DocumentFieldIndex.CurrencyRate_VatDst, true); }
			set	{ SetValue((int)DocumentFieldIndex.CurrencyRate_VatDst, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyRate_VatDstCurrencyCode', which is mapped onto the 'CurrencyRate_VatDstCurrencyCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String CurrencyRate_VatDstCurrencyCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.CurrencyRate_VatDstCurrencyCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.CurrencyRate_VatDstCurrencyCode, value); }
		}
		/// <summary> Gets / sets the primitive data member 'CurrencyRate_VatDstDate', which is mapped onto the 'CurrencyRate_VatDstDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime CurrencyRate_VatDstDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.CurrencyRate_VatDstDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.CurrencyRate_VatDstDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'FinalCheckControllerName', which is mapped onto the 'FinalCheckControllerName' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String FinalCheckControllerName
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.FinalCheckControllerName, true); }
			set	{ SetValue((int)DocumentFieldIndex.FinalCheckControllerName, value); }
		}
		/// <summary> Gets / sets the primitive data member 'FinalCheckDate', which is mapped onto the 'FinalCheckDate' field.<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime FinalCheckDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.FinalCheckDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.FinalCheckDate, value); }
		}
		/// <summary> Gets / sets the primitive data member 'SellerVatID', which is mapped onto the 'SellerVatID' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String SellerVatID
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.SellerVatID, true); }
			set	{ SetValue((int)DocumentFieldIndex.SellerVatID, value); }
		}
		/// <summary> Gets / sets the primitive data member 'VatDstCountryCode', which is mapped onto the 'VatDstCountryCode' field.<br/><br/></summary>
		[DataMember]
		public virtual System.String VatDstCountryCode
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.VatDstCountryCode, true); }
			set	{ SetValue((int)DocumentFieldIndex.VatDstCountryCode, value); }
		}
		#endregion

		/// <summary>Class to hold the names of all related entity navigators of this entity.</summary>
		public static partial class MemberNames
		{
			///<summary>Member name BillingAddress</summary>
			public static readonly string BillingAddress = "BillingAddress";
			///<summary>Member name PayPalAddress</summary>
			public static readonly string PayPalAddress = "PayPalAddress";
			///<summary>Member name SellerAddress</summary>
			public static readonly string SellerAddress = "SellerAddress";
			///<summary>Member name ShippingAddress</summary>
			public static readonly string ShippingAddress = "ShippingAddress";
			///<summary>Member name SupplierAddress</summary>
			public static readonly string SupplierAddress = "SupplierAddress";
			///<summary>Member name Buyer</summary>
			public static readonly string Buyer = "Buyer";
			///<summary>Member name Shippingdetails</summary>
			public static readonly string Shippingdetails = "Shippingdetails";
			///<summary>Member name Stock</summary>
			public static readonly string Stock = "Stock";
			///<summary>Member name ApOrderRelation</summary>
			public static readonly string ApOrderRelation = "ApOrderRelation";
			///<summary>Member name ApOrderParentRelation</summary>
			public static readonly string ApOrderParentRelation = "ApOrderParentRelation";
			///<summary>Member name ApOrderSalesMapping</summary>
			public static readonly string ApOrderSalesMapping = "ApOrderSalesMapping";
			///<summary>Member name ApPaymentOrderMapping</summary>
			public static readonly string ApPaymentOrderMapping = "ApPaymentOrderMapping";
			///<summary>Member name MailInbox</summary>
			public static readonly string MailInbox = "MailInbox";
			///<summary>Member name MailOutbox</summary>
			public static readonly string MailOutbox = "MailOutbox";
			///<summary>Member name Parcels</summary>
			public static readonly string Parcels = "Parcels";
			///<summary>Member name TagOrderMapping</summary>
			public static readonly string TagOrderMapping = "TagOrderMapping";
			///<summary>Member name Ticket</summary>
			public static readonly string Ticket = "Ticket";
			///<summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";
			///<summary>Member name ApPaymentsCollectionViaApPaymentOrderMapping</summary>
			public static readonly string ApPaymentsCollectionViaApPaymentOrderMapping = "ApPaymentsCollectionViaApPaymentOrderMapping";
			///<summary>Member name TransactionsCollectionViaApOrderSalesMapping</summary>
			public static readonly string TransactionsCollectionViaApOrderSalesMapping = "TransactionsCollectionViaApOrderSalesMapping";
		}


		/// <summary>The StorageLocation property of the Entity Document</summary>
		public virtual System.String StorageLocation
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.StorageLocation, true); }
			set { SetValue((int)DocumentFieldIndex.StorageLocation, value); }
		}

		/// <summary>The StorageLocationPrefix property of the Entity Document</summary>
		public virtual System.String StorageLocationPrefix
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.StorageLocationPrefix, true); }
			set { SetValue((int)DocumentFieldIndex.StorageLocationPrefix, value); }
		}

		/// <summary>The PickListDBID property of the Entity Document</summary>
		public virtual System.Nullable<System.Int32> PickListDBID
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DocumentFieldIndex.PickListDBID, false); }
			set { SetValue((int)DocumentFieldIndex.PickListDBID, value); }
		}

		/// <summary>The Status property of the Entity Document</summary>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.Status, true); }
			set { SetValue((int)DocumentFieldIndex.Status, value); }
		}

		/// <summary>The ShippingOption property of the Entity Document</summary>
		public virtual ElviZa.DAL.TypeClasses.ShippingOption ShippingOption
		{
			get { return (ElviZa.DAL.TypeClasses.ShippingOption)GetValue((int)DocumentFieldIndex.ShippingOption, true); }
			set { SetValue((int)DocumentFieldIndex.ShippingOption, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class DocumentEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public DocumentEntityStaticMetaData()
			{
				// This registers the entity core info with TargetPerEntityHierarchy. DocType,
				// written in InitClassEmpty, is the column the hierarchy is read from.
				SetEntityCoreInfo("DocumentEntity", InheritanceHierarchyType.TargetPerEntityHierarchy, false, (int)EntityType.DocumentEntity, typeof(DocumentEntity), typeof(DocumentEntityFactory), false);
				AddNavigatorMetaData<DocumentEntity, ElviZa.DAL.HelperClasses.EntityCollection<DocumentStatusEntity>>("DocumentStatus", a => a._documentStatus, (a, b) => a._documentStatus = b, a => a.DocumentStatus, () => new ElviZa.DAL.RelationClasses.DocumentRelations().DocumentStatusEntityUsingDocumentDBID, typeof(DocumentStatusEntity), (int)ElviZa.DAL.EntityType.DocumentStatusEntity);
				AddNavigatorMetaData<DocumentEntity, DbuserEntity>("DbUser", "", (a, b) => a._dbUser = b, a => a._dbUser, (a, b) => a.DbUser = b, ElviZa.DAL.RelationClasses.StaticDocumentRelations.DbuserEntityUsingDbUserIDStatic, () => new ElviZa.DAL.RelationClasses.DocumentRelations().DbuserEntityUsingDbUserID, null, new int[] { (int)DocumentFieldIndex.DbUserID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
				AddNavigatorMetaData<DocumentEntity, PickListEntity>("PickList", "Document", (a, b) => a._pickList = b, a => a._pickList, (a, b) => a.PickList = b, ElviZa.DAL.RelationClasses.StaticDocumentRelations.PickListEntityUsingPickListDBIDStatic, () => new ElviZa.DAL.RelationClasses.DocumentRelations().PickListEntityUsingPickListDBID, null, new int[] { (int)DocumentFieldIndex.PickListDBID }, null, true, (int)ElviZa.DAL.EntityType.PickListEntity);
				// Each navigator name registered here must equal the string used in the matching
				// GetRelationInfo, PrefetchPath and MemberNames entries, because those look the
				// metadata up by name.
				AddNavigatorMetaData<DocumentEntity, EntityCollection<ApOrderRelationEntity>>("ApOrderRelation", a => a._apOrderRelation, (a, b) => a._apOrderRelation = b, a => a.ApOrderRelation, () => new DocumentRelations().ApOrderRelationEntityUsingOrderDBID, typeof(ApOrderRelationEntity), (int)EntityType.ApOrderRelationEntity);
				// Two collections use ApOrderRelation. This one joins on ParentOrderDBID and the
				// one above on OrderDBID, so each side of a relation shows up on its own document.
				AddNavigatorMetaData<DocumentEntity, EntityCollection<ApOrderRelationEntity>>("ApOrderParentRelation", a => a._apOrderParentRelation, (a, b) => a._apOrderParentRelation = b, a => a.ApOrderParentRelation, () => new DocumentRelations().ApOrderRelationEntityUsingParentOrderDBID, typeof(ApOrderRelationEntity), (int)EntityType.ApOrderRelationEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<ApOrderSalesMappingEntity>>("ApOrderSalesMapping", a => a._apOrderSalesMapping, (a, b) => a._apOrderSalesMapping = b, a => a.ApOrderSalesMapping, () => new DocumentRelations().ApOrderSalesMappingEntityUsingApAppOrderId, typeof(ApOrderSalesMappingEntity), (int)EntityType.ApOrderSalesMappingEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<ApPaymentOrderMappingEntity>>("ApPaymentOrderMapping", a => a._apPaymentOrderMapping, (a, b) => a._apPaymentOrderMapping = b, a => a.ApPaymentOrderMapping, () => new DocumentRelations().ApPaymentOrderMappingEntityUsingApOrderId, typeof(ApPaymentOrderMappingEntity), (int)EntityType.ApPaymentOrderMappingEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<MailInboxEntity>>("MailInbox", a => a._mailInbox, (a, b) => a._mailInbox = b, a => a.MailInbox, () => new DocumentRelations().MailInboxEntityUsingOrderDBID, typeof(MailInboxEntity), (int)EntityType.MailInboxEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<MailOutboxEntity>>("MailOutbox", a => a._mailOutbox, (a, b) => a._mailOutbox = b, a => a.MailOutbox, () => new DocumentRelations().MailOutboxEntityUsingOrderDBID, typeof(MailOutboxEntity), (int)EntityType.MailOutboxEntity);
				// Parcels point back to this document through ShippingNoteDBID, not through an
				// order id like the mail and ticket links.
				AddNavigatorMetaData<DocumentEntity, EntityCollection<ParcelEntity>>("Parcels", a => a._parcels, (a, b) => a._parcels = b, a => a.Parcels, () => new DocumentRelations().ParcelEntityUsingShippingNoteDBID, typeof(ParcelEntity), (int)EntityType.ParcelEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<TagOrderMappingEntity>>("TagOrderMapping", a => a._tagOrderMapping, (a, b) => a._tagOrderMapping = b, a => a.TagOrderMapping, () => new DocumentRelations().TagOrderMappingEntityUsingOrderDBID, typeof(TagOrderMappingEntity), (int)EntityType.TagOrderMappingEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<TicketEntity>>("Ticket", a => a._ticket, (a, b) => a._ticket = b, a => a.Ticket, () => new DocumentRelations().TicketEntityUsingOrderDBID, typeof(TicketEntity), (int)EntityType.TicketEntity);
				AddNavigatorMetaData<DocumentEntity, EntityCollection<TransactionsEntity>>("Transactions", a => a._transactions, (a, b) => a._transactions = b, a => a.Transactions, () => new DocumentRelations().TransactionsEntityUsingOrderDBID, typeof(TransactionsEntity), (int)EntityType.TransactionsEntity);
				// Setting BillingAddress keeps BillingAddressDBID in step through this field-index
				// list. The other single-entity navigators below pair with their own id fields in
				// the same way.
				AddNavigatorMetaData<DocumentEntity, AddressEntity>("BillingAddress", string.Empty, (a, b) => a._billingAddress = b, a => a._billingAddress, (a, b) => a.BillingAddress = b, StaticDocumentRelations.AddressEntityUsingBillingAddressDBIDStatic, () => new DocumentRelations().AddressEntityUsingBillingAddressDBID, null, new int[] { (int)DocumentFieldIndex.BillingAddressDBID }, null, true, (int)EntityType.AddressEntity);
				AddNavigatorMetaData<DocumentEntity, AddressEntity>("PayPalAddress", string.Empty, (a, b) => a._payPalAddress = b, a => a._payPalAddress, (a, b) => a.PayPalAddress = b, StaticDocumentRelations.AddressEntityUsingPayPalAddressDBIDStatic, () => new DocumentRelations().AddressEntityUsingPayPalAddressDBID, null, new int[] { (int)DocumentFieldIndex.PayPalAddressDBID }, null, true, (int)EntityType.AddressEntity);
				AddNavigatorMetaData<DocumentEntity, AddressEntity>("SellerAddress", string.Empty, (a, b) => a._sellerAddress = b, a => a._sellerAddress, (a, b) => a.SellerAddress = b, StaticDocumentRelations.AddressEntityUsingSellerAddressDBIDStatic, () => new DocumentRelations().AddressEntityUsingSellerAddressDBID, null, new int[] { (int)DocumentFieldIndex.SellerAddressDBID }, null, true, (int)EntityType.AddressEntity);
				AddNavigatorMetaData<DocumentEntity, AddressEntity>("ShippingAddress", string.Empty, (a, b) => a._shippingAddress = b, a => a._shippingAddress, (a, b) => a.ShippingAddress = b, StaticDocumentRelations.AddressEntityUsingShippingAddressIDStatic, () => new DocumentRelations().AddressEntityUsingShippingAddressID, null, new int[] { (int)DocumentFieldIndex.ShippingAddressID }, null, true, (int)EntityType.AddressEntity);
				AddNavigatorMetaData<DocumentEntity, AddressEntity>("SupplierAddress", string.Empty, (a, b) => a._supplierAddress = b, a => a._supplierAddress, (a, b) => a.SupplierAddress = b, StaticDocumentRelations.AddressEntityUsingSupplierAddressDBIDStatic, () => new DocumentRelations().AddressEntityUsingSupplierAddressDBID, null, new int[] { (int)DocumentFieldIndex.SupplierAddressDBID }, null, true, (int)EntityType.AddressEntity);
				// "ApOrders" is the name of the reverse navigator on EbayuserEntity. Entries with
				// string.Empty have no reverse side that gets updated.
				AddNavigatorMetaData<DocumentEntity, EbayuserEntity>("Buyer", "ApOrders", (a, b) => a._buyer = b, a => a._buyer, (a, b) => a.Buyer = b, StaticDocumentRelations.EbayuserEntityUsingBuyerDbIDStatic, () => new DocumentRelations().EbayuserEntityUsingBuyerDbID, null, new int[] { (int)DocumentFieldIndex.BuyerDbID }, null, true, (int)EntityType.EbayuserEntity);
				AddNavigatorMetaData<DocumentEntity, ShippingdetailsEntity>("Shippingdetails", "ApOrders", (a, b) => a._shippingdetails = b, a => a._shippingdetails, (a, b) => a.Shippingdetails = b, StaticDocumentRelations.ShippingdetailsEntityUsingShippingDetailsIdStatic, () => new DocumentRelations().ShippingdetailsEntityUsingShippingDetailsId, null, new int[] { (int)DocumentFieldIndex.ShippingDetailsId }, null, true, (int)EntityType.ShippingdetailsEntity);
				// Stock is linked through SN_StockDBID, and "Document" is the reverse navigator
				// name on StockEntity.
				AddNavigatorMetaData<DocumentEntity, StockEntity>("Stock", "Document", (a, b) => a._stock = b, a => a._stock, (a, b) => a.Stock = b, StaticDocumentRelations.StockEntityUsingSN_StockDBIDStatic, () => new DocumentRelations().StockEntityUsingSN_StockDBID, null, new int[] { (int)DocumentFieldIndex.SN_StockDBID }, null, true, (int)EntityType.StockEntity);
				// This n:m navigator walks Document → ApPaymentOrderMapping → ApPayments. The two
				// alias strings keep the joined entities apart in the generated query.
				AddNavigatorMetaData<DocumentEntity, EntityCollection<ApPaymentsEntity>>("ApPaymentsCollectionViaApPaymentOrderMapping", a => a._apPaymentsCollectionViaApPaymentOrderMapping, (a, b) => a._apPaymentsCollectionViaApPaymentOrderMapping = b, a => a.ApPaymentsCollectionViaApPaymentOrderMapping, () => new DocumentRelations().ApPaymentOrderMappingEntityUsingApOrderId, () => new ApPaymentOrderMappingRelations().ApPaymentsEntityUsingApPaymentId, "DocumentEntity__", "ApPaymentOrderMapping_", typeof(ApPaymentsEntity), (int)EntityType.ApPaymentsEntity);
				// This n:m navigator walks Document → ApOrderSalesMapping → Transactions, joined
				// on AppSaleId.
				AddNavigatorMetaData<DocumentEntity, EntityCollection<TransactionsEntity>>("TransactionsCollectionViaApOrderSalesMapping", a => a._transactionsCollectionViaApOrderSalesMapping, (a, b) => a._transactionsCollectionViaApOrderSalesMapping = b, a => a.TransactionsCollectionViaApOrderSalesMapping, () => new DocumentRelations().ApOrderSalesMappingEntityUsingApAppOrderId, () => new ApOrderSalesMappingRelations().TransactionsEntityUsingAppSaleId, "DocumentEntity__", "ApOrderSalesMapping_", typeof(TransactionsEntity), (int)EntityType.TransactionsEntity);
			}
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PickList' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPickList() { return CreateRelationInfoForNavigator("PickList"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PickList' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPickList { get { return _staticMetaData.GetPrefetchPathElement("PickList", CommonEntityBase.CreateEntityCollection<PickListEntity>()); } }

		/// <summary>Gets / sets related entity of type 'PickListEntity' which has to be set using a fetch action earlier.</summary>
		public virtual PickListEntity PickList
		{
			get { return _pickList; }
			set { SetSingleRelatedEntityNavigator(value, "PickList"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Dbuser' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDbUser() { return CreateRelationInfoForNavigator("DbUser"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Dbuser' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDbUser { get { return _staticMetaData.GetPrefetchPathElement("DbUser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); } }

		/// <summary>Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier.</summary>
		public virtual DbuserEntity DbUser
		{
			get { return _dbUser; }
			set { SetSingleRelatedEntityNavigator(value, "DbUser"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DocumentStatus' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocumentStatus() { return CreateRelationInfoForNavigator("DocumentStatus"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocumentStatus' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocumentStatus { get { return _staticMetaData.GetPrefetchPathElement("DocumentStatus", CommonEntityBase.CreateEntityCollection<DocumentStatusEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'DocumentStatusEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentStatusEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DocumentStatusEntity> DocumentStatus
		{
			get { return GetOrCreateEntityCollection<DocumentStatusEntity, ElviZa.DAL.FactoryClasses.DocumentStatusEntityFactory>("Document", true, false, ref _documentStatus); }
		}
	}
}

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>A document's state (DocumentEntity.StateEnum).</summary>
	public enum DocumentState
	{
		Normal,
		Canceled
	}
}
