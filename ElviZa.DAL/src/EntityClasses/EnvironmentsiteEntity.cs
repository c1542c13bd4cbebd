using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Environmentsite'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class EnvironmentsiteEntity : CommonEntityBase
	{
		private EnvironmentEntity _environment;
		private static EnvironmentsiteEntityStaticMetaData _staticMetaData = new EnvironmentsiteEntityStaticMetaData();
		private static EnvironmentsiteRelations _relationsFactory = new EnvironmentsiteRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class EnvironmentsiteEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public EnvironmentsiteEntityStaticMetaData()
			{
				SetEntityCoreInfo("EnvironmentsiteEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.EnvironmentsiteEntity, typeof(EnvironmentsiteEntity), typeof(EnvironmentsiteEntityFactory), false);
				AddNavigatorMetaData<EnvironmentsiteEntity, EnvironmentEntity>("Environment", "", (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, ElviZa.DAL.RelationClasses.StaticEnvironmentsiteRelations.EnvironmentEntityUsingEnvironmentIDStatic, () => new ElviZa.DAL.RelationClasses.EnvironmentsiteRelations().EnvironmentEntityUsingEnvironmentID, null, new int[] { (int)EnvironmentsiteFieldIndex.EnvironmentID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentEntity);
			}
		}

		/// <summary>CTor</summary>
		public EnvironmentsiteEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvironmentsiteEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EnvironmentsiteEntity</param>
		public EnvironmentsiteEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Environmentsite which data should be fetched into this Environmentsite object</param>
		public EnvironmentsiteEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected EnvironmentsiteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static EnvironmentsiteRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity Environmentsite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentSite"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)EnvironmentsiteFieldIndex.ID, true); }
			set { SetValue((int)EnvironmentsiteFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Environmentsite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentSite"."EnvironmentID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)EnvironmentsiteFieldIndex.EnvironmentID, true); }
			set { SetValue((int)EnvironmentsiteFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The SiteId property of the Entity Environmentsite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentSite"."SiteId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SiteId
		{
			get { return (System.Int32)GetValue((int)EnvironmentsiteFieldIndex.SiteId, true); }
			set { SetValue((int)EnvironmentsiteFieldIndex.SiteId, value); }
		}

		/// <summary>The EbayAuctionStartTime property of the Entity Environmentsite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentSite"."EbayAuctionStartTime".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EbayAuctionStartTime
		{
			get { return (System.Int32)GetValue((int)EnvironmentsiteFieldIndex.EbayAuctionStartTime, true); }
			set { SetValue((int)EnvironmentsiteFieldIndex.EbayAuctionStartTime, value); }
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
	}
}
