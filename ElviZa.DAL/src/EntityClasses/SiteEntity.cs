using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Site'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class SiteEntity : CommonEntityBase
	{
		private EnvironmentsiteEntity _environmentsite;
		private EnvironmentEntity _environment;
		private static SiteEntityStaticMetaData _staticMetaData = new SiteEntityStaticMetaData();
		private static SiteRelations _relationsFactory = new SiteRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class SiteEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public SiteEntityStaticMetaData()
			{
				SetEntityCoreInfo("SiteEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.SiteEntity, typeof(SiteEntity), typeof(SiteEntityFactory), false);
				AddNavigatorMetaData<SiteEntity, EnvironmentsiteEntity>("Environmentsite", "", (a, b) => a._environmentsite = b, a => a._environmentsite, (a, b) => a.Environmentsite = b, ElviZa.DAL.RelationClasses.StaticSiteRelations.EnvironmentsiteEntityUsingEnvironmentsiteDBIDStatic, () => new ElviZa.DAL.RelationClasses.SiteRelations().EnvironmentsiteEntityUsingEnvironmentsiteDBID, null, new int[] { (int)SiteFieldIndex.EnvironmentsiteDBID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentsiteEntity);
				AddNavigatorMetaData<SiteEntity, EnvironmentEntity>("Environment", "Sites", (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, ElviZa.DAL.RelationClasses.StaticSiteRelations.EnvironmentEntityUsingEnvironmentIDStatic, () => new ElviZa.DAL.RelationClasses.SiteRelations().EnvironmentEntityUsingEnvironmentID, null, new int[] { (int)SiteFieldIndex.EnvironmentID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentEntity);
			}
		}

		/// <summary>CTor</summary>
		public SiteEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SiteEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SiteEntity</param>
		public SiteEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Site which data should be fetched into this Site object</param>
		public SiteEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected SiteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static SiteRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity Site<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Site"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)SiteFieldIndex.ID, true); }
			set { SetValue((int)SiteFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Site<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Site"."EnvironmentID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)SiteFieldIndex.EnvironmentID, true); }
			set { SetValue((int)SiteFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The SiteId property of the Entity Site<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Site"."SiteId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SiteId
		{
			get { return (System.Int32)GetValue((int)SiteFieldIndex.SiteId, true); }
			set { SetValue((int)SiteFieldIndex.SiteId, value); }
		}

		/// <summary>The Name property of the Entity Site<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Site"."Name".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)SiteFieldIndex.Name, true); }
			set { SetValue((int)SiteFieldIndex.Name, value); }
		}

		/// <summary>The EnvironmentsiteDBID property of the Entity Site<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Site"."EnvironmentsiteDBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvironmentsiteDBID
		{
			get { return (System.Int32)GetValue((int)SiteFieldIndex.EnvironmentsiteDBID, true); }
			set { SetValue((int)SiteFieldIndex.EnvironmentsiteDBID, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Environment' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironment() { return CreateRelationInfoForNavigator("Environment"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Environment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironment { get { return _staticMetaData.GetPrefetchPathElement("Environment", CommonEntityBase.CreateEntityCollection<EnvironmentEntity>()); } }

		/// <summary>Gets / sets related entity of type 'EnvironmentEntity' which has to be set using a fetch action earlier.</summary>
		public virtual EnvironmentEntity Environment
		{
			get { return _environment; }
			set { SetSingleRelatedEntityNavigator(value, "Environment"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Environmentsite' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentsite() { return CreateRelationInfoForNavigator("Environmentsite"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Environmentsite' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentsite { get { return _staticMetaData.GetPrefetchPathElement("Environmentsite", CommonEntityBase.CreateEntityCollection<EnvironmentsiteEntity>()); } }

		/// <summary>Gets / sets related entity of type 'EnvironmentsiteEntity' which has to be set using a fetch action earlier.</summary>
		public virtual EnvironmentsiteEntity Environmentsite
		{
			get { return _environmentsite; }
			set { SetSingleRelatedEntityNavigator(value, "Environmentsite"); }
		}
	}
}
