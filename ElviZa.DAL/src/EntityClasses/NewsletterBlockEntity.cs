using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NewsletterBlock'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class NewsletterBlockEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared metadata for every NewsletterBlockEntity; created once when the type is first
		/// used.
		/// </summary>
		private static NewsletterBlockEntityStaticMetaData _staticMetaData = new NewsletterBlockEntityStaticMetaData();
		private static NewsletterBlockRelations _relationsFactory = new NewsletterBlockRelations();

		/// <summary>Static meta-data storage for navigator related information.</summary>
		protected class NewsletterBlockEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public NewsletterBlockEntityStaticMetaData()
			{
				// Registration must agree with the EntityType enum member and
				// NewsletterBlockEntityFactory so fetched rows are materialized as this type.
				SetEntityCoreInfo("NewsletterBlockEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.NewsletterBlockEntity, typeof(NewsletterBlockEntity), typeof(NewsletterBlockEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public NewsletterBlockEntity()
		{
			// Passing null for both arguments yields a new entity with freshly created fields and
			// no validator.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NewsletterBlockEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this NewsletterBlockEntity</param>
		public NewsletterBlockEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for NewsletterBlock which data should be fetched into this NewsletterBlock object</param>
		public NewsletterBlockEntity(System.Int64 iD):
			this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for NewsletterBlock which data should be fetched into this NewsletterBlock object</param>
		/// <param name="validator">The custom validator object for this NewsletterBlockEntity</param>
		public NewsletterBlockEntity(System.Int64 iD, IValidator validator)
		{
			// Initialization runs first so that Fields exists before the Int64 key is written into
			// it.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

        /// <summary>Protected CTor for deserialization</summary>
        protected NewsletterBlockEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
		}

		/// <summary>Gets the static meta data of this entity.</summary>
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
		/// <param name="validator">The validator object for this NewsletterBlockEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The null-coalescing fallback guarantees a field set even when a caller passes null
			// fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Gets the Relations object which contains a collection of all relations the entity NewsletterBlockEntity has.</summary>
		public static NewsletterBlockRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets / sets the ID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// ID is Int64 here, unlike MemberMessageFolderEntity whose key is Int32.
			get { return (System.Int64)GetValue((int)NewsletterBlockFieldIndex.ID, true); }
			set { SetValue((int)NewsletterBlockFieldIndex.ID, value); }		}

		/// <summary>Gets / sets the NewsletterProjectID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 NewsletterProjectID
		{
			// NewsletterProjectID and NewsletterGroupID are plain Int64 columns; this entity
			// declares no navigator objects for them.
			get { return (System.Int64)GetValue((int)NewsletterBlockFieldIndex.NewsletterProjectID, true); }
			set { SetValue((int)NewsletterBlockFieldIndex.NewsletterProjectID, value); }		}

		/// <summary>Gets / sets the NewsletterGroupID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 NewsletterGroupID
		{
			get { return (System.Int64)GetValue((int)NewsletterBlockFieldIndex.NewsletterGroupID, true); }
			set { SetValue((int)NewsletterBlockFieldIndex.NewsletterGroupID, value); }		}

		/// <summary>Gets / sets the Email field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Email
		{
			// The cast to String passes a null field value through as null.
			get { return (System.String)GetValue((int)NewsletterBlockFieldIndex.Email, true); }
			set { SetValue((int)NewsletterBlockFieldIndex.Email, value); }		}
	}
}
