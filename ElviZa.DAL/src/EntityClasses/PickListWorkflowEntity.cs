namespace ElviZa.DAL.EntityClasses
{
	using System;

	using System.ComponentModel;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.RelationClasses;
	using ElviZa.DAL.HelperClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using ElviZa.DAL;
	
	/// <summary>
	/// Entity class which represents the entity 'PickListWorkflow'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public class PickListWorkflowEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<DeliveryTerminEntity> _deliveryTerminPickListWorkflow;
		/// <summary>
		/// Registers only core info because this entity declares no navigators; pick lists point to
		/// a workflow, but the workflow has no collection pointing back.
		/// </summary>
		private static PickListWorkflowEntityStaticMetaData _staticMetaData = new PickListWorkflowEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.PickListWorkflowRelations _relationsFactory = new ElviZa.DAL.RelationClasses.PickListWorkflowRelations();


		/// <summary>The Algorithm property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 Algorithm
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.Algorithm, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.Algorithm, value); }
		}

		/// <summary>The OrderOption property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 OrderOption
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.OrderOption, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.OrderOption, value); }
		}

		/// <summary>The OrderSorting property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 OrderSorting
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.OrderSorting, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.OrderSorting, value); }
		}

		/// <summary>The ParcelOption property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 ParcelOption
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.ParcelOption, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.ParcelOption, value); }
		}

		/// <summary>The PickingStyle property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 PickingStyle
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.PickingStyle, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.PickingStyle, value); }
		}

		/// <summary>The IgnoredCarriers property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 IgnoredCarriers
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.IgnoredCarriers, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.IgnoredCarriers, value); }
		}

		/// <summary>The IncludeParts property of the Entity PickListWorkflow</summary>
		public virtual System.Boolean IncludeParts
		{
			get { return (System.Boolean)GetValue((int)PickListWorkflowFieldIndex.IncludeParts, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.IncludeParts, value); }
		}

		/// <summary>The PartDBID property of the Entity PickListWorkflow</summary>
		public virtual System.Int32 PartDBID
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.PartDBID, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.PartDBID, value); }
		}


		/// <summary>The UsedForAutomation property of the Entity PickListWorkflow</summary>
		public virtual System.Boolean UsedForAutomation
		{
			get { return (System.Boolean)GetValue((int)PickListWorkflowFieldIndex.UsedForAutomation, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.UsedForAutomation, value); }
		}

		/// <summary>The PickListWorkflowUid property of the Entity PickListWorkflow</summary>
		public virtual System.Guid PickListWorkflowUid
		{
			get { return (System.Guid)GetValue((int)PickListWorkflowFieldIndex.PickListWorkflowUid, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.PickListWorkflowUid, value); }
		}

		/// <summary>The WorkflowStateControlUid property of the Entity PickListWorkflow</summary>
		public virtual System.Guid WorkflowStateControlUid
		{
			get { return (System.Guid)GetValue((int)PickListWorkflowFieldIndex.WorkflowStateControlUid, true); }
			set { SetValue((int)PickListWorkflowFieldIndex.WorkflowStateControlUid, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class PickListWorkflowEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>
			/// No AddNavigatorMetaData calls are made, so there are no prefetch paths or
			/// GetRelationInfo members for this type.
			/// </summary>
			public PickListWorkflowEntityStaticMetaData()
			{
				SetEntityCoreInfo("PickListWorkflowEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PickListWorkflowEntity, typeof(PickListWorkflowEntity), typeof(ElviZa.DAL.FactoryClasses.PickListWorkflowEntityFactory), false);
				AddNavigatorMetaData<PickListWorkflowEntity, ElviZa.DAL.HelperClasses.EntityCollection<DeliveryTerminEntity>>("DeliveryTerminPickListWorkflow", a => a._deliveryTerminPickListWorkflow, (a, b) => a._deliveryTerminPickListWorkflow = b, a => a.DeliveryTerminPickListWorkflow, () => new ElviZa.DAL.RelationClasses.PickListWorkflowRelations().DeliveryTerminEntityUsingPickListWorkflowDBID, typeof(DeliveryTerminEntity), (int)ElviZa.DAL.EntityType.DeliveryTerminEntity);
			}
		}
		
		/// <summary>Initializes a new instance of the <see cref="PickListWorkflowEntity"/> class.</summary>
		public PickListWorkflowEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PickListWorkflowEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PickListWorkflowEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PickListWorkflowEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PickListWorkflowEntity</param>
		public PickListWorkflowEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PickListWorkflowEntity"/> class</summary>
		/// <param name="iD">PK value for PickListWorkflow which data should be fetched into this PickListWorkflow object</param>
		public PickListWorkflowEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="PickListWorkflowEntity"/> class</summary>
		/// <param name="iD">PK value for PickListWorkflow which data should be fetched into this PickListWorkflow object</param>
		/// <param name="validator">The custom validator object for this PickListWorkflowEntity</param>
		public PickListWorkflowEntity(System.Int32 iD, IValidator validator) : base()
		{
			// Initialization must run before ID is set, because SetValue needs Fields; this does
			// not fetch the row.
			InitClassEmpty(validator, null);
			// The key is an Int32 here, unlike the Int64 key of PickList, which matches the Int32
			// PickList.WorkflowDBID.
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "info")]
		protected PickListWorkflowEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// nop
		}
				

		/// <summary>Gets the EntityStaticMetaDataBase object for this entity. Used internally by DataAccessAdapter and elsewhere</summary>
		/// <returns>requested EntityStaticMetaDataBase</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PickListWorkflowEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument means a new entity with a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Returns the relations factory object for this entity containing the relation info for it. </summary>
		/// <returns>Relations factory object for this entity</returns>
		public static PickListWorkflowRelations Relations { get { return _relationsFactory; } }

		/// <summary> Gets / sets the ID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.ID'<br/>Primary key field.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The key column is read-only, so the database assigns it and setting it only
			// identifies an existing row.
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.ID, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the TypeID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.TypeID'<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 TypeID
		{
			get { return (System.Int16)GetValue((int)PickListWorkflowFieldIndex.TypeID, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.TypeID, value); }
		}

		/// <summary> Gets / sets the Caption of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.Caption'<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Caption
		{
			// Not nullable and limited to 256 characters, so a caption must be given before
			// saving.
			get { return (System.String)GetValue((int)PickListWorkflowFieldIndex.Caption, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.Caption, value); }
		}

		/// <summary> Gets / sets the MaxOrdersCount of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.MaxOrdersCount'<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 MaxOrdersCount
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.MaxOrdersCount, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.MaxOrdersCount, value); }
		}

		/// <summary> Gets / sets the MaxItemsCount of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.MaxItemsCount'<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 MaxItemsCount
		{
			get { return (System.Int32)GetValue((int)PickListWorkflowFieldIndex.MaxItemsCount, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.MaxItemsCount, value); }
		}

		/// <summary> Gets / sets the FilterData of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.FilterData'<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FilterData
		{
			// NVarChar(max), shown by the length -1, and not nullable, so it must be set, if only
			// to an empty string, before saving.
			get { return (System.String)GetValue((int)PickListWorkflowFieldIndex.FilterData, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.FilterData, value); }
		}

		/// <summary> Gets / sets the IsLabelPrintRequired of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.IsLabelPrintRequired'<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsLabelPrintRequired
		{
			get { return (System.Boolean)GetValue((int)PickListWorkflowFieldIndex.IsLabelPrintRequired, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.IsLabelPrintRequired, value); }
		}

		/// <summary> Gets / sets the LabelPrintTemplatePath of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.LabelPrintTemplatePath'<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String LabelPrintTemplatePath
		{
			// Nullable, unlike the other text fields here, so it can be null even when
			// IsLabelPrintRequired is true.
			get { return (System.String)GetValue((int)PickListWorkflowFieldIndex.LabelPrintTemplatePath, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.LabelPrintTemplatePath, value); }
		}

		/// <summary> Gets / sets the AdditionalInformationsTemplate of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickListWorkflow.AdditionalInformationsTemplate'<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String AdditionalInformationsTemplate
		{
			// NVarChar(max) and not nullable, so it must be set before saving.
			get { return (System.String)GetValue((int)PickListWorkflowFieldIndex.AdditionalInformationsTemplate, true); }
			set	{ SetValue((int)PickListWorkflowFieldIndex.AdditionalInformationsTemplate, value); }
		}
		

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DeliveryTermin' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeliveryTerminPickListWorkflow() { return CreateRelationInfoForNavigator("DeliveryTerminPickListWorkflow"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeliveryTermin' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeliveryTerminPickListWorkflow { get { return _staticMetaData.GetPrefetchPathElement("DeliveryTerminPickListWorkflow", CommonEntityBase.CreateEntityCollection<DeliveryTerminEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'DeliveryTerminEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeliveryTerminEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DeliveryTerminEntity> DeliveryTerminPickListWorkflow
		{
			get { return GetOrCreateEntityCollection<DeliveryTerminEntity, ElviZa.DAL.FactoryClasses.DeliveryTerminEntityFactory>("PickListWorkflow", true, false, ref _deliveryTerminPickListWorkflow); }
		}
	}
}
