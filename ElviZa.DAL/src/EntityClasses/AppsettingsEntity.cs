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
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Appsettings'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class AppsettingsEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Shared by every instance. It is filled once by the static constructor and read through
		/// CustomProperties and CustomPropertiesOfType.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Maps a field name to that field's own property dictionary. An indexer lookup for a field
		/// name that is not listed here throws KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Static field initializers run before the static constructor body, so this metadata
		/// object exists before SetupCustomPropertyHashtables runs.
		/// </summary>
		private static AppsettingsEntityStaticMetaData _staticMetaData = new AppsettingsEntityStaticMetaData();
		private static AppsettingsRelations _relationsFactory = new AppsettingsRelations();
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation </summary>
		static AppsettingsEntity()
		{
			// Runs once per AppDomain, before the first instance is created or any static member
			// is used. The custom property dictionaries are never null after this.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public AppsettingsEntity()
		{
			// A new entity with all fields at their defaults, no validator, and a fresh field set.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AppsettingsEntity(IEntityFields2 fields)
		{
			// Passing null fields here falls back to CreateFields(), so the entity always ends up
			// with a field set.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AppsettingsEntity</param>
		public AppsettingsEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Appsettings which data should be fetched into this Appsettings object</param>
		public AppsettingsEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Appsettings which data should be fetched into this Appsettings object</param>
		/// <param name="validator">The custom validator object for this AppsettingsEntity</param>
		public AppsettingsEntity(System.Int32 iD, IValidator validator)
		{
			// Initialization must finish before the ID is assigned, because SetValue writes into
			// the field set that InitClassEmpty creates.
			InitClassEmpty(validator, null);
			// Only the primary key is set. No data is loaded into the entity by this constructor.
			this.ID = iD;
		}

		/// <summary> Private CTor for deserialization</summary>
		protected AppsettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Gets the single instance of the Sd.Llblgen.Pro.ORMSupportClasses.LowLevelHelperclasses.IEntityStaticMetaData object for this type in the inheritance hierarchy. Is used to satisfy calls to the StaticEntityMetaData Property in the base class.</summary>
		/// <returns>Static Metadata implementation for this entity type</returns>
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
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// Add throws ArgumentException if a key is added twice. Each key may therefore appear
			// only once per dictionary.
			_customProperties.Add("Description", @"Table of appsettings");

			// One inner dictionary per mapped field. The field-name keys must match the entity's
			// field names for lookups by name to succeed.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EnvironmentID partly identifies appsettings");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DbUserID partly identifies appsettings");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SiteID partly identifies appsettings");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DataKey identifies appsettings");
			_fieldsCustomProperties.Add("DataKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DataValue partly identifies appsettings");
			// Ts has no entry, so FieldsCustomProperties["Ts"] throws KeyNotFoundException.
			_fieldsCustomProperties.Add("DataValue", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AppsettingsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order of these calls matters. The hooks and dependency injection in
			// InitClassMembers run against the field set and validator assigned above them.
			OnInitializing();
			// A caller-supplied field set is used as is. A new one is created only when fields is
			// null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AppsettingsRelations Relations
		{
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

		/// <summary>The ID property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."ID".<br/>
		/// Primary key.</remarks>
		[DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)AppsettingsFieldIndex.ID, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."EnvironmentID".<br/></remarks>
		[DataMember]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)AppsettingsFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The DbUserID property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."DbUserID".<br/></remarks>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)AppsettingsFieldIndex.DbUserID, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.DbUserID, value); }
		}

		/// <summary>The SiteID property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."SiteID".<br/></remarks>
		[DataMember]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)AppsettingsFieldIndex.SiteID, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.SiteID, value); }
		}

		/// <summary>The DataKey property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."DataKey".<br/></remarks>
		[DataMember]
		public virtual System.String DataKey
		{
			get { return (System.String)GetValue((int)AppsettingsFieldIndex.DataKey, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.DataKey, value); }
		}

		/// <summary>The DataValue property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."DataValue".<br/></remarks>
		[DataMember]
		public virtual System.String DataValue
		{
			get { return (System.String)GetValue((int)AppsettingsFieldIndex.DataValue, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.DataValue, value); }
		}

		/// <summary>The Ts property of the Entity Appsettings<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Appsettings"."Ts".<br/></remarks>
		[DataMember]
		public virtual System.Guid Ts
		{
			get { return (System.Guid)GetValue((int)AppsettingsFieldIndex.Ts, true); }
			set	{ SetValue((int)AppsettingsFieldIndex.Ts, value); }
		}

		/// <summary>
		/// Runs before each save of this entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			try
			{
				// Every save writes a new random Guid into Ts, so two saves of the same row never
				// leave the same Ts value. Ts is set before the base hook runs so that it is part
				// of the fields being saved.
				this.Ts = Guid.NewGuid();
				base.OnBeforeEntitySave();
			}
			catch (Exception e)
			{
				// An exception from either step is written to the trace listeners and rethrown.
				Trace.WriteLine(e.Message);
				throw;
			}
		}

		/// <summary>Represents the static meta data for the entity/</summary>
		protected class AppsettingsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public AppsettingsEntityStaticMetaData()
			{
				// Registers the name, the EntityType value and the factory type for this entity.
				// The EntityType value must match the one used in the factory and relation
				// classes.
				base.SetEntityCoreInfo("AppsettingsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.AppsettingsEntity, typeof(AppsettingsEntity), typeof(AppsettingsEntityFactory), false);
			}
		}
	}
}
