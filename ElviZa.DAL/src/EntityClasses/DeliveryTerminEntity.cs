using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DeliveryTermin'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class DeliveryTerminEntity : CommonEntityBase
	{
		private TimeSlotEntity _timeSlot;
		private PickListWorkflowEntity _pickListWorkflow;
		private static DeliveryTerminEntityStaticMetaData _staticMetaData = new DeliveryTerminEntityStaticMetaData();
		private static DeliveryTerminRelations _relationsFactory = new DeliveryTerminRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class DeliveryTerminEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public DeliveryTerminEntityStaticMetaData()
			{
				SetEntityCoreInfo("DeliveryTerminEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.DeliveryTerminEntity, typeof(DeliveryTerminEntity), typeof(DeliveryTerminEntityFactory), false);
				AddNavigatorMetaData<DeliveryTerminEntity, TimeSlotEntity>("TimeSlot", "", (a, b) => a._timeSlot = b, a => a._timeSlot, (a, b) => a.TimeSlot = b, ElviZa.DAL.RelationClasses.StaticDeliveryTerminRelations.TimeSlotEntityUsingTimeSlotDBIDStatic, () => new ElviZa.DAL.RelationClasses.DeliveryTerminRelations().TimeSlotEntityUsingTimeSlotDBID, null, new int[] { (int)DeliveryTerminFieldIndex.TimeSlotDBID }, null, true, (int)ElviZa.DAL.EntityType.TimeSlotEntity);
				AddNavigatorMetaData<DeliveryTerminEntity, PickListWorkflowEntity>("PickListWorkflow", "DeliveryTerminPickListWorkflow", (a, b) => a._pickListWorkflow = b, a => a._pickListWorkflow, (a, b) => a.PickListWorkflow = b, ElviZa.DAL.RelationClasses.StaticDeliveryTerminRelations.PickListWorkflowEntityUsingPickListWorkflowDBIDStatic, () => new ElviZa.DAL.RelationClasses.DeliveryTerminRelations().PickListWorkflowEntityUsingPickListWorkflowDBID, null, new int[] { (int)DeliveryTerminFieldIndex.PickListWorkflowDBID }, null, true, (int)ElviZa.DAL.EntityType.PickListWorkflowEntity);
			}
		}

		/// <summary>CTor</summary>
		public DeliveryTerminEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeliveryTerminEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this DeliveryTerminEntity</param>
		public DeliveryTerminEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="dBID">PK value for DeliveryTermin which data should be fetched into this DeliveryTermin object</param>
		public DeliveryTerminEntity(System.Int32 dBID) : base()
		{
			InitClassEmpty(null, null);
			this.DBID = dBID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected DeliveryTerminEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the EntityStaticMetaDataBase instance which is bound to this Entity Class.</summary>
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
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DeliveryTerminRelations Relations { get { return _relationsFactory; } }

		/// <summary>The DBID property of the Entity DeliveryTermin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryTermin"."DBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBID
		{
			get { return (System.Int32)GetValue((int)DeliveryTerminFieldIndex.DBID, true); }
			set { SetValue((int)DeliveryTerminFieldIndex.DBID, value); }
		}

		/// <summary>The PickListWorkflowDBID property of the Entity DeliveryTermin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryTermin"."PickListWorkflowDBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 PickListWorkflowDBID
		{
			get { return (System.Int32)GetValue((int)DeliveryTerminFieldIndex.PickListWorkflowDBID, true); }
			set { SetValue((int)DeliveryTerminFieldIndex.PickListWorkflowDBID, value); }
		}

		/// <summary>The TimeSlotDBID property of the Entity DeliveryTermin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryTermin"."TimeSlotDBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Nullable<System.Int32> TimeSlotDBID
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DeliveryTerminFieldIndex.TimeSlotDBID, false); }
			set { SetValue((int)DeliveryTerminFieldIndex.TimeSlotDBID, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PickListWorkflow' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPickListWorkflow() { return CreateRelationInfoForNavigator("PickListWorkflow"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PickListWorkflow' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPickListWorkflow { get { return _staticMetaData.GetPrefetchPathElement("PickListWorkflow", CommonEntityBase.CreateEntityCollection<PickListWorkflowEntity>()); } }

		/// <summary>Gets / sets related entity of type 'PickListWorkflowEntity' which has to be set using a fetch action earlier.</summary>
		public virtual PickListWorkflowEntity PickListWorkflow
		{
			get { return _pickListWorkflow; }
			set { SetSingleRelatedEntityNavigator(value, "PickListWorkflow"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'TimeSlot' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTimeSlot() { return CreateRelationInfoForNavigator("TimeSlot"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TimeSlot' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTimeSlot { get { return _staticMetaData.GetPrefetchPathElement("TimeSlot", CommonEntityBase.CreateEntityCollection<TimeSlotEntity>()); } }

		/// <summary>Gets / sets related entity of type 'TimeSlotEntity' which has to be set using a fetch action earlier.</summary>
		public virtual TimeSlotEntity TimeSlot
		{
			get { return _timeSlot; }
			set { SetSingleRelatedEntityNavigator(value, "TimeSlot"); }
		}
	}
}
