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
	/// <summary>Entity class which represents the entity 'MailAttachments'.<br /><br /></summary>
	[Serializable]
	[DataContract]
	public class MailAttachmentsEntity : CommonEntityBase
	{
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MailAttachmentsEntity()
		{
			// The static constructor body runs after the static field initializers, so
			// _staticMetaData and _relationsFactory already exist when the dictionaries below are
			// built. It also runs before any instance is created, so CustomPropertiesOfType is
			// never seen unset by an instance.
			SetupCustomPropertyHashtables();
		}

		#region Statics

		/// <summary>
		/// This is one metadata instance per type, shared by all MailAttachmentsEntity objects.
		/// </summary>
		private static MailAttachmentsEntityStaticMetaData _staticMetaData = new MailAttachmentsEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.MailAttachmentsRelations _relationsFactory = new ElviZa.DAL.RelationClasses.MailAttachmentsRelations();
		/// <summary> A Dictionary with name-value pairs, containing the custom properties of this entity type. </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary> A hashtable containing per fieldname (of this instance's Field collection) a Dictionary with name-value pairs, containing custom properties. </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The name, EntityType value and factory type passed below must match
		/// MailAttachmentsEntityFactory and the EntityType enum.
		/// </summary>
		protected class MailAttachmentsEntityStaticMetaData : EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public MailAttachmentsEntityStaticMetaData()
			{
				// Set Entity Core Information
				base.SetEntityCoreInfo("MailAttachmentsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MailAttachmentsEntity, typeof(MailAttachmentsEntity), typeof(MailAttachmentsEntityFactory), false);
			}
		}

		#endregion

		/// <summary> CTor</summary>
		public MailAttachmentsEntity()
		{
			InitClassEmpty(null, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Fetch Logic.</remarks>
		public MailAttachmentsEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MailAttachmentsEntity</param>
		public MailAttachmentsEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="aID">PK value for MailAttachments which data should be fetched into this MailAttachments object</param>
		public MailAttachmentsEntity(System.Int32 aID) : this(aID, null)
		{
		}
		

		/// <summary> CTor</summary>
		/// <param name="aID">PK value for MailAttachments which data should be fetched into this MailAttachments object</param>
		/// <param name="validator">The custom validator object for this MailAttachmentsEntity</param>
		public MailAttachmentsEntity(System.Int32 aID, IValidator validator)
		{
			// Fields must exist before AID can be written, so initialisation comes first.
			InitClassEmpty(validator, null);
			// This only assigns the key value. No fetch happens here.
			this.AID = aID;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		protected MailAttachmentsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
			// The dictionaries are static and handed out by reference through the public
			// properties, so any change a caller makes to them affects every MailAttachmentsEntity
			// in the process.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// The keys are plain strings. Dictionary.Add throws on a duplicate key, so adding the
			// same field name twice would make the static constructor fail and leave the type
			// unusable.
			_customProperties.Add("Description", @"");
			// Each field gets its own inner dictionary. A new one is created before every Add, so
			// no two fields share one instance.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// The outer keys are property names, here AID, MessageId, MOID, Filedata, Filesize and
			// Filename. Renaming a property without updating its key here leaves its metadata
			// under the old name.
			_fieldsCustomProperties.Add("AID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MessageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MOID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filedata", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filesize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MailAttachmentsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument produces a new, empty field set. A non-null one, as used when
			// fetching, is adopted as it stands.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection and the member-complete hook run after Fields and Validator are set and
			// before OnInitialized.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.MailAttachmentsRelations Relations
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
			// This exposes the same static dictionary as CustomProperties, not a copy.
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


		/// <summary>The AID property of the Entity MailAttachments<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 AID
		{
			get { return (System.Int32)GetValue((int)MailAttachmentsFieldIndex.AID, true); }
			set	{ SetValue((int)MailAttachmentsFieldIndex.AID, value); }
		}
		/// <summary>The MessageId property of the Entity MailAttachments<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Guid MessageId
		{
			// MessageId is a Guid value type, so, like the Int32 getters, it is unboxed directly
			// from GetValue.
			get { return (System.Guid)GetValue((int)MailAttachmentsFieldIndex.MessageId, true); }
			set	{ SetValue((int)MailAttachmentsFieldIndex.MessageId, value); }
		}
		/// <summary>The MOID property of the Entity MailAttachments<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 MOID
		{
			get { return (System.Int32)GetValue((int)MailAttachmentsFieldIndex.MOID, true); }
			set	{ SetValue((int)MailAttachmentsFieldIndex.MOID, value); }
		}
		/// <summary>The Filedata property of the Entity MailAttachments<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Byte[] Filedata
		{
			// The byte array is returned by reference from the field store, with no copy made
			// here.
			get { return (System.Byte[])GetValue((int)MailAttachmentsFieldIndex.Filedata, true); }
			set	{ SetValue((int)MailAttachmentsFieldIndex.Filedata, value); }
		}
		/// <summary>The Filesize property of the Entity MailAttachments<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 Filesize
		{
			// Filesize is stored separately from Filedata, and nothing in this class keeps the two
			// consistent.
			get { return (System.Int32)GetValue((int)MailAttachmentsFieldIndex.Filesize, true); }
			set	{ SetValue((int)MailAttachmentsFieldIndex.Filesize, value); }
		}
		/// <summary>The Filename property of the Entity MailAttachments<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String Filename
		{
			get { return (System.String)GetValue((int)MailAttachmentsFieldIndex.Filename, true); }
			set	{ SetValue((int)MailAttachmentsFieldIndex.Filename, value); }
		}
	}
}
