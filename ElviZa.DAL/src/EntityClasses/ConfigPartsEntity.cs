using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ConfigParts'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class ConfigPartsEntity : CommonEntityBase
	{
		private static ConfigPartsEntityStaticMetaData _staticMetaData = new ConfigPartsEntityStaticMetaData();
		private static ConfigPartsRelations _relationsFactory = new ConfigPartsRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ConfigPartsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ConfigPartsEntityStaticMetaData()
			{
				SetEntityCoreInfo("ConfigPartsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ConfigPartsEntity, typeof(ConfigPartsEntity), typeof(ConfigPartsEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public ConfigPartsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ConfigPartsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ConfigPartsEntity</param>
		public ConfigPartsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="dBID">PK value for ConfigParts which data should be fetched into this ConfigParts object</param>
		public ConfigPartsEntity(System.Int32 dBID) : base()
		{
			InitClassEmpty(null, null);
			this.DBID = dBID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ConfigPartsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static ConfigPartsRelations Relations { get { return _relationsFactory; } }

		/// <summary>The DBID property of the Entity ConfigParts<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ConfigParts"."DBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBID
		{
			get { return (System.Int32)GetValue((int)ConfigPartsFieldIndex.DBID, true); }
			set { SetValue((int)ConfigPartsFieldIndex.DBID, value); }
		}

	}
}
