using System;

using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MailFolders'.<br /><br />
	/// </summary>
	[Serializable]
	[DataContract]
	public class MailFoldersEntity : CommonEntityBase
	{
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MailFoldersEntity()
		{
			// This fills the static custom-property dictionaries once per type, before any
			// instance exists or any static member is used.
			SetupCustomPropertyHashtables();
		}

		#region Statics

		/// <summary>
		/// This is one metadata instance per type, shared by all MailFoldersEntity objects.
		/// </summary>
		private static MailFoldersEntityStaticMetaData _staticMetaData = new MailFoldersEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.MailFoldersRelations _relationsFactory = new ElviZa.DAL.RelationClasses.MailFoldersRelations();
		/// <summary> A Dictionary with name-value pairs, containing the custom properties of this entity type. </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary> A hashtable containing per fieldname (of this instance's Field collection) a Dictionary with name-value pairs, containing custom properties. </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The name, EntityType value and factory type must match MailFoldersEntityFactory and the
		/// EntityType enum.
		/// </summary>
		protected class MailFoldersEntityStaticMetaData : EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public MailFoldersEntityStaticMetaData()
			{
				// Set Entity Core Information
				base.SetEntityCoreInfo("MailFoldersEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MailFoldersEntity, typeof(MailFoldersEntity), typeof(MailFoldersEntityFactory), false);
			}
		}

		#endregion

		/// <summary> CTor</summary>
		public MailFoldersEntity()
		{
			InitClassEmpty(null, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Fetch Logic.</remarks>
		public MailFoldersEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MailFoldersEntity</param>
		public MailFoldersEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for MailFolders which data should be fetched into this MailFolders object</param>
		public MailFoldersEntity(System.Int32 id) : this(id, null)
		{
		}
		

		/// <summary> CTor</summary>
		/// <param name="id">PK value for MailFolders which data should be fetched into this MailFolders object</param>
		/// <param name="validator">The custom validator object for this MailFoldersEntity</param>
		public MailFoldersEntity(System.Int32 id, IValidator validator)
		{
			// Fields is created inside InitClassEmpty, so this call must come before Id is
			// written.
			InitClassEmpty(validator, null);
			// This only sets the key. The folder row is not loaded by this constructor.
			this.Id = id;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		protected MailFoldersEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the singleton of the static Meta information provider for this entity. It will be the same instance across all instances of this type of Entity</summary>
		/// <returns></returns>
		protected override EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These are process-wide dictionaries returned by reference through the public static
			// properties, so they are shared by every MailFoldersEntity.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Dictionary.Add throws on a duplicate key, so each field name may appear only once,
			// or the static constructor fails.
			_customProperties.Add("Description", @"");
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// The keys mirror the property names Id, Folder, Editable, Icon, Parent, Position and
			// IsSystemFolder. A renamed property needs its key changed here too.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Folder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Editable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Icon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Parent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Position", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("IsSystemFolder", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MailFoldersEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a new entity with a fresh field set. Otherwise the
			// supplied fields are used.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// This runs after Fields and Validator are assigned, so injected members and hooks see
			// a complete entity.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.MailFoldersRelations Relations
		{
			get	{ return _relationsFactory; }
		}
		/// <summary> Gets a list of the custom property names. The contents is similar to System.Type's GetProperties()</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Gets a list of the custom property names. The contents is similar to System.Type's GetProperties()</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the same static dictionary as CustomProperties, not a copy.
			get { return CustomProperties;}
		}
		/// <summary> Gets a list of the custom property names of the fields in this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary> Gets a list of the custom property names of the fields in this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>The Id property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 Id
		{
			get { return (System.Int32)GetValue((int)MailFoldersFieldIndex.Id, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.Id, value); }
		}
		/// <summary>The Folder property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String Folder
		{
			get { return (System.String)GetValue((int)MailFoldersFieldIndex.Folder, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.Folder, value); }
		}
		/// <summary>The Editable property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Boolean Editable
		{
			// Boolean is unboxed directly, so a null from GetValue would throw rather than read as
			// false.
			get { return (System.Boolean)GetValue((int)MailFoldersFieldIndex.Editable, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.Editable, value); }
		}
		/// <summary>The Icon property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String Icon
		{
			get { return (System.String)GetValue((int)MailFoldersFieldIndex.Icon, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.Icon, value); }
		}
		/// <summary>The Parent property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 Parent
		{
			// Parent is a plain Int32 with no navigation relation in this class. Any link between
			// folders is kept only through this value, and it cannot be null.
			get { return (System.Int32)GetValue((int)MailFoldersFieldIndex.Parent, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.Parent, value); }
		}
		/// <summary>The Position property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 Position
		{
			// Position is stored as given. No ordering or uniqueness among sibling folders is
			// enforced here.
			get { return (System.Int32)GetValue((int)MailFoldersFieldIndex.Position, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.Position, value); }
		}
		/// <summary>The IsSystemFolder property of the Entity MailFolders<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Boolean IsSystemFolder
		{
			get { return (System.Boolean)GetValue((int)MailFoldersFieldIndex.IsSystemFolder, true); }
			set	{ SetValue((int)MailFoldersFieldIndex.IsSystemFolder, value); }
		}
	}
}
