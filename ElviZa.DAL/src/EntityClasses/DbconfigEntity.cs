using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Dbconfig'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class DbconfigEntity : CommonEntityBase
	{
		private DbuserEntity _dbuserDefaultEnv;
		private static DbconfigEntityStaticMetaData _staticMetaData = new DbconfigEntityStaticMetaData();
		private static DbconfigRelations _relationsFactory = new DbconfigRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class DbconfigEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public DbconfigEntityStaticMetaData()
			{
				SetEntityCoreInfo("DbconfigEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.DbconfigEntity, typeof(DbconfigEntity), typeof(DbconfigEntityFactory), false);
				AddNavigatorMetaData<DbconfigEntity, DbuserEntity>("DbuserDefaultEnv", "DbconfigCollectionViaDbuserDefaultEnv", (a, b) => a._dbuserDefaultEnv = b, a => a._dbuserDefaultEnv, (a, b) => a.DbuserDefaultEnv = b, ElviZa.DAL.RelationClasses.StaticDbconfigRelations.DbuserEntityUsingDbuserIdDefaultEnvStatic, () => new ElviZa.DAL.RelationClasses.DbconfigRelations().DbuserEntityUsingDbuserIdDefaultEnv, null, new int[] { (int)DbconfigFieldIndex.DbuserIdDefaultEnv }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
			}
		}

		/// <summary>CTor</summary>
		public DbconfigEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DbconfigEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this DbconfigEntity</param>
		public DbconfigEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="dbconfigId">PK value for Dbconfig which data should be fetched into this Dbconfig object</param>
		public DbconfigEntity(System.Int32 dbconfigId) : base()
		{
			InitClassEmpty(null, null);
			this.DbconfigId = dbconfigId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected DbconfigEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static DbconfigRelations Relations { get { return _relationsFactory; } }

		/// <summary>The DbconfigId property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."DbconfigId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DbconfigId
		{
			get { return (System.Int32)GetValue((int)DbconfigFieldIndex.DbconfigId, true); }
			set { SetValue((int)DbconfigFieldIndex.DbconfigId, value); }
		}

		/// <summary>The Sitename property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."Sitename".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Sitename
		{
			get { return (System.String)GetValue((int)DbconfigFieldIndex.Sitename, true); }
			set { SetValue((int)DbconfigFieldIndex.Sitename, value); }
		}

		/// <summary>The PrintTemplateId property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."PrintTemplateId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 PrintTemplateId
		{
			get { return (System.Int32)GetValue((int)DbconfigFieldIndex.PrintTemplateId, true); }
			set { SetValue((int)DbconfigFieldIndex.PrintTemplateId, value); }
		}

		/// <summary>The DbuserIdDefaultEnv property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."DbuserIdDefaultEnv".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DbuserIdDefaultEnv
		{
			get { return (System.Int32)GetValue((int)DbconfigFieldIndex.DbuserIdDefaultEnv, true); }
			set { SetValue((int)DbconfigFieldIndex.DbuserIdDefaultEnv, value); }
		}

		/// <summary>The DbuserId property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."DbuserId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DbuserId
		{
			get { return (System.Int32)GetValue((int)DbconfigFieldIndex.DbuserId, true); }
			set { SetValue((int)DbconfigFieldIndex.DbuserId, value); }
		}

		/// <summary>The UsingDefaultEnv property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."UsingDefaultEnv".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean UsingDefaultEnv
		{
			get { return (System.Boolean)GetValue((int)DbconfigFieldIndex.UsingDefaultEnv, true); }
			set { SetValue((int)DbconfigFieldIndex.UsingDefaultEnv, value); }
		}

		/// <summary>The CultureName property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."CultureName".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CultureName
		{
			get { return (System.String)GetValue((int)DbconfigFieldIndex.CultureName, true); }
			set { SetValue((int)DbconfigFieldIndex.CultureName, value); }
		}

		/// <summary>The ExternalCartId property of the Entity Dbconfig<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Dbconfig"."ExternalCartId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ExternalCartId
		{
			get { return (System.String)GetValue((int)DbconfigFieldIndex.ExternalCartId, true); }
			set { SetValue((int)DbconfigFieldIndex.ExternalCartId, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Dbuser' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDbuserDefaultEnv() { return CreateRelationInfoForNavigator("DbuserDefaultEnv"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Dbuser' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDbuserDefaultEnv { get { return _staticMetaData.GetPrefetchPathElement("DbuserDefaultEnv", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); } }

		/// <summary>Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier.</summary>
		public virtual DbuserEntity DbuserDefaultEnv
		{
			get { return _dbuserDefaultEnv; }
			set { SetSingleRelatedEntityNavigator(value, "DbuserDefaultEnv"); }
		}
	}
}
