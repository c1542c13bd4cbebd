namespace ElviZa.DAL.EntityClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PrintJob'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class PrintJobEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Stays null until the PrintJobMapping getter first runs or the runtime assigns it during
		/// a prefetch.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<PrintJobMappingEntity> _printJobMapping;
		/// <summary>
		/// A single metadata instance is shared by all print jobs and returned from
		/// GetEntityStaticMetaData.
		/// </summary>
		private static PrintJobEntityStaticMetaData _staticMetaData = new PrintJobEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.PrintJobRelations _relationsFactory = new ElviZa.DAL.RelationClasses.PrintJobRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name PrintJobMapping</summary>
			public static readonly string PrintJobMapping = "PrintJobMapping";
		}
		/// <summary>Static meta-data storage for navigator-related information (relations)</summary>
		protected class PrintJobEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public PrintJobEntityStaticMetaData()
			{
				// Registers PrintJobEntity with its EntityType value and factory, with no
				// inheritance. Adapter operations on this type depend on this registration.
				SetEntityCoreInfo("PrintJobEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PrintJobEntity, typeof(PrintJobEntity), typeof(ElviZa.DAL.FactoryClasses.PrintJobEntityFactory), false);
				// Binds the navigator name "PrintJobMapping" to the _printJobMapping field and to
				// the relation on PrintJobMapping.PrintJobDBID. The same name is used by
				// MemberNames, GetRelationInfoPrintJobMapping and PrefetchPathPrintJobMapping, so
				// all of them must change together.
				AddNavigatorMetaData<PrintJobEntity, ElviZa.DAL.HelperClasses.EntityCollection<PrintJobMappingEntity>>("PrintJobMapping", a => a._printJobMapping, (a, b) => a._printJobMapping = b, a => a.PrintJobMapping, () => new ElviZa.DAL.RelationClasses.PrintJobRelations().PrintJobMappingEntityUsingPrintJobDBID, typeof(PrintJobMappingEntity), (int)ElviZa.DAL.EntityType.PrintJobMappingEntity);
			}
		}

		/// <summary>CTor</summary>
		public PrintJobEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to use for this Entity. Can be null.</param>
		public PrintJobEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PrintJobEntity</param>
		public PrintJobEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for PrintJob which data should be fetched into this PrintJob object</param>
		public PrintJobEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for PrintJob which data should be fetched into this PrintJob object</param>
		/// <param name="validator">The custom validator object for this PrintJobEntity</param>
		public PrintJobEntity(System.Int64 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// The ID is set only after the fields exist. The key is a 64-bit value here, unlike
			// Placeholder, which uses a 32-bit key.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected PrintJobEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Gets the IRelationPredicateBucket object which contains an IRelationPredicateBucket collection which represents the filter to fetch all related entities of type 'PrintJobMappingEntity' using relation 'FK_PrintJobMapping_PrintJob'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrintJobMapping() { return CreateRelationInfoForNavigator("PrintJobMapping"); } 

		/// <summary>Gets the EntityStaticMetaData object which holds all meta-data for this entity type. Is only initialized once per entity type, otherwise returns a reference
		/// to a singleton instance. EntityStaticMetaData objects are used by the DataAccessAdapter to perform actions on entities of a specific type</summary>
		/// <returns>Singleton instance of the EntityStaticMetaData object for this entity type</returns> 
		 
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
	}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrintJobEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Runs before Fields is assigned, so overrides of this hook cannot access field
			// values.
			OnInitializing();
			// A fields object passed in by the caller is used as it is. When null is passed, a new
			// set is built.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs only after Fields and Validator are assigned, so injected members and the
			// completion hook see a complete entity.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.PrintJobRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrintJobMappingEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrintJobMapping { get { return _staticMetaData.GetPrefetchPathElement("PrintJobMapping", CommonEntityBase.CreateEntityCollection<PrintJobMappingEntity>()); } }

		/// <summary>The ID property of the Entity PrintJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJob"."ID".<br/>Primary key field in table "PrintJob". Identity field. </remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// This is an identity key, so the database normally supplies it when a new job is
			// saved.
			get { return (System.Int64)GetValue((int)PrintJobFieldIndex.ID, true); }
			set	{ SetValue((int)PrintJobFieldIndex.ID, value); }		
		}

		/// <summary>The TypeID property of the Entity PrintJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJob"."TypeID".<br/>Table field type characteristics (type, precision, scale, length): Tinyint, 3, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 TypeID
		{
			// The TypeID column is a tinyint, so stored values range from 0 to 255, even though
			// the property type is Int16.
			get { return (System.Int16)GetValue((int)PrintJobFieldIndex.TypeID, true); }
			set	{ SetValue((int)PrintJobFieldIndex.TypeID, value); }		
		}

		/// <summary>The Description property of the Entity PrintJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJob"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Description
		{
			// The Description column allows at most 1024 characters.
			get { return (System.String)GetValue((int)PrintJobFieldIndex.Description, true); }
			set	{ SetValue((int)PrintJobFieldIndex.Description, value); }		
		}

		/// <summary>The Created property of the Entity PrintJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJob"."Created".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime Created
		{
			// The Created column uses the datetime type. The getter casts to a non-nullable
			// DateTime.
			get { return (System.DateTime)GetValue((int)PrintJobFieldIndex.Created, true); }
			set	{ SetValue((int)PrintJobFieldIndex.Created, value); }		
		}

		/// <summary>The Started property of the Entity PrintJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJob"."Started".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime Started
		{
			// The Started column uses the same non-nullable DateTime cast as Created.
			get { return (System.DateTime)GetValue((int)PrintJobFieldIndex.Started, true); }
			set	{ SetValue((int)PrintJobFieldIndex.Started, value); }		
		}

		/// <summary>The Finished property of the Entity PrintJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJob"."Finished".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime Finished
		{
			// The Finished column uses the same non-nullable DateTime cast as Created and Started.
			get { return (System.DateTime)GetValue((int)PrintJobFieldIndex.Finished, true); }
			set	{ SetValue((int)PrintJobFieldIndex.Finished, value); }		
		}

		/// <summary>Gets / sets related entity of type 'PrintJobMappingEntity' which has a 1:n relation between PrintJob and PrintJobMapping over the relation 'FK_PrintJobMapping_PrintJob'</summary>
		[TypeContainedAttribute(typeof(PrintJobMappingEntity))]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<PrintJobMappingEntity> PrintJobMapping
		{
			// Creates the collection lazily and caches it in _printJobMapping. The name "PrintJob"
			// is the navigator on PrintJobMappingEntity that points back here, so adding a mapping
			// to this collection also sets that mapping's PrintJob.
			get { return GetOrCreateEntityCollection<PrintJobMappingEntity, ElviZa.DAL.FactoryClasses.PrintJobMappingEntityFactory>("PrintJob", true, false, ref _printJobMapping); }
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
