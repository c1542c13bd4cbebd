using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TimeSlot'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class TimeSlotEntity : CommonEntityBase
	{
		private static TimeSlotEntityStaticMetaData _staticMetaData = new TimeSlotEntityStaticMetaData();
		private static TimeSlotRelations _relationsFactory = new TimeSlotRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class TimeSlotEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public TimeSlotEntityStaticMetaData()
			{
				SetEntityCoreInfo("TimeSlotEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.TimeSlotEntity, typeof(TimeSlotEntity), typeof(TimeSlotEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public TimeSlotEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TimeSlotEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TimeSlotEntity</param>
		public TimeSlotEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="dBID">PK value for TimeSlot which data should be fetched into this TimeSlot object</param>
		public TimeSlotEntity(System.Int32 dBID) : base()
		{
			InitClassEmpty(null, null);
			this.DBID = dBID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected TimeSlotEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static TimeSlotRelations Relations { get { return _relationsFactory; } }

		/// <summary>The DBID property of the Entity TimeSlot<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeSlot"."DBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBID
		{
			get { return (System.Int32)GetValue((int)TimeSlotFieldIndex.DBID, true); }
			set { SetValue((int)TimeSlotFieldIndex.DBID, value); }
		}

		/// <summary>The Caption property of the Entity TimeSlot<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeSlot"."Caption".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Caption
		{
			get { return (System.String)GetValue((int)TimeSlotFieldIndex.Caption, true); }
			set { SetValue((int)TimeSlotFieldIndex.Caption, value); }
		}

	}
}
