///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApUploadedImage'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class ApUploadedImageEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Filled once by the static constructor and shared by all instances.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Holds one entry per mapped field, keyed by field name. An indexer lookup for a name that
		/// is not listed throws KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Static field initializers run before the static constructor body, so this metadata
		/// object exists before the dictionaries are set up.
		/// </summary>
		private static ApUploadedImageEntityStaticMetaData _staticMetaData = new ApUploadedImageEntityStaticMetaData();
		private static ApUploadedImageRelations _relationsFactory = new ApUploadedImageRelations();
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation </summary>
		static ApUploadedImageEntity()
		{
			// Runs once, before the first instance is created or any static member is used. After
			// it has run, the two custom property dictionaries are never null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ApUploadedImageEntity()
		{
			// A new entity with a fresh field set and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApUploadedImageEntity(IEntityFields2 fields)
		{
			// A null argument falls back to CreateFields().
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApUploadedImageEntity</param>
		public ApUploadedImageEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for ApUploadedImage which data should be fetched into this ApUploadedImage object</param>
		public ApUploadedImageEntity(System.Int32 id) : this(id, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ApUploadedImage which data should be fetched into this ApUploadedImage object</param>
		/// <param name="validator">The custom validator object for this ApUploadedImageEntity</param>
		public ApUploadedImageEntity(System.Int32 id, IValidator validator)
		{
			// The field set must exist before Id is written, so initialization comes first.
			InitClassEmpty(validator, null);
			// Only the primary key is assigned. No row data is read by this constructor.
			this.Id = id;
		}

		/// <summary> Private CTor for deserialization</summary>
		protected ApUploadedImageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Gets the single instance of the Sd.Llblgen.Pro.ORMSupportClasses.LowLevelHelperclasses.IEntityStaticMetaData object for this type in the inheritance hierarchy. Is used to satisfy calls to the StaticEntityMetaData Property in the base class.</summary>
		/// <returns>Static Metadata implementation for this entity type</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// One metadata instance is shared by all ApUploadedImageEntity objects.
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
			_customProperties = new Dictionary<string, string>();
			// Every dictionary carries a "Description" key, even where the value is empty, so a
			// lookup by that key does not throw.
			_customProperties.Add("Description", @"");

			// There is one inner dictionary for each of the ten mapped fields, keyed by the exact
			// property name. Add throws ArgumentException if a field name is repeated.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RelPath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Url", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Uploaded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("LastCheck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("LastUse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Hash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ApImageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Dirty", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApUploadedImageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The same order applies here as in the other entities: hooks, then fields, then
			// validator, then member initialization, then the final hook.
			OnInitializing();
			// A caller-supplied field set is used as is. A new one is created only when fields is
			// null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApUploadedImageRelations Relations
		{
			// A single relations instance is shared across all callers.
			get	{ return _relationsFactory; }
		}

		/// <summary>Returns a hashtable with custom properties for the entity. Properties in the hashtable are Custom Property Name - value pairs</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Returns a hashtable with custom properties for the class. Properties in the hashtable are Fieldname - Custom property hashtable pairs</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>Returns a hashtable with the custom properties which are defined for all the fields. Properties in the hashtable are FieldName - (PropertyName - value) pairs</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {return _fieldsCustomProperties;}
		}
	
		/// <summary>Returns a hashtable with fieldnames-custom properties hashtable for the class. Properties in the hashtable are (PropertyName - value) pairs per FieldName, accessible by FieldName</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		/// <summary>The Id property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."Id".<br/>
		/// Primary key.</remarks>
		[DataMember]
		public virtual System.Int32 Id
		{
			// Id is the primary key. The other entities name their key ID, so code that builds
			// property names must use this exact casing.
			get { return (System.Int32)GetValue((int)ApUploadedImageFieldIndex.Id, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.Id, value); }
		}

		/// <summary>The RelPath property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."RelPath".<br/></remarks>
		[DataMember]
		public virtual System.String RelPath
		{
			get { return (System.String)GetValue((int)ApUploadedImageFieldIndex.RelPath, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.RelPath, value); }
		}

		/// <summary>The Url property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."Url".<br/></remarks>
		[DataMember]
		public virtual System.String Url
		{
			get { return (System.String)GetValue((int)ApUploadedImageFieldIndex.Url, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.Url, value); }
		}

		/// <summary>The Uploaded property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."Uploaded".<br/></remarks>
		[DataMember]
		public virtual System.DateTime Uploaded
		{
			get { return (System.DateTime)GetValue((int)ApUploadedImageFieldIndex.Uploaded, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.Uploaded, value); }
		}

		/// <summary>The LastCheck property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."LastCheck".<br/></remarks>
		[DataMember]
		public virtual System.DateTime LastCheck
		{
			get { return (System.DateTime)GetValue((int)ApUploadedImageFieldIndex.LastCheck, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.LastCheck, value); }
		}

		/// <summary>The LastUse property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."LastUse".<br/></remarks>
		[DataMember]
		public virtual System.DateTime LastUse
		{
			get { return (System.DateTime)GetValue((int)ApUploadedImageFieldIndex.LastUse, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.LastUse, value); }
		}

		/// <summary>The Hash property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."Hash".<br/></remarks>
		[DataMember]
		public virtual System.String Hash
		{
			get { return (System.String)GetValue((int)ApUploadedImageFieldIndex.Hash, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.Hash, value); }
		}

		/// <summary>The Deleted property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."Deleted".<br/></remarks>
		[DataMember]
		public virtual System.DateTime Deleted
		{
			// Deleted is a non-nullable DateTime, so reading it always yields a value, even when
			// no deletion time was set.
			get { return (System.DateTime)GetValue((int)ApUploadedImageFieldIndex.Deleted, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.Deleted, value); }
		}

		/// <summary>The ApImageId property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."ApImageId".<br/></remarks>
		[DataMember]
		public virtual System.Int32 ApImageId
		{
			get { return (System.Int32)GetValue((int)ApUploadedImageFieldIndex.ApImageId, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.ApImageId, value); }
		}

		/// <summary>The Dirty property of the Entity ApUploadedImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApUploadedImage"."Dirty".<br/></remarks>
		[DataMember]
		public virtual System.Boolean Dirty
		{
			get { return (System.Boolean)GetValue((int)ApUploadedImageFieldIndex.Dirty, true); }
			set	{ SetValue((int)ApUploadedImageFieldIndex.Dirty, value); }
		}

		/// <summary>Represents the static meta data for the entity/</summary>
		protected class ApUploadedImageEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ApUploadedImageEntityStaticMetaData()
			{
				// Registers the name, the EntityType value and the factory for this entity. This
				// entity registers no navigators, so it exposes no prefetch paths.
				base.SetEntityCoreInfo("ApUploadedImageEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApUploadedImageEntity, typeof(ApUploadedImageEntity), typeof(ApUploadedImageEntityFactory), false);
			}
		}
	}
}
