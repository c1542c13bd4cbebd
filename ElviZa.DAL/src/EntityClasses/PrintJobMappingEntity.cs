namespace ElviZa.DAL.EntityClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PrintJobMapping'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class PrintJobMappingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// This field is set only through the navigator setter that is registered in the metadata.
		/// </summary>
		private PrintJobEntity _printJob;
		private static PrintJobMappingEntityStaticMetaData _staticMetaData = new PrintJobMappingEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.PrintJobMappingRelations _relationsFactory = new ElviZa.DAL.RelationClasses.PrintJobMappingRelations();

		/// <summary> All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name PrintJob</summary>
			public static readonly string PrintJob = "PrintJob";
		}

		/// <summary>Static meta-data storage for navigator-related information (relations)</summary>
		protected class PrintJobMappingEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public PrintJobMappingEntityStaticMetaData()
			{
				// Registers PrintJobMappingEntity with its EntityType value and factory, with no
				// inheritance.
				SetEntityCoreInfo("PrintJobMappingEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PrintJobMappingEntity, typeof(PrintJobMappingEntity), typeof(ElviZa.DAL.FactoryClasses.PrintJobMappingEntityFactory), false);
				// Registers the many-to-one navigator to PrintJob, with "PrintJobMapping" as the
				// collection name on the other side. The PrintJobDBID field index marks the
				// foreign key that is synced from the related PrintJob. Assigning a job through
				// the PrintJob property therefore updates PrintJobDBID and keeps the job's
				// PrintJobMapping collection consistent.
				AddNavigatorMetaData<PrintJobMappingEntity, PrintJobEntity>("PrintJob", "PrintJobMapping", (a, b) => a._printJob = b, a => a._printJob, (a, b) => a.PrintJob = b, ElviZa.DAL.RelationClasses.StaticPrintJobMappingRelations.PrintJobEntityUsingPrintJobDBIDStatic, () => new ElviZa.DAL.RelationClasses.PrintJobMappingRelations().PrintJobEntityUsingPrintJobDBID, null, new int[] { (int)PrintJobMappingFieldIndex.PrintJobDBID }, null, true, (int)ElviZa.DAL.EntityType.PrintJobEntity);
			}
		}

		/// <summary>CTor</summary>
		public PrintJobMappingEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to use for this Entity. Can be null.</param>
		public PrintJobMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PrintJobMappingEntity</param>
		public PrintJobMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for PrintJobMapping which data should be fetched into this PrintJobMapping object</param>
		public PrintJobMappingEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for PrintJobMapping which data should be fetched into this PrintJobMapping object</param>
		/// <param name="validator">The custom validator object for this PrintJobMappingEntity</param>
		public PrintJobMappingEntity(System.Int64 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// The ID is assigned only after InitClassEmpty has created the fields. This sets the
			// key in memory and does not fetch the row.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected PrintJobMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Gets the IRelationPredicateBucket object which contains an IRelationPredicateBucket collection which represents the filter to fetch all related entities of type 'PrintJobEntity' using relation 'FK_PrintJobMapping_PrintJob'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrintJob() { return CreateRelationInfoForNavigator("PrintJob"); } 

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
		/// <param name="validator">The validator object for this PrintJobMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in by the caller is used as it is. When null is passed, a new
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection and the completion hook run after Fields and Validator have
			// been assigned.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.PrintJobMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrintJobEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrintJob { get { return _staticMetaData.GetPrefetchPathElement("PrintJob", CommonEntityBase.CreateEntityCollection<PrintJobEntity>()); } }

		/// <summary>The ID property of the Entity PrintJobMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJobMapping"."ID".<br/>Primary key field in table "PrintJobMapping". Identity field. </remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// This is an identity key, normally assigned by the database when the entity is first
			// saved.
			get { return (System.Int64)GetValue((int)PrintJobMappingFieldIndex.ID, true); }
			set	{ SetValue((int)PrintJobMappingFieldIndex.ID, value); }		
		}

		/// <summary>The PrintJobDBID property of the Entity PrintJobMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJobMapping"."PrintJobDBID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 PrintJobDBID
		{
			// This is the foreign key to PrintJob.ID. Both are 64-bit, and the value is
			// overwritten when a PrintJob entity is assigned.
			get { return (System.Int64)GetValue((int)PrintJobMappingFieldIndex.PrintJobDBID, true); }
			set	{ SetValue((int)PrintJobMappingFieldIndex.PrintJobDBID, value); }		
		}

		/// <summary>The DBID property of the Entity PrintJobMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintJobMapping"."DB_ID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 DBID
		{
			// DB_ID is a separate 64-bit column. It is not part of the registered relation, so
			// changing PrintJob does not change it.
			get { return (System.Int64)GetValue((int)PrintJobMappingFieldIndex.DBID, true); }
			set	{ SetValue((int)PrintJobMappingFieldIndex.DBID, value); }		
		}

		/// <summary>Gets / sets related entity of type 'PrintJobEntity' which has a 1:n relation between PrintJob and PrintJobMapping over the relation 'FK_PrintJobMapping_PrintJob'</summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual PrintJobEntity PrintJob
		{
			// Returns the cached field, so the value is null unless a job was assigned or
			// prefetched. Reading this property never loads the job from the database.
			get { return _printJob; }
			// The setter goes through the runtime instead of assigning _printJob directly. This
			// lets the runtime sync PrintJobDBID and update the related job's PrintJobMapping
			// collection. Setting _printJob directly would bypass both steps.
			set { SetSingleRelatedEntityNavigator(value, "PrintJob");	}
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
