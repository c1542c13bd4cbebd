namespace ElviZa.DAL.EntityClasses {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using ElviZa.DAL;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.DAL.FactoryClasses;
    using ElviZa.DAL.RelationClasses;
    using eBay.Service.Core.Soap;
    using eBay.SDK.Model;
    
    
    /// <summary>Entity class which represents the entity &#39;Listingdetails&#39;.<br/><br/></summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ListingdetailsEntity : CommonEntityBase
    {
        private EntityCollection<ItemsEntity> _items;
        private EntityCollection<ItemsEntity> _itemsCollectionViaItems__;
        private EnvironmentEntity _environment;

        /// <summary>
        /// Static setup runs once per type. The metadata and relations are created before the
        /// custom property tables, and every instance shares them.
        /// </summary>
        static ListingdetailsEntity()
        {
			// GetEntityStaticMetaData and the prefetch path properties read this field, so it has
			// to be assigned before any instance is used.
			_staticMetaData = new ListingdetailsEntityStaticMetaData();
			_relationsFactory = new ListingdetailsRelations();
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public ListingdetailsEntity()
        {
			InitClassEmpty(null, null);
        }

        /// <summary>CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <remarks>This constructor will set the passed in field collection object as the Fields object inside this Entity. It can be used when refetching entity objects. Be aware that the entity will directly use the passed in Fields object (not a clone), so be sure this is what is indeed wanted.</remarks>
        public ListingdetailsEntity(IEntityFields2 fields)
        {
			InitClassEmpty(null, fields);
        }
        
        /// <summary>CTor</summary>
        /// <param name="validator">The custom validator object for this ListingdetailsEntity</param>
        public ListingdetailsEntity(IValidator validator)
        {
			InitClassEmpty(validator, null);
        }
        
        /// <summary>CTor</summary>
        /// <param name="iD">PK value for Listingdetails which data should be fetched into this Listingdetails object</param>
        public ListingdetailsEntity(System.Int32 iD) : this(iD, null)
        {
        }

        /// <summary>CTor</summary>
        /// <param name="iD">PK value for Listingdetails which data should be fetched into this Listingdetails object</param>
        /// <param name="validator">The custom validator object for this ListingdetailsEntity</param>
        public ListingdetailsEntity(System.Int32 iD, IValidator validator)
        {
			// This constructor does not fetch a row. It builds empty fields and assigns only the
			// key, and every other field keeps its default until a fetch fills it.
			InitClassEmpty(validator, null);
			this.ID = iD;
        }

        /// <summary> Protected CTor, for (de)serialization</summary>
		protected ListingdetailsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
			
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type &#39;Items&#39; using a relation of type &#39;1:n&#39;</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoItems() { return CreateRelationInfoForNavigator("Items"); }		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type &#39;Items&#39; using a relation of type &#39;n:m&#39;</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems__() { return CreateRelationInfoForNavigator("ItemsCollectionViaItems__"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type &#39;Environment&#39; using a relation of type &#39;n:1&#39;</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoEnvironment() { return CreateRelationInfoForNavigator("Environment"); }

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }
		#region Custom Entity behavior code

		#endregion
		
        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ListingdetailsRelations Relations { get { return _relationsFactory; } }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

        /// <summary>The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
        /// <summary>The custom properties for the field of this entity type. The outer dictionary has the field name as the key, the field's custom properties as the value. The field's custom properties are in an inner dictionary with the custom property's name as the key, the custom property's value as the value.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

        /// <summary>The custom properties for the fields of the type of this entity instance. The outer dictionary has the field name as the key, the field's custom properties as the value. The field's custom properties are in an inner dictionary with the custom property's name as the key, the custom property's value as the value.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The prefetch path to use for fetches of type 'Items' which are related to entities of type 'Listingdetails'. This member is a field, because the contained information is static. So only one instance is build and maintained for this object.</summary>
		public static IPrefetchPathElement2 PrefetchPathItems { get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>The prefetch path to use for fetches of type 'Items' which are related to entities of type 'Listingdetails' using the relation ListingdetailsCollectionViaItems__. This member is a field, because the contained information is static. So only one instance is build and maintained for this object.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems__", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }
		
		/// <summary>The prefetch path to use for fetches of type 'Environment' which are related to entities of type 'Listingdetails'. This member is a field, because the contained information is static. So only one instance is build and maintained for this object.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironment { get { return _staticMetaData.GetPrefetchPathElement("Environment", CommonEntityBase.CreateEntityCollection<EnvironmentEntity>()); } }

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the field &lt;em&gt;ID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 ID
		{
			// ID is the primary key that the Items relation matches against through
			// ListingDetailsDBID.
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.ID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ID, value); }
		}
		/// <summary>Gets / sets the value of the ForeignKey field &lt;em&gt;EnvironmentID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 EnvironmentID
		{
			// Foreign key to Environment. Assigning the Environment navigator goes through
			// SetSingleRelatedEntityNavigator, and the metadata below ties that navigator to this
			// field.
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.EnvironmentID, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;SiteID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.SiteID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.SiteID, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;ItemDBID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 ItemDBID
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.ItemDBID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ItemDBID, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;ItemID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String ItemID
		{
			get { return (System.String)GetValue((int)ListingdetailsFieldIndex.ItemID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ItemID, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;Adult&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 AdultBasevalue
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.AdultBasevalue, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.AdultBasevalue, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;BindingAuction&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 BindingAuctionBasevalue
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.BindingAuctionBasevalue, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.BindingAuctionBasevalue, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;CheckoutEnabled&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 CheckoutEnabledBasevalue
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.CheckoutEnabledBasevalue, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.CheckoutEnabledBasevalue, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;ConvertedBuyItNowPrice&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Decimal ConvertedBuyItNowPrice
		{
			get { return (System.Decimal)GetValue((int)ListingdetailsFieldIndex.ConvertedBuyItNowPrice, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ConvertedBuyItNowPrice, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;ConvertedStartPrice&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Decimal ConvertedStartPrice
		{
			get { return (System.Decimal)GetValue((int)ListingdetailsFieldIndex.ConvertedStartPrice, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ConvertedStartPrice, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;ConvertedReservePrice&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Decimal ConvertedReservePrice
		{
			get { return (System.Decimal)GetValue((int)ListingdetailsFieldIndex.ConvertedReservePrice, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ConvertedReservePrice, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;HasReservePrice&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 HasReservePriceBasevalue
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.HasReservePriceBasevalue, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.HasReservePriceBasevalue, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;RegionName&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String RegionName
		{
			get { return (System.String)GetValue((int)ListingdetailsFieldIndex.RegionName, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.RegionName, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;RelistedItemID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String RelistedItemID
		{
			get { return (System.String)GetValue((int)ListingdetailsFieldIndex.RelistedItemID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.RelistedItemID, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;SecondChanceOriginalItemID&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String SecondChanceOriginalItemID
		{
			get { return (System.String)GetValue((int)ListingdetailsFieldIndex.SecondChanceOriginalItemID, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.SecondChanceOriginalItemID, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;StartTime&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.DateTime StartTime
		{
			get { return (System.DateTime)GetValue((int)ListingdetailsFieldIndex.StartTime, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.StartTime, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;EndTime&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.DateTime EndTime
		{
			get { return (System.DateTime)GetValue((int)ListingdetailsFieldIndex.EndTime, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.EndTime, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;HasUnansweredQuestions&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 HasUnansweredQuestionsBasevalue
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.HasUnansweredQuestionsBasevalue, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.HasUnansweredQuestionsBasevalue, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;HasPublicMessages&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 HasPublicMessagesBasevalue
		{
			get { return (System.Int32)GetValue((int)ListingdetailsFieldIndex.HasPublicMessagesBasevalue, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.HasPublicMessagesBasevalue, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;ExpressListing&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Boolean ExpressListing
		{
			get { return (System.Boolean)GetValue((int)ListingdetailsFieldIndex.ExpressListing, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.ExpressListing, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;Ts&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Guid Ts
		{
			// Version token that is replaced with a new Guid on every save of a changed entity.
			// Two reads of the same row with different Ts values mean it was saved in between.
			get { return (System.Guid)GetValue((int)ListingdetailsFieldIndex.Ts, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.Ts, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;MinBestOfferPrice&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Decimal MinBestOfferPrice
		{
			get { return (System.Decimal)GetValue((int)ListingdetailsFieldIndex.MinBestOfferPrice, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.MinBestOfferPrice, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;BestOfferAutoAcceptPrice&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Decimal BestOfferAutoAcceptPrice
		{
			get { return (System.Decimal)GetValue((int)ListingdetailsFieldIndex.BestOfferAutoAcceptPrice, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.BestOfferAutoAcceptPrice, value); }
		}
		/// <summary>Gets / sets the value of the field &lt;em&gt;MinBestOfferMessage&lt;/em&gt;.<br/>&lt;br/&gt;</summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String MinBestOfferMessage
		{
			get { return (System.String)GetValue((int)ListingdetailsFieldIndex.MinBestOfferMessage, true); }
			set	{ SetValue((int)ListingdetailsFieldIndex.MinBestOfferMessage, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ItemsEntity' which are related to this entity (with the given Relation). The relations is: Listingdetails (1) -> Items (*) </summary>
		[System.Runtime.Serialization.DataMember()]
		[TypeContainedAttribute(typeof(ItemsEntity))]
		public virtual EntityCollection<ItemsEntity> Items
		{
			// Created on first access and then cached in _items, so later reads return the same
			// collection instance.
			get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("Listingdetails", true, false, ref _items); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ItemsEntity' which are related to this entity via a m:n relation. The m:n relation name is ListingdetailsCollectionViaItems__</summary>
		[System.Runtime.Serialization.DataMember()]
		[TypeContainedAttribute(typeof(ItemsEntity))]
		public virtual EntityCollection<ItemsEntity> ItemsCollectionViaItems__
		{
			// Cached in _itemsCollectionViaItems__ after first access, in the same way as Items.
			get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("ListingdetailsCollectionViaItems__", false, true, ref _itemsCollectionViaItems__); }
		}
		/// <summary>Gets / sets related entity of type 'EnvironmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember()]
		public virtual EnvironmentEntity Environment
		{
			// Returns only what has been set or fetched into _environment. Reading this does not
			// load the Environment from the database.
			get { return _environment; }
			set { SetSingleRelatedEntityNavigator(value, "Environment"); }
		}

		#endregion


		#region Custom Class Property Declarations
		/// <summary>Gets/sets the value of field Adult but as a boolean instead of a basevalue (1/0)</summary>
		public virtual System.Boolean Adult
		{
			// Convert.ToBoolean on an int is true for any non-zero value. A stored 2 or -1 reads
			// as true, and writing that value back through this setter stores 1.
			get { return System.Convert.ToBoolean(AdultBasevalue); }
			// Convert.ToInt32 on a bool gives exactly 1 or 0, so values written through these flag
			// setters are always 1 or 0.
			set { AdultBasevalue = System.Convert.ToInt32(value); }
		}
		/// <summary>Gets/sets the value of field BindingAuction but as a boolean instead of a basevalue (1/0)</summary>
		public virtual System.Boolean BindingAuction
		{
			// Same rule as Adult: non-zero reads as true, and the setter writes 1 or 0 into
			// BindingAuctionBasevalue.
			get { return System.Convert.ToBoolean(BindingAuctionBasevalue); }
			set { BindingAuctionBasevalue = System.Convert.ToInt32(value); }
		}
		/// <summary>Gets/sets the value of field CheckoutEnabled but as a boolean instead of a basevalue (1/0)</summary>
		public virtual System.Boolean CheckoutEnabled
		{
			// Same rule as Adult: non-zero reads as true, and the setter writes 1 or 0.
			get { return System.Convert.ToBoolean(CheckoutEnabledBasevalue); }
			set { CheckoutEnabledBasevalue = System.Convert.ToInt32(value); }
		}
		/// <summary>Gets/sets the value of field HasReservePrice but as a boolean instead of a basevalue (1/0)</summary>
		public virtual System.Boolean HasReservePrice
		{
			// Same rule as Adult. This flag is stored separately from ConvertedReservePrice, and
			// nothing in this class keeps the two in step.
			get { return System.Convert.ToBoolean(HasReservePriceBasevalue); }
			set { HasReservePriceBasevalue = System.Convert.ToInt32(value); }
		}
		/// <summary>Gets/sets the value of field HasUnansweredQuestions but as a boolean instead of a basevalue (1/0)</summary>
		public virtual System.Boolean HasUnansweredQuestions
		{
			// Same rule as Adult: non-zero reads as true, and the setter writes 1 or 0.
			get { return System.Convert.ToBoolean(HasUnansweredQuestionsBasevalue); }
			set { HasUnansweredQuestionsBasevalue = System.Convert.ToInt32(value); }
		}
		/// <summary>Gets/sets the value of field HasPublicMessages but as a boolean instead of a basevalue (1/0)</summary>
		public virtual System.Boolean HasPublicMessages
		{
			// Same rule as Adult: non-zero reads as true, and the setter writes 1 or 0.
			get { return System.Convert.ToBoolean(HasPublicMessagesBasevalue); }
			set { HasPublicMessagesBasevalue = System.Convert.ToInt32(value); }
		}

		/// <summary>Gets/sets the value of field SiteID but as a SiteCodeType instead of an integer</summary>
        public SiteCodeType SiteCode
        {
            // SiteCode and SiteIdEnum both read and write the single SiteID column. Setting either
            // one changes what the other returns.
            get { return Convert.ConvertDbIntToSiteCode(this.SiteID); }
            set { this.SiteID = Convert.ConvertSiteCodeToDbInt(value); }
        }

		/// <summary>Gets/sets the value of field SiteID but as a SiteIdEnum instead of an integer</summary>
        public SiteIdEnum SiteIdEnum
        {
            // Shares SiteID with SiteCode, so the last setter used wins.
            get { return Convert.ConvertDbIntToSiteIdEnum(this.SiteID); }
            set { this.SiteID = Convert.ConvertSiteIdEnumToDbInt(value); }
        }	
		#endregion

		

		#region Included Code

		#endregion
		
		/// <summary>
		/// Runs just before the entity is persisted. Ts gets a fresh Guid only when at least one
		/// field has changed, so saving an unchanged entity keeps its version token.
		/// </summary>
		protected override void OnBeforeEntitySave()
        {
            // Any exception raised here, including one from the base hook, is written to trace
            // output as its message only and rethrown, so the save does not go on.
            try
            {
                // The check runs before Ts is assigned, because assigning Ts would itself make the
                // entity dirty and a new token would then be generated on every save.
                if (this.IsDirty)
                {
                    // Set timestamp anytime this entity object is updated
                    Ts = System.Guid.NewGuid();
                }

                // Base behaviour runs after Ts is set, so anything it does sees the new token.
                base.OnBeforeEntitySave();
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
                throw;
            }
        }

		#region Custom Entity behavior code
		
		#endregion
        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can rely
			// on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this ListingdetailsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before any fields exist. Code in that hook must not read field
			// values.
			OnInitializing();

			// A null fields argument gives a fresh field set. A non-null one is used as is, not
			// copied. Fields are assigned before the validator and member setup so that those
			// steps and the OnInitialized hook see them.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Static Class Member Declarations
        /// <summary> The custom properties for this entity type.</summary>
		private static Dictionary<string, string> _customProperties;

        /// <summary> The custom properties for the fields of this entity type.</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private static ListingdetailsEntityStaticMetaData _staticMetaData;
		private static ListingdetailsRelations _relationsFactory;
		#endregion

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Dictionary.Add throws on a duplicate key. Each field name may appear only once, and
			// this method runs only from the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_customProperties.Add("Description", @"Table of listingdetails");
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ID identifies listingdetails");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EnvironmentID is of listingdetails");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SiteID is of listingdetails");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ItemDBID is of listingdetails");
			_fieldsCustomProperties.Add("ItemDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ItemID is of listingdetails");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Adult is of listingdetails");
			// The key is the Basevalue property name, while the description names the plain flag.
			// Code that looks up custom properties by field name must use AdultBasevalue.
			_fieldsCustomProperties.Add("AdultBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BindingAuction is of listingdetails");
			_fieldsCustomProperties.Add("BindingAuctionBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"CheckoutEnabled is of listingdetails");
			_fieldsCustomProperties.Add("CheckoutEnabledBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ConvertedBuyItNowPrice is of listingdetails");
			_fieldsCustomProperties.Add("ConvertedBuyItNowPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ConvertedStartPrice is of listingdetails");
			_fieldsCustomProperties.Add("ConvertedStartPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ConvertedReservePrice is of listingdetails");
			_fieldsCustomProperties.Add("ConvertedReservePrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"HasReservePrice is of listingdetails");
			_fieldsCustomProperties.Add("HasReservePriceBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"RegionName is of listingdetails");
			_fieldsCustomProperties.Add("RegionName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"RelistedItemID is of listingdetails");
			_fieldsCustomProperties.Add("RelistedItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SecondChanceOriginalItemID is of listingdetails");
			_fieldsCustomProperties.Add("SecondChanceOriginalItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"StartTime is of listingdetails");
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EndTime is of listingdetails");
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"HasUnansweredQuestions is of listingdetails");
			_fieldsCustomProperties.Add("HasUnansweredQuestionsBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"HasPublicMessages is of listingdetails");
			_fieldsCustomProperties.Add("HasPublicMessagesBasevalue", fieldHashtable);
		}
        /// <summary>Collects the meta data for this entity class.</summary>
        protected class ListingdetailsEntityStaticMetaData : EntityStaticMetaDataBase
        {
            public ListingdetailsEntityStaticMetaData()
            {
                // Registers the entity name, type id and factory used when the framework creates
                // ListingdetailsEntity instances.
                SetEntityCoreInfo("ListingdetailsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ListingdetailsEntity, typeof(ListingdetailsEntity), typeof(ListingdetailsEntityFactory), false);
                // One-to-many navigator: Items rows point back to this entity through
                // ListingDetailsDBID. The name "Items" must match MemberNames.Items and
                // GetRelationInfoItems.
                this.AddNavigatorMetaData<ListingdetailsEntity, EntityCollection<ItemsEntity>>("Items", a => a._items, (a, b) => a._items = b, a => a.Items, () => new ListingdetailsRelations().ItemsEntityUsingListingDetailsDBID, typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// Many-to-one navigator, tied to the EnvironmentID field index, so the framework
				// can link the Environment reference and EnvironmentID to each other.
				this.AddNavigatorMetaData<ListingdetailsEntity, EnvironmentEntity>("Environment", "", (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, ElviZa.DAL.RelationClasses.StaticListingdetailsRelations.EnvironmentEntityUsingEnvironmentIDStatic, () => new ListingdetailsRelations().EnvironmentEntityUsingEnvironmentID, null, new int[] { (int)ListingdetailsFieldIndex.EnvironmentID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentEntity);
                // Many-to-many navigator built from two hops. It goes from this entity to Items
                // through ListingDetailsDBID, then from those Items to Items through
                // StockItemTemplateDBID. The two alias strings tell the two uses of the Items
                // table apart in the join.
                this.AddNavigatorMetaData<ListingdetailsEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems__", a => a._itemsCollectionViaItems__, (a, b) => a._itemsCollectionViaItems__ = b, a => a.ItemsCollectionViaItems__, () => new ListingdetailsRelations().ItemsEntityUsingListingDetailsDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, "ListingdetailsEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);

			}
		}
		
		#region Custom Entity code
		
		#endregion

		#region Value types to string mapped enum code

		#endregion

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member Name Environment</summary>
			public static readonly string Environment = "Environment";
			/// <summary>Member Name Items</summary>
			public static readonly string Items = "Items";
			/// <summary>Member Name ItemsCollectionViaItems__</summary>
			public static readonly string ItemsCollectionViaItems__ = "ItemsCollectionViaItems__";
		}
    }
}
