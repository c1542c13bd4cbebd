using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SynchronizersSyncData'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class SynchronizersSyncDataEntity : CommonEntityBase
	{
		private static SynchronizersSyncDataEntityStaticMetaData _staticMetaData = new SynchronizersSyncDataEntityStaticMetaData();
		private static SynchronizersSyncDataRelations _relationsFactory = new SynchronizersSyncDataRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class SynchronizersSyncDataEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public SynchronizersSyncDataEntityStaticMetaData()
			{
				SetEntityCoreInfo("SynchronizersSyncDataEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.SynchronizersSyncDataEntity, typeof(SynchronizersSyncDataEntity), typeof(SynchronizersSyncDataEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public SynchronizersSyncDataEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SynchronizersSyncDataEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SynchronizersSyncDataEntity</param>
		public SynchronizersSyncDataEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for SynchronizersSyncData which data should be fetched into this SynchronizersSyncData object</param>
		public SynchronizersSyncDataEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected SynchronizersSyncDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static SynchronizersSyncDataRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity SynchronizersSyncData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SynchronizersSyncData"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)SynchronizersSyncDataFieldIndex.ID, true); }
			set { SetValue((int)SynchronizersSyncDataFieldIndex.ID, value); }
		}

		/// <summary>The SynchronizerId property of the Entity SynchronizersSyncData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SynchronizersSyncData"."SynchronizerId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SynchronizerId
		{
			get { return (System.Int32)GetValue((int)SynchronizersSyncDataFieldIndex.SynchronizerId, true); }
			set { SetValue((int)SynchronizersSyncDataFieldIndex.SynchronizerId, value); }
		}

		/// <summary>The LastRetrievedOrderNr property of the Entity SynchronizersSyncData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SynchronizersSyncData"."LastRetrievedOrderNr".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String LastRetrievedOrderNr
		{
			get { return (System.String)GetValue((int)SynchronizersSyncDataFieldIndex.LastRetrievedOrderNr, true); }
			set { SetValue((int)SynchronizersSyncDataFieldIndex.LastRetrievedOrderNr, value); }
		}

		/// <summary>The LastSyncDate property of the Entity SynchronizersSyncData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SynchronizersSyncData"."LastSyncDate".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Nullable<System.DateTime> LastSyncDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SynchronizersSyncDataFieldIndex.LastSyncDate, false); }
			set { SetValue((int)SynchronizersSyncDataFieldIndex.LastSyncDate, value); }
		}

		/// <summary>The Data property of the Entity SynchronizersSyncData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SynchronizersSyncData"."Data".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)SynchronizersSyncDataFieldIndex.Data, true); }
			set { SetValue((int)SynchronizersSyncDataFieldIndex.Data, value); }
		}

	}
}
