using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Resourcetranslations'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class ResourcetranslationsEntity : CommonEntityBase
	{
		private ResourcetranslationtypesEntity _resourcetranslationtypes;
		private static ResourcetranslationsEntityStaticMetaData _staticMetaData = new ResourcetranslationsEntityStaticMetaData();
		private static ResourcetranslationsRelations _relationsFactory = new ResourcetranslationsRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ResourcetranslationsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ResourcetranslationsEntityStaticMetaData()
			{
				SetEntityCoreInfo("ResourcetranslationsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ResourcetranslationsEntity, typeof(ResourcetranslationsEntity), typeof(ResourcetranslationsEntityFactory), false);
				AddNavigatorMetaData<ResourcetranslationsEntity, ResourcetranslationtypesEntity>("Resourcetranslationtypes", "", (a, b) => a._resourcetranslationtypes = b, a => a._resourcetranslationtypes, (a, b) => a.Resourcetranslationtypes = b, ElviZa.DAL.RelationClasses.StaticResourcetranslationsRelations.ResourcetranslationtypesEntityUsingResourceTranslationTypeIdStatic, () => new ElviZa.DAL.RelationClasses.ResourcetranslationsRelations().ResourcetranslationtypesEntityUsingResourceTranslationTypeId, null, new int[] { (int)ResourcetranslationsFieldIndex.ResourceTranslationTypeId }, null, true, (int)ElviZa.DAL.EntityType.ResourcetranslationtypesEntity);
			}
		}

		/// <summary>CTor</summary>
		public ResourcetranslationsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ResourcetranslationsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ResourcetranslationsEntity</param>
		public ResourcetranslationsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Resourcetranslations which data should be fetched into this Resourcetranslations object</param>
		public ResourcetranslationsEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ResourcetranslationsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static ResourcetranslationsRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity Resourcetranslations<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslations"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)ResourcetranslationsFieldIndex.ID, true); }
			set { SetValue((int)ResourcetranslationsFieldIndex.ID, value); }
		}

		/// <summary>The ResourceId property of the Entity Resourcetranslations<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslations"."ResourceId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ResourceId
		{
			get { return (System.Int32)GetValue((int)ResourcetranslationsFieldIndex.ResourceId, true); }
			set { SetValue((int)ResourcetranslationsFieldIndex.ResourceId, value); }
		}

		/// <summary>The SiteId property of the Entity Resourcetranslations<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslations"."SiteId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SiteId
		{
			get { return (System.Int32)GetValue((int)ResourcetranslationsFieldIndex.SiteId, true); }
			set { SetValue((int)ResourcetranslationsFieldIndex.SiteId, value); }
		}

		/// <summary>The EnvironmentId property of the Entity Resourcetranslations<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslations"."EnvironmentId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvironmentId
		{
			get { return (System.Int32)GetValue((int)ResourcetranslationsFieldIndex.EnvironmentId, true); }
			set { SetValue((int)ResourcetranslationsFieldIndex.EnvironmentId, value); }
		}

		/// <summary>The ResourceTranslationTypeId property of the Entity Resourcetranslations<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslations"."ResourceTranslationTypeId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ResourceTranslationTypeId
		{
			get { return (System.Int32)GetValue((int)ResourcetranslationsFieldIndex.ResourceTranslationTypeId, true); }
			set { SetValue((int)ResourcetranslationsFieldIndex.ResourceTranslationTypeId, value); }
		}

		/// <summary>The Value property of the Entity Resourcetranslations<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslations"."Value".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)ResourcetranslationsFieldIndex.Value, true); }
			set { SetValue((int)ResourcetranslationsFieldIndex.Value, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Resourcetranslationtypes' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoResourcetranslationtypes() { return CreateRelationInfoForNavigator("Resourcetranslationtypes"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Resourcetranslationtypes' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathResourcetranslationtypes { get { return _staticMetaData.GetPrefetchPathElement("Resourcetranslationtypes", CommonEntityBase.CreateEntityCollection<ResourcetranslationtypesEntity>()); } }

		/// <summary>Gets / sets related entity of type 'ResourcetranslationtypesEntity' which has to be set using a fetch action earlier.</summary>
		public virtual ResourcetranslationtypesEntity Resourcetranslationtypes
		{
			get { return _resourcetranslationtypes; }
			set { SetSingleRelatedEntityNavigator(value, "Resourcetranslationtypes"); }
		}
	}
}
