using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Ebaystorecategory'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class EbaystorecategoryEntity : CommonEntityBase
	{
		private DbuserEntity _dbuser;
		private static EbaystorecategoryEntityStaticMetaData _staticMetaData = new EbaystorecategoryEntityStaticMetaData();
		private static EbaystorecategoryRelations _relationsFactory = new EbaystorecategoryRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class EbaystorecategoryEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public EbaystorecategoryEntityStaticMetaData()
			{
				SetEntityCoreInfo("EbaystorecategoryEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.EbaystorecategoryEntity, typeof(EbaystorecategoryEntity), typeof(EbaystorecategoryEntityFactory), false);
				AddNavigatorMetaData<EbaystorecategoryEntity, DbuserEntity>("Dbuser", "", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, ElviZa.DAL.RelationClasses.StaticEbaystorecategoryRelations.DbuserEntityUsingDbuserIdStatic, () => new ElviZa.DAL.RelationClasses.EbaystorecategoryRelations().DbuserEntityUsingDbuserId, null, new int[] { (int)EbaystorecategoryFieldIndex.DbuserId }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
			}
		}

		/// <summary>CTor</summary>
		public EbaystorecategoryEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EbaystorecategoryEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EbaystorecategoryEntity</param>
		public EbaystorecategoryEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="storecategoryId">PK value for Ebaystorecategory which data should be fetched into this Ebaystorecategory object</param>
		public EbaystorecategoryEntity(System.Int32 storecategoryId) : base()
		{
			InitClassEmpty(null, null);
			this.StorecategoryId = storecategoryId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected EbaystorecategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static EbaystorecategoryRelations Relations { get { return _relationsFactory; } }

		/// <summary>The StorecategoryId property of the Entity Ebaystorecategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EbayStoreCategory"."StorecategoryId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StorecategoryId
		{
			get { return (System.Int32)GetValue((int)EbaystorecategoryFieldIndex.StorecategoryId, true); }
			set { SetValue((int)EbaystorecategoryFieldIndex.StorecategoryId, value); }
		}

		/// <summary>The DbuserId property of the Entity Ebaystorecategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EbayStoreCategory"."DbuserId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DbuserId
		{
			get { return (System.Int32)GetValue((int)EbaystorecategoryFieldIndex.DbuserId, true); }
			set { SetValue((int)EbaystorecategoryFieldIndex.DbuserId, value); }
		}

		/// <summary>The Name property of the Entity Ebaystorecategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EbayStoreCategory"."Name".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)EbaystorecategoryFieldIndex.Name, true); }
			set { SetValue((int)EbaystorecategoryFieldIndex.Name, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Dbuser' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDbuser() { return CreateRelationInfoForNavigator("Dbuser"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Dbuser' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDbuser { get { return _staticMetaData.GetPrefetchPathElement("Dbuser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); } }

		/// <summary>Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier.</summary>
		public virtual DbuserEntity Dbuser
		{
			get { return _dbuser; }
			set { SetSingleRelatedEntityNavigator(value, "Dbuser"); }
		}
	}
}
