using System;
using System.ComponentModel;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Parcel'.<br /><br /></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class ParcelEntity : CommonEntityBase
	{
		/// <summary>
		/// Loaded lazily by the ParcelSNTransMapping getter; it stays null until the first read or
		/// until the framework's navigator setter assigns it.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<ParcelSNTransMappingEntity> _parcelSNTransMapping;
		/// <summary>
		/// Set only through the navigator metadata setter registered in the static metadata, never
		/// directly by the ShippingNote property setter.
		/// </summary>
		private DocumentEntity _shippingNote;

		/// <summary>
		/// Static and built once per type, so every ParcelEntity instance shares the same navigator
		/// metadata; prefetch paths read their elements from it.
		/// </summary>
		private static ParcelEntityStaticMetaData _staticMetaData = new ParcelEntityStaticMetaData();
		/// <summary>
		/// One shared relations factory is handed out by the static Relations property, and every
		/// caller gets this same instance.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.ParcelRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ParcelRelations();

		/// <summary>All names of navigators as defined in the entity model</summary>
		public static class MemberNames
		{
			/// <summary>Member name ShippingNote</summary>
			public static readonly string ShippingNote = "ShippingNote";
			/// <summary>Member name ParcelSNTransMapping</summary>
			public static readonly string ParcelSNTransMapping = "ParcelSNTransMapping";

		}


		/// <summary>The ProcessorCalc property of the Entity Parcel</summary>
		public virtual System.Int32 ProcessorCalc
		{
			get { return (System.Int32)GetValue((int)ParcelFieldIndex.ProcessorCalc, true); }
			set { SetValue((int)ParcelFieldIndex.ProcessorCalc, value); }
		}


		/// <summary>The ShippingDate property of the Entity Parcel</summary>
		public virtual System.Nullable<System.DateTime> ShippingDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ParcelFieldIndex.ShippingDate, false); }
			set { SetValue((int)ParcelFieldIndex.ShippingDate, value); }
		}


		/// <summary>The Height property of the Entity Parcel</summary>
		public virtual System.Decimal Height
		{
			get { return (System.Decimal)GetValue((int)ParcelFieldIndex.Height, true); }
			set { SetValue((int)ParcelFieldIndex.Height, value); }
		}

		/// <summary>The Length property of the Entity Parcel</summary>
		public virtual System.Decimal Length
		{
			get { return (System.Decimal)GetValue((int)ParcelFieldIndex.Length, true); }
			set { SetValue((int)ParcelFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the Entity Parcel</summary>
		public virtual System.Decimal Width
		{
			get { return (System.Decimal)GetValue((int)ParcelFieldIndex.Width, true); }
			set { SetValue((int)ParcelFieldIndex.Width, value); }
		}


		/// <summary>The AppError property of the Entity Parcel</summary>
		public virtual System.String AppError
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.AppError, true); }
			set { SetValue((int)ParcelFieldIndex.AppError, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ParcelEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>
			/// The names registered here must match MemberNames and the strings passed to
			/// CreateRelationInfoForNavigator and GetPrefetchPathElement, because lookups are by
			/// string and a mismatch only fails at runtime.
			/// </summary>
			public ParcelEntityStaticMetaData()
			{
				// The EntityType value and the factory type tie this class to the framework's
				// entity creation; both must stay in step with the ParcelEntity enum member and
				// factory.
				SetEntityCoreInfo("ParcelEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ParcelEntity, typeof(ParcelEntity), typeof(ElviZa.DAL.FactoryClasses.ParcelEntityFactory), false);
				// Collection navigator for the one-to-many side; the relation is built on
				// ParcelDBID in the mapping entity, so each mapping row points back to one parcel.
				AddNavigatorMetaData<ParcelEntity, ElviZa.DAL.HelperClasses.EntityCollection<ParcelSNTransMappingEntity>>("ParcelSNTransMapping", a => a._parcelSNTransMapping, (a, b) => a._parcelSNTransMapping = b, a => a.ParcelSNTransMapping, () => new ElviZa.DAL.RelationClasses.ParcelRelations().ParcelSNTransMappingEntityUsingParcelDBID, typeof(ParcelSNTransMappingEntity), (int)ElviZa.DAL.EntityType.ParcelSNTransMappingEntity);
				// Many-to-one navigator whose reverse side on DocumentEntity is named "Parcels";
				// ShippingNoteDBID is the foreign key field that syncs when the related document
				// is set or saved.
				AddNavigatorMetaData<ParcelEntity, DocumentEntity>("ShippingNote", "Parcels", (a, b) => a._shippingNote = b, a => a._shippingNote, (a, b) => a.ShippingNote = b, ElviZa.DAL.RelationClasses.StaticParcelRelations.DocumentEntityUsingShippingNoteDBIDStatic, () => new ElviZa.DAL.RelationClasses.ParcelRelations().DocumentEntityUsingShippingNoteDBID, null, new int[] { (int)ParcelFieldIndex.ShippingNoteDBID }, null, true, (int)ElviZa.DAL.EntityType.DocumentEntity);
			}
		}
		
		/// <summary>Initializes a new instance of the <see cref="ParcelEntity"/> class.</summary>
		public ParcelEntity():base()
		{
			// Null for both arguments means a fresh field set is created and no custom validator
			// is attached.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParcelEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			// Supplied fields are used as is, which lets the framework build an entity around
			// fields it has already populated, for example after a fetch.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ParcelEntity</param>
		public ParcelEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			// The validator is assigned after the fields exist and before InitClassMembers runs,
			// so dependency injection sees a fully set up entity.
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelEntity"/> class</summary>
		/// <param name="iD">PK value for Parcel which data should be fetched into this Parcel object</param>
		public ParcelEntity(System.Int32 iD):this(iD, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelEntity"/> class</summary>
		/// <param name="iD">PK value for Parcel which data should be fetched into this Parcel object</param>
		/// <param name="validator">The custom validator object for this ParcelEntity</param>
		public ParcelEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):this(validator)
		{
			// Only sets the primary key field; nothing is fetched here, so the other fields keep
			// their defaults until an adapter fills them.
			ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected ParcelEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// All state is restored by the base serialization constructor; InitClassEmpty is
			// skipped so deserialized fields are not replaced with empty ones.
			return;
		}

		/// <summary>Creates the bucket containing the needed information to add a relation to this entity using Type and RelationType</summary>
		/// <returns>bucket instance ready to use for PrefetchPath or for changes to m:n relations.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoParcelSNTransMapping()
		{
			// The string must equal the navigator name registered in the static metadata.
			return CreateRelationInfoForNavigator("ParcelSNTransMapping");
		}
		/// <summary>Creates the bucket containing the needed information to add a relation to this entity using Type and RelationType</summary>
		/// <returns>bucket instance ready to use for PrefetchPath or for changes to m:n relations.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingNote()
		{
			// The string must equal the navigator name registered in the static metadata.
			return CreateRelationInfoForNavigator("ShippingNote");
		}
		/// <summary>Gets the static meta data object for this entity. This can be used for static prefetch info related to this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// Returns the shared static instance, so overrides in subclasses affect prefetch and
			// navigator lookups for the whole type.
			return _staticMetaData;
		}

		/// <summary>Private method which is called by data-binding during the constructor to make the proper call for all static field / navigators</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification="This is framework code.")]
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: the initializing hook runs before fields exist, the initialized hook
			// only after fields, validator and members are set.
			OnInitializing();
			// A null argument falls back to a freshly created field set, so Fields is never left
			// null after construction.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the static relations factory registered for the Parcel entity.</summary>
		/// <returns>Relations object containing all relations of this type</returns>
		public static ElviZa.DAL.RelationClasses.ParcelRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets the prefetch path element for the navigator 'ParcelSNTransMapping'.</summary>
		/// <returns>prefetch path element object which you can use to add a related entity to a prefetch path.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathParcelSNTransMapping { get {return _staticMetaData.GetPrefetchPathElement("ParcelSNTransMapping", CommonEntityBase.CreateEntityCollection<ParcelSNTransMappingEntity>());} }
		/// <summary>Gets the prefetch path element for the navigator 'ShippingNote'.</summary>
		/// <returns>prefetch path element object which you can use to add a related entity to a prefetch path.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShippingNote { get {return _staticMetaData.GetPrefetchPathElement("ShippingNote", CommonEntityBase.CreateEntityCollection<DocumentEntity>());} }

		/// <summary>The ID property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The cast unboxes the stored value; a null field value here would throw because Int32
			// is not nullable.
			get { return (System.Int32)GetValue((int)ParcelFieldIndex.ID, true); }
			set { SetValue((int)ParcelFieldIndex.ID, value); }
		}

		/// <summary>The ShippingNoteDBID property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ShippingNoteDBID
		{
			// Foreign key to the shipping note document; it is kept in sync with the ShippingNote
			// navigator by the framework when that relation is set.
			get { return (System.Int32)GetValue((int)ParcelFieldIndex.ShippingNoteDBID, true); }
			set { SetValue((int)ParcelFieldIndex.ShippingNoteDBID, value); }
		}

		/// <summary>The ConnectorID property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ConnectorID
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.ConnectorID, true); }
			set { SetValue((int)ParcelFieldIndex.ConnectorID, value); }
		}

		/// <summary>The ExternalRefCode property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ExternalRefCode
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.ExternalRefCode, true); }
			set { SetValue((int)ParcelFieldIndex.ExternalRefCode, value); }
		}

		/// <summary>The DateCreated property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)ParcelFieldIndex.DateCreated, true); }
			set { SetValue((int)ParcelFieldIndex.DateCreated, value); }
		}

		/// <summary>The TrackingNumber property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TrackingNumber
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.TrackingNumber, true); }
			set { SetValue((int)ParcelFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The CarrierRefCode property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CarrierRefCode
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.CarrierRefCode, true); }
			set { SetValue((int)ParcelFieldIndex.CarrierRefCode, value); }
		}

		/// <summary>The Carrier property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Carrier
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.Carrier, true); }
			set { SetValue((int)ParcelFieldIndex.Carrier, value); }
		}

		/// <summary>The State property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 State
		{
			// Stored as a 16-bit integer; values outside the Int16 range cannot be assigned
			// through this property.
			get { return (System.Int16)GetValue((int)ParcelFieldIndex.State, true); }
			set { SetValue((int)ParcelFieldIndex.State, value); }
		}

		/// <summary>The Product property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Product
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.Product, true); }
			set { SetValue((int)ParcelFieldIndex.Product, value); }
		}

		/// <summary>The Weight property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal Weight
		{
			// Decimal, so fractional weights keep exact values without binary rounding.
			get { return (System.Decimal)GetValue((int)ParcelFieldIndex.Weight, true); }
			set { SetValue((int)ParcelFieldIndex.Weight, value); }
		}

		/// <summary>The BulkFreightCode property of the Entity Parcel</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String BulkFreightCode
		{
			get { return (System.String)GetValue((int)ParcelFieldIndex.BulkFreightCode, true); }
			set { SetValue((int)ParcelFieldIndex.BulkFreightCode, value); }
		}

		/// <summary>The parcel's position among its shipping note's parcels ("2/3"), shown by ElviZa ShipmentParcelEditor; not stored.</summary>
		public virtual System.String TrackingData1 { get; set; }
	
		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ParcelSNTransMappingEntity&gt; collection the related entity holds (one to many), and
		/// will automatically fetch the collection when accessed and the collection wasn't previously fetched.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ParcelSNTransMappingEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ParcelSNTransMappingEntity> ParcelSNTransMapping
		{
			// The first access creates the collection and, per the summary, triggers a lazy fetch
			// if it was not fetched before; "Parcel" is the field name on the related side.
			get { return GetOrCreateEntityCollection<ParcelSNTransMappingEntity, ElviZa.DAL.FactoryClasses.ParcelSNTransMappingEntityFactory>("Parcel", true, false, ref _parcelSNTransMapping); }
		}


		/// <summary>Gets / sets related entity of type 'DocumentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual DocumentEntity ShippingNote
		{
			get { return _shippingNote; }
			// Goes through the framework so that the foreign key and the reverse "Parcels"
			// collection stay in sync; assigning null detaches the parcel from its document.
			set { SetSingleRelatedEntityNavigator(value, "ShippingNote"); }
		}
		#endregion
		

	}
}
