using System;

namespace ElviZa.DAL.EntityClasses
{
	#region Entity Class
	/// <summary>
	/// Entity class which represents the entity 'Status'.<br/><br/>
	/// - <b>Primary Key: </b>ID<br/>
	/// <br/><br/>Field information:<br/>
	/// - <b>ID</b>: Primary key, DataType: Int32<br/>
	/// - <b>Type</b>: DataType: String<br/>
	/// - <b>IsSystem</b>: DataType: Boolean<br/>
	/// - <b>Key</b>: DataType: String<br/>
	/// - <b>Value</b>: DataType: String<br/>
	/// - <b>Caption</b>: DataType: String<br/>
	/// - <b>Color</b>: DataType: Int64<br/>
	/// - <b>Icon</b>: DataType: String<br/>
	/// - <b>Data</b>: DataType: String<br/>
	/// </summary>
	[Serializable, System.Runtime.Serialization.DataContractAttribute()]
	public class StatusEntity : CommonEntityBase
		{

		/// <summary>
		/// This metadata is shared by every StatusEntity. Status registers no navigators, because
		/// it has no relations to other entities.
		/// </summary>
		private static StatusEntityStaticMetaData _staticMetaData = new StatusEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StatusRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StatusRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StatusEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public StatusEntityStaticMetaData()
			{
				// The final false and the InheritanceHierarchyType.None argument mark Status as a
				// standalone type with no subtypes, so fetches never need a type discriminator.
				SetEntityCoreInfo("StatusEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StatusEntity, typeof(StatusEntity), typeof(ElviZa.DAL.FactoryClasses.StatusEntityFactory), false);
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static StatusEntity()
		{
		}

		/// <summary>CTor</summary>
		public StatusEntity():base()
		{
			// Every constructor path except deserialization goes through InitClassEmpty, so each
			// new entity starts with a fresh field set.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public StatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			// The supplied fields object is used as-is without being copied, so changes made to it
			// elsewhere are visible through this entity.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this StatusEntity</param>
		public StatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Status which data should be fetched into this Status object</param>
		public StatusEntity(System.Int32 iD):this(iD, null) { }
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Status which data should be fetched into this Status object</param>
		/// <param name="validator">The custom validator object for this StatusEntity</param>
		public StatusEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
			// ID is set after initialisation, so it is recorded as a changed field on a new
			// entity. Nothing is read from the database here; the key only prepares a later fetch
			// by the adapter.
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StatusEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before any field exists. Hooks at this point must not read
			// properties.
			OnInitializing();
			// When the caller supplies fields (the dependency-injection constructor), they are
			// used unchanged; otherwise a fresh, empty field set is created. Fields must be
			// assigned before the validator and the member initialisation, because both read from
			// them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are in place, so injected
			// members can rely on both.
			InitClassMembers();
			// OnInitialized is the first point at which the entity is fully built, with its
			// fields, validator and injected members available.
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.StatusRelations Relations
		{
			// Every call returns the same shared relations instance. Relation objects are built
			// fresh elsewhere, in the navigator factory lambdas.
			get	{ return _relationsFactory; }
		}

		/// <summary>The StaticMetaData object containing meta-data about this entity class and some of the static methods to call start the typed view runners, adapter save methods, adapter delete methods and adapter refetch methods in a very generic way. Mainly used by the O/R Browser.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// This returns the static metadata that every instance uses for navigator lookups and
			// prefetch paths.
			return _staticMetaData;
		}

		/// <summary> Represents the field which maps onto the property 'ID'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The true argument makes a null database value come back as the type's default rather
			// than null. A NULL ID therefore reads as 0 and cannot be told apart from an unsaved
			// key.
			get { return (System.Int32)GetValue((int)StatusFieldIndex.ID, true); }
			set	{ SetValue((int)StatusFieldIndex.ID, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Type'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)StatusFieldIndex.Type, true); }
			set	{ SetValue((int)StatusFieldIndex.Type, value); }
		}

		/// <summary> Represents the field which maps onto the property 'IsSystem'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsSystem
		{
			// Because of the true argument, a NULL IsSystem reads as false.
			get { return (System.Boolean)GetValue((int)StatusFieldIndex.IsSystem, true); }
			set	{ SetValue((int)StatusFieldIndex.IsSystem, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Key'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Key
		{
			get { return (System.String)GetValue((int)StatusFieldIndex.Key, true); }
			set	{ SetValue((int)StatusFieldIndex.Key, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Value'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)StatusFieldIndex.Value, true); }
			set	{ SetValue((int)StatusFieldIndex.Value, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Caption'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Caption
		{
			get { return (System.String)GetValue((int)StatusFieldIndex.Caption, true); }
			set	{ SetValue((int)StatusFieldIndex.Caption, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Color'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 Color
		{
			// Color is held as Int64, so the column can hold values beyond the Int32 range.
			get { return (System.Int64)GetValue((int)StatusFieldIndex.Color, true); }
			set	{ SetValue((int)StatusFieldIndex.Color, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Icon'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Icon
		{
			get { return (System.String)GetValue((int)StatusFieldIndex.Icon, true); }
			set	{ SetValue((int)StatusFieldIndex.Icon, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Data'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)StatusFieldIndex.Data, true); }
			set	{ SetValue((int)StatusFieldIndex.Data, value); }
		}
		#endregion
	}
	#endregion
}
namespace ElviZa.DAL.EntityClasses
{
	#region Entity Class

	/// <summary>
	/// Entity class which represents the entity 'Stock'.<br/><br/>
	/// - <b>Primary Key: </b>ID<br/>
	/// - <b>Foreign Key(s): </b>AddressDBID, SupplierDBID<br/>
	/// <br/><br/>Field information:<br/>
	/// - <b>ID</b>: Primary key, DataType: Int32<br/>
	/// - <b>EnvID</b>: DataType: Int32<br/>
	/// - <b>AddressDBID</b>: DataType: Int32<br/>
	/// - <b>Name</b>: DataType: String<br/>
	/// - <b>Email</b>: DataType: String<br/>
	/// - <b>DontAutoApprove</b>: DataType: Boolean<br/>
	/// - <b>SortOrder</b>: DataType: Int16<br/>
	/// - <b>Notes</b>: DataType: String<br/>
	/// - <b>Data</b>: DataType: String<br/>
	/// - <b>FullfillmentData</b>: DataType: String<br/>
	/// - <b>SendMail_IsReadyForShipping</b>: DataType: Boolean<br/>
	/// - <b>StockType</b>: DataType: Int16<br/>
	/// - <b>StockIsNotAvailableForSale</b>: DataType: Boolean<br/>
	/// - <b>SupplierDBID</b>: DataType: Int32<br/>
	/// - <b>ConnectorSettings</b>: DataType: String<br/>
	/// - <b>MinShippingPriorityClass</b>: DataType: Int16<br/>
	/// </summary>
	[Serializable, System.Runtime.Serialization.DataContractAttribute()]
	public class StockEntity : CommonEntityBase
		{
		/// <summary>
		/// These backing fields are reached through the metadata lambdas as well as through the
		/// properties, so renaming one requires updating both.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> _document;
		private ElviZa.DAL.HelperClasses.EntityCollection<PickListEntity> _pickListsFrom;
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity> _stockItemHistory;
		private ElviZa.DAL.HelperClasses.EntityCollection<StockLocationEntity> _stockLocation;
		private AddressEntity _address;
		private EbayuserEntity _ebayuser;

		/// <summary>
		/// This instance is shared by every StockEntity. Its constructor registers all six
		/// navigators once per AppDomain, so the registration calls must not depend on any
		/// particular instance.
		/// </summary>
		private static StockEntityStaticMetaData _staticMetaData = new StockEntityStaticMetaData();

		private static ElviZa.DAL.RelationClasses.StockRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockRelations();

		/// <summary> All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
			{
			/// <summary>Member name Address</summary>
			public static readonly string Address = "Address";

			/// <summary>Member name Ebayuser</summary>
			public static readonly string Ebayuser = "Ebayuser";

			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";

			/// <summary>Member name PickListsFrom</summary>
			public static readonly string PickListsFrom = "PickListsFrom";

			/// <summary>Member name StockItemHistory</summary>
			public static readonly string StockItemHistory = "StockItemHistory";

			/// <summary>Member name StockLocation</summary>
			public static readonly string StockLocation = "StockLocation";
			}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public StockEntityStaticMetaData()
			{
				SetEntityCoreInfo("StockEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockEntity, typeof(StockEntity), typeof(ElviZa.DAL.FactoryClasses.StockEntityFactory), false);
				// The string passed as the navigator name must match the MemberNames constant, the
				// GetRelationInfo and PrefetchPath lookups, and the property name. All of these
				// look it up by text, so a mismatch only fails at runtime.
				AddNavigatorMetaData<StockEntity, ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity>>("Document", entity => entity._document, (entity, related) => entity._document = related, entity => entity.Document, () => new ElviZa.DAL.RelationClasses.StockRelations().DocumentEntityUsingSN_StockDBID, typeof(DocumentEntity), (int)ElviZa.DAL.EntityType.DocumentEntity);
				// The collection is named PickListsFrom and its relation uses StockFromDBID. Pick
				// lists that point to this stock through any other foreign key are not included
				// here.
				AddNavigatorMetaData<StockEntity, ElviZa.DAL.HelperClasses.EntityCollection<PickListEntity>>("PickListsFrom", entity => entity._pickListsFrom, (entity, related) => entity._pickListsFrom = related, entity => entity.PickListsFrom, () => new ElviZa.DAL.RelationClasses.StockRelations().PickListEntityUsingStockFromDBID, typeof(PickListEntity), (int)ElviZa.DAL.EntityType.PickListEntity);
				AddNavigatorMetaData<StockEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity>>("StockItemHistory", entity => entity._stockItemHistory, (entity, related) => entity._stockItemHistory = related, entity => entity.StockItemHistory, () => new ElviZa.DAL.RelationClasses.StockRelations().StockItemHistoryEntityUsingStockDBID, typeof(StockItemHistoryEntity), (int)ElviZa.DAL.EntityType.StockItemHistoryEntity);
				AddNavigatorMetaData<StockEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockLocationEntity>>("StockLocation", entity => entity._stockLocation, (entity, related) => entity._stockLocation = related, entity => entity.StockLocation, () => new ElviZa.DAL.RelationClasses.StockRelations().StockLocationEntityUsingStockDBID, typeof(StockLocationEntity), (int)ElviZa.DAL.EntityType.StockLocationEntity);
				// Address is registered with an empty back-reference name, so linking a Stock to
				// an Address adds nothing to a collection on the Address side. Ebayuser, by
				// contrast, names "Stock" and keeps that collection in sync. The int array marks
				// AddressDBID as the foreign-key field, which the navigator keeps in step with the
				// related entity's key.
				AddNavigatorMetaData<StockEntity, AddressEntity>("Address", "", (entity, related) => entity._address = related, entity => entity._address, (entity, related) => entity.Address = related, ElviZa.DAL.RelationClasses.StaticStockRelations.AddressEntityUsingAddressDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockRelations().AddressEntityUsingAddressDBID, null, new int[] { (int)StockFieldIndex.AddressDBID }, null, true, (int)ElviZa.DAL.EntityType.AddressEntity);
				// This navigator is keyed on SupplierDBID, not on a field named after Ebayuser.
				// Renaming either the field index or the relation will break the link between
				// SupplierDBID and the Ebayuser property.
				AddNavigatorMetaData<StockEntity, EbayuserEntity>("Ebayuser", "Stock", (entity, related) => entity._ebayuser = related, entity => entity._ebayuser, (entity, related) => entity.Ebayuser = related, ElviZa.DAL.RelationClasses.StaticStockRelations.EbayuserEntityUsingSupplierDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockRelations().EbayuserEntityUsingSupplierDBID, null, new int[] { (int)StockFieldIndex.SupplierDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static StockEntity()
		{
		}

		/// <summary>CTor</summary>
		public StockEntity():base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public StockEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this StockEntity</param>
		public StockEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Stock which data should be fetched into this Stock object</param>
		public StockEntity(System.Int32 iD):this(iD, null)		
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Stock which data should be fetched into this Stock object</param>
		/// <param name="validator">The custom validator object for this StockEntity</param>
		public StockEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
			// As with Status, this only stores the primary key on a new entity. An adapter fetch
			// is still needed to load the row.
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StockEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DocumentEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocument() { return CreateRelationInfoForNavigator("Document"); }
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PickListEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPickListsFrom() { return CreateRelationInfoForNavigator("PickListsFrom"); }
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItemHistoryEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemHistory() { return CreateRelationInfoForNavigator("StockItemHistory"); }
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockLocationEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockLocation() { return CreateRelationInfoForNavigator("StockLocation"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AddressEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAddress() { return CreateRelationInfoForNavigator("Address"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EbayuserEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuser() { return CreateRelationInfoForNavigator("Ebayuser"); }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The same order as in Status applies here: fields first, then the validator, then
			// member initialisation.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.StockRelations Relations
		{
			// This is a shared instance. The navigator registration builds separate StockRelations
			// objects, so changes made here do not reach it.
			get	{ return _relationsFactory; }
		}

		/// <summary>The StaticMetaData object containing meta-data about this entity class and some of the static methods to call start the typed view runners, adapter save methods, adapter delete methods and adapter refetch methods in a very generic way. Mainly used by the O/R Browser.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// This is the metadata that CreateRelationInfoForNavigator and GetPrefetchPathElement
			// query by navigator name.
			return _staticMetaData;
		}

		/// <summary>Retrieves a new PrefetchPathElement object which contains the meta-data to prefetch the related entity of type 'DocumentEntity' for this entity using the relation Stock.DocumentEntityUsingSN_StockDBID (as set up in the schema / loaded at runtime)</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocument
		{
			get
			{
				// Each read builds a new element with a new empty collection. Callers can
				// therefore add sub-paths or filters without affecting other prefetch paths.
				return _staticMetaData.GetPrefetchPathElement("Document", CommonEntityBase.CreateEntityCollection<DocumentEntity>());
			}
		}		

		/// <summary>Retrieves a new PrefetchPathElement object which contains the meta-data to prefetch the related entity of type 'PickListEntity' for this entity using the relation Stock.PickListEntityUsingStockFromDBID (as set up in the schema / loaded at runtime)</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPickListsFrom
		{
			get
			{
				return _staticMetaData.GetPrefetchPathElement("PickListsFrom", CommonEntityBase.CreateEntityCollection<PickListEntity>());
			}
		}		

		/// <summary>Retrieves a new PrefetchPathElement object which contains the meta-data to prefetch the related entity of type 'StockItemHistoryEntity' for this entity using the relation Stock.StockItemHistoryEntityUsingStockDBID (as set up in the schema / loaded at runtime)</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemHistory
		{
			get
			{
				return _staticMetaData.GetPrefetchPathElement("StockItemHistory", CommonEntityBase.CreateEntityCollection<StockItemHistoryEntity>());
			}
		}		

		/// <summary>Retrieves a new PrefetchPathElement object which contains the meta-data to prefetch the related entity of type 'StockLocationEntity' for this entity using the relation Stock.StockLocationEntityUsingStockDBID (as set up in the schema / loaded at runtime)</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockLocation
		{
			get
			{
				return _staticMetaData.GetPrefetchPathElement("StockLocation", CommonEntityBase.CreateEntityCollection<StockLocationEntity>());
			}
		}		

		/// <summary>Retrieves a new PrefetchPathElement object which contains the meta-data to prefetch the related entity of type 'AddressEntity' for this entity using the relation Stock.AddressEntityUsingAddressDBID (as set up in the schema / loaded at runtime)</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAddress
		{
			get
			{
				return _staticMetaData.GetPrefetchPathElement("Address", CommonEntityBase.CreateEntityCollection<AddressEntity>());
			}
		}		

		/// <summary>Retrieves a new PrefetchPathElement object which contains the meta-data to prefetch the related entity of type 'EbayuserEntity' for this entity using the relation Stock.EbayuserEntityUsingSupplierDBID (as set up in the schema / loaded at runtime)</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEbayuser
		{
			get
			{
				return _staticMetaData.GetPrefetchPathElement("Ebayuser", CommonEntityBase.CreateEntityCollection<EbayuserEntity>());
			}
		}		

		/// <summary> Represents the field which maps onto the property 'ID'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)StockFieldIndex.ID, true); }
			set	{ SetValue((int)StockFieldIndex.ID, value); }
		}

		/// <summary> Represents the field which maps onto the property 'EnvID'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockFieldIndex.EnvID, true); }
			set	{ SetValue((int)StockFieldIndex.EnvID, value); }
		}

		/// <summary> Represents the field which maps onto the property 'AddressDBID'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AddressDBID
		{
			// With the default-on-null read, a missing AddressDBID reads as 0. A value of 0 does
			// not necessarily mean an Address row with key 0 exists.
			get { return (System.Int32)GetValue((int)StockFieldIndex.AddressDBID, true); }
			set	{ SetValue((int)StockFieldIndex.AddressDBID, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Name'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)StockFieldIndex.Name, true); }
			set	{ SetValue((int)StockFieldIndex.Name, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Email'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)StockFieldIndex.Email, true); }
			set	{ SetValue((int)StockFieldIndex.Email, value); }
		}

		/// <summary> Represents the field which maps onto the property 'DontAutoApprove'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean DontAutoApprove
		{
			get { return (System.Boolean)GetValue((int)StockFieldIndex.DontAutoApprove, true); }
			set	{ SetValue((int)StockFieldIndex.DontAutoApprove, value); }
		}

		/// <summary> Represents the field which maps onto the property 'SortOrder'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 SortOrder
		{
			// SortOrder is an Int16 column, so any value assigned must fit in the range -32768 to
			// 32767.
			get { return (System.Int16)GetValue((int)StockFieldIndex.SortOrder, true); }
			set	{ SetValue((int)StockFieldIndex.SortOrder, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Notes'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)StockFieldIndex.Notes, true); }
			set	{ SetValue((int)StockFieldIndex.Notes, value); }
		}

		/// <summary> Represents the field which maps onto the property 'Data'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)StockFieldIndex.Data, true); }
			set	{ SetValue((int)StockFieldIndex.Data, value); }
		}

		/// <summary> Represents the field which maps onto the property 'FullfillmentData'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FullfillmentData
		{
			get { return (System.String)GetValue((int)StockFieldIndex.FullfillmentData, true); }
			set	{ SetValue((int)StockFieldIndex.FullfillmentData, value); }
		}

		/// <summary> Represents the field which maps onto the property 'SendMail_IsReadyForShipping'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean SendMail_IsReadyForShipping
		{
			get { return (System.Boolean)GetValue((int)StockFieldIndex.SendMail_IsReadyForShipping, true); }
			set	{ SetValue((int)StockFieldIndex.SendMail_IsReadyForShipping, value); }
		}

		/// <summary> Represents the field which maps onto the property 'StockType'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 StockType
		{
			// StockType is a raw Int16. This class does not map it to any enum or check its value.
			get { return (System.Int16)GetValue((int)StockFieldIndex.StockType, true); }
			set	{ SetValue((int)StockFieldIndex.StockType, value); }
		}

		/// <summary> Represents the field which maps onto the property 'IsSystemStock'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsSystemStock
		{
			get { return (System.Boolean)GetValue((int)StockFieldIndex.IsSystemStock, true); }
			set	{ SetValue((int)StockFieldIndex.IsSystemStock, value); }
		}

		/// <summary> Represents the field which maps onto the property 'StockIsNotAvailableForSale'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean StockIsNotAvailableForSale
		{
			get { return (System.Boolean)GetValue((int)StockFieldIndex.StockIsNotAvailableForSale, true); }
			set	{ SetValue((int)StockFieldIndex.StockIsNotAvailableForSale, value); }
		}

		/// <summary> Represents the field which maps onto the property 'SupplierDBID'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SupplierDBID
		{
			// SupplierDBID is the foreign key used by the Ebayuser navigator. A NULL here reads as
			// 0 in the same way as AddressDBID.
			get { return (System.Int32)GetValue((int)StockFieldIndex.SupplierDBID, true); }
			set	{ SetValue((int)StockFieldIndex.SupplierDBID, value); }
		}

		/// <summary> Represents the field which maps onto the property 'ConnectorSettings'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ConnectorSettings
		{
			get { return (System.String)GetValue((int)StockFieldIndex.ConnectorSettings, true); }
			set	{ SetValue((int)StockFieldIndex.ConnectorSettings, value); }
		}

		/// <summary> Represents the field which maps onto the property 'MinShippingPriorityClass'. </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 MinShippingPriorityClass
		{
			// MinShippingPriorityClass is stored as Int16, which gives the same range limit as
			// SortOrder.
			get { return (System.Int16)GetValue((int)StockFieldIndex.MinShippingPriorityClass, true); }
			set	{ SetValue((int)StockFieldIndex.MinShippingPriorityClass, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Stock.Document'</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> Document
		{
			// The collection is created on the first read and then cached in _document, so this
			// getter never returns null. The name "Stock" identifies the back-reference on
			// DocumentEntity that is set when items are added.
			get { return GetOrCreateEntityCollection<DocumentEntity, ElviZa.DAL.FactoryClasses.DocumentEntityFactory>("Stock", true, false, ref _document); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Stock.PickListsFrom'</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PickListEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<PickListEntity> PickListsFrom
		{
			// "StockFrom" is the name of the navigator on PickListEntity that points back to this
			// stock. It differs from the "Stock" used by the other collections because the foreign
			// key is StockFromDBID.
			get { return GetOrCreateEntityCollection<PickListEntity, ElviZa.DAL.FactoryClasses.PickListEntityFactory>("StockFrom", true, false, ref _pickListsFrom); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Stock.StockItemHistory'</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StockItemHistoryEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity> StockItemHistory
		{
			// The collection is created lazily and then reused. "Stock" is the back-reference on
			// StockItemHistoryEntity.
			get { return GetOrCreateEntityCollection<StockItemHistoryEntity, ElviZa.DAL.FactoryClasses.StockItemHistoryEntityFactory>("Stock", true, false, ref _stockItemHistory); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Stock.StockLocation'</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StockLocationEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockLocationEntity> StockLocation
		{
			// The collection is created lazily and then reused. "Stock" is the back-reference on
			// StockLocationEntity.
			get { return GetOrCreateEntityCollection<StockLocationEntity, ElviZa.DAL.FactoryClasses.StockLocationEntityFactory>("Stock", true, false, ref _stockLocation); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Stock.Address'</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()] 
		[System.ComponentModel.Browsable(true)]
		public virtual AddressEntity Address
		{
			// This returns only what is already held in _address. It is null until the entity is
			// assigned, prefetched through PrefetchPathAddress, or fetched through
			// GetRelationInfoAddress; reading it never loads anything.
			get { return _address; }
			// Assignment goes through the navigator logic registered in the static metadata, which
			// also updates _address and AddressDBID. Writing the backing field directly would skip
			// that foreign-key sync.
			set { SetSingleRelatedEntityNavigator(value, "Address"); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'Stock.Ebayuser'</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()] 
		[System.ComponentModel.Browsable(true)]
		public virtual EbayuserEntity Ebayuser
		{
			get { return _ebayuser; }
			// As with Address, this synchronises SupplierDBID. It also updates the Stock
			// collection on the assigned EbayuserEntity, because a back-reference name is
			// registered for it.
			set { SetSingleRelatedEntityNavigator(value, "Ebayuser"); }
		}



		#endregion

	}

	#endregion
}
