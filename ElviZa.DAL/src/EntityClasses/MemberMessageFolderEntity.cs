using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MemberMessageFolder'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class MemberMessageFolderEntity : CommonEntityBase
	{
		/// <summary>
		/// One metadata instance is shared by every MemberMessageFolderEntity;
		/// GetEntityStaticMetaData returns it rather than building metadata per object.
		/// </summary>
		private static MemberMessageFolderEntityStaticMetaData _staticMetaData = new MemberMessageFolderEntityStaticMetaData();
		private static MemberMessageFolderRelations _relationsFactory = new MemberMessageFolderRelations();

		/// <summary>Static meta-data storage for navigator related information.</summary>
		protected class MemberMessageFolderEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public MemberMessageFolderEntityStaticMetaData()
			{
				// The type name, EntityType value and factory type registered here must match the
				// generated enum and factory, or the runtime will build or map the wrong entity
				// type.
				SetEntityCoreInfo("MemberMessageFolderEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MemberMessageFolderEntity, typeof(MemberMessageFolderEntity), typeof(MemberMessageFolderEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public MemberMessageFolderEntity()
		{
			// With no validator and no fields, InitClassEmpty creates a fresh field set, so the
			// object starts as a new, unsaved entity.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MemberMessageFolderEntity(IEntityFields2 fields)
		{
			// A non-null fields object is used as given instead of a newly created set.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MemberMessageFolderEntity</param>
		public MemberMessageFolderEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for MemberMessageFolder which data should be fetched into this MemberMessageFolder object</param>
		public MemberMessageFolderEntity(System.Int32 iD):
			this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for MemberMessageFolder which data should be fetched into this MemberMessageFolder object</param>
		/// <param name="validator">The custom validator object for this MemberMessageFolderEntity</param>
		public MemberMessageFolderEntity(System.Int32 iD, IValidator validator)
		{
			// Setting ID after initialization only marks the key field as set on an empty entity;
			// this constructor itself does not read any row.
			InitClassEmpty(validator, null);
			// The key is assigned through SetValue so the field is flagged as changed like any
			// other property write.
			this.ID = iD;
		}

        /// <summary>Protected CTor for deserialization</summary>
        protected MemberMessageFolderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		/// <param name="validator">The validator object for this MemberMessageFolderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument falls back to CreateFields, so Fields is never left null
			// after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the completion hook see a fully populated entity.
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Gets the Relations object which contains a collection of all relations the entity MemberMessageFolderEntity has.</summary>
		public static MemberMessageFolderRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets / sets the ID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The cast assumes a non-null boxed Int32; a field value that is not an Int32 makes
			// the cast throw.
			get { return (System.Int32)GetValue((int)MemberMessageFolderFieldIndex.ID, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.ID, value); }		}

		/// <summary>Gets / sets the EnvID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFolderFieldIndex.EnvID, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.EnvID, value); }		}

		/// <summary>Gets / sets the DBUserID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBUserID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFolderFieldIndex.DBUserID, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.DBUserID, value); }		}

		/// <summary>Gets / sets the FolderID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 FolderID
		{
			// FolderID is Int64 while ID and ParentID are Int32, so values are not interchangeable
			// between these columns.
			get { return (System.Int64)GetValue((int)MemberMessageFolderFieldIndex.FolderID, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.FolderID, value); }		}

		/// <summary>Gets / sets the FolderName field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FolderName
		{
			get { return (System.String)GetValue((int)MemberMessageFolderFieldIndex.FolderName, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.FolderName, value); }		}

		/// <summary>Gets / sets the Type field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 Type
		{
			get { return (System.Int16)GetValue((int)MemberMessageFolderFieldIndex.Type, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.Type, value); }		}

		/// <summary>Gets / sets the ParentID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ParentID
		{
			// ParentID is read as a non-nullable Int32, so a folder without a parent must still
			// hold some integer value here.
			get { return (System.Int32)GetValue((int)MemberMessageFolderFieldIndex.ParentID, true); }
			set { SetValue((int)MemberMessageFolderFieldIndex.ParentID, value); }		}
	}
}
