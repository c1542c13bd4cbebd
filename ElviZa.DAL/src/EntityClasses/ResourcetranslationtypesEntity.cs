using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Resourcetranslationtypes'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class ResourcetranslationtypesEntity : CommonEntityBase
	{
		private static ResourcetranslationtypesEntityStaticMetaData _staticMetaData = new ResourcetranslationtypesEntityStaticMetaData();
		private static ResourcetranslationtypesRelations _relationsFactory = new ResourcetranslationtypesRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ResourcetranslationtypesEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ResourcetranslationtypesEntityStaticMetaData()
			{
				SetEntityCoreInfo("ResourcetranslationtypesEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ResourcetranslationtypesEntity, typeof(ResourcetranslationtypesEntity), typeof(ResourcetranslationtypesEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public ResourcetranslationtypesEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ResourcetranslationtypesEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ResourcetranslationtypesEntity</param>
		public ResourcetranslationtypesEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="resourceTranslationTypeId">PK value for Resourcetranslationtypes which data should be fetched into this Resourcetranslationtypes object</param>
		public ResourcetranslationtypesEntity(System.Int32 resourceTranslationTypeId) : base()
		{
			InitClassEmpty(null, null);
			this.ResourceTranslationTypeId = resourceTranslationTypeId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ResourcetranslationtypesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static ResourcetranslationtypesRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ResourceTranslationTypeId property of the Entity Resourcetranslationtypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslationTypes"."ResourceTranslationTypeId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ResourceTranslationTypeId
		{
			get { return (System.Int32)GetValue((int)ResourcetranslationtypesFieldIndex.ResourceTranslationTypeId, true); }
			set { SetValue((int)ResourcetranslationtypesFieldIndex.ResourceTranslationTypeId, value); }
		}

		/// <summary>The Translationtype property of the Entity Resourcetranslationtypes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceTranslationTypes"."Translationtype".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Translationtype
		{
			get { return (System.String)GetValue((int)ResourcetranslationtypesFieldIndex.Translationtype, true); }
			set { SetValue((int)ResourcetranslationtypesFieldIndex.Translationtype, value); }
		}

	}
}
