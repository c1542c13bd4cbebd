using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AutoExport'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class AutoExportEntity : CommonEntityBase
	{
		private static AutoExportEntityStaticMetaData _staticMetaData = new AutoExportEntityStaticMetaData();
		private static AutoExportRelations _relationsFactory = new AutoExportRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class AutoExportEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public AutoExportEntityStaticMetaData()
			{
				SetEntityCoreInfo("AutoExportEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.AutoExportEntity, typeof(AutoExportEntity), typeof(AutoExportEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public AutoExportEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AutoExportEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this AutoExportEntity</param>
		public AutoExportEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for AutoExport which data should be fetched into this AutoExport object</param>
		public AutoExportEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected AutoExportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static AutoExportRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity AutoExport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoExport"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)AutoExportFieldIndex.ID, true); }
			set { SetValue((int)AutoExportFieldIndex.ID, value); }
		}

		/// <summary>The Name property of the Entity AutoExport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoExport"."Name".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)AutoExportFieldIndex.Name, true); }
			set { SetValue((int)AutoExportFieldIndex.Name, value); }
		}

		/// <summary>The IsActive property of the Entity AutoExport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoExport"."IsActive".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)AutoExportFieldIndex.IsActive, true); }
			set { SetValue((int)AutoExportFieldIndex.IsActive, value); }
		}

		/// <summary>The ExecuteAfterEvent property of the Entity AutoExport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoExport"."ExecuteAfterEvent".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ExecuteAfterEvent
		{
			get { return (System.Int32)GetValue((int)AutoExportFieldIndex.ExecuteAfterEvent, true); }
			set { SetValue((int)AutoExportFieldIndex.ExecuteAfterEvent, value); }
		}

	}
}
