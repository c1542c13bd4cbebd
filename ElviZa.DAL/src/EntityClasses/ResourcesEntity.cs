using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Collections.Generic;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Resources'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class ResourcesEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Static metadata is built once and shared by all instances; GetEntityStaticMetaData
		/// returns this same object each time.
		/// </summary>
		private static ResourcesEntityStaticMetaData _staticMetaData = new ResourcesEntityStaticMetaData();
		/// <summary>
		/// One relations factory is shared by every caller of the static Relations property.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.ResourcesRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ResourcesRelations();

		#region Static Constructor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ResourcesEntity()
		{
			// The custom property tables are filled once per type, before any instance exists, so
			// the static CustomProperties and FieldsCustomProperties getters never return null
			// after the class is loaded.
			SetupCustomPropertyHashtables();
		}
		#endregion


						
		/// <summary> CTor</summary>
		public ResourcesEntity():base()
		{
			// Every public constructor goes through InitClassEmpty so hooks, fields and validator
			// are set up the same way; the serialization constructor is the exception and relies
			// on the base class to restore state.
			InitClassEmpty(null,null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization.</remarks>
		public ResourcesEntity(IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ResourcesEntity</param>
		public ResourcesEntity(IValidator validator):base()
		{
			InitClassEmpty(validator,null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for Resources which data should be fetched into this Resources object</param>
		public ResourcesEntity(System.Int32 id):this(id, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for Resources which data should be fetched into this Resources object</param>
		/// <param name="validator">The custom validator object for this ResourcesEntity</param>
		public ResourcesEntity(System.Int32 id, IValidator validator):base()
		{
			InitClassEmpty(validator,null);
			// Setting Id here only assigns the primary key value on a new field set; nothing in
			// this constructor loads the row, so the other fields stay unset until the entity is
			// fetched.
			this.Id = id;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming Context</param>
		protected ResourcesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Gets the EntityStaticMetaDataBase instance with all static meta data on this entity.</summary>
		/// <returns>
		/// An initialized EntityStaticMetaDataBase instance
		/// </returns>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// Returns the shared static instance rather than building metadata per entity.
			return _staticMetaData;
		}

		#region Class Property Declarations
		/// <summary>Returns the statically initialized RelationFactory for the entity specified by the property caller</summary>
		public static ElviZa.DAL.RelationClasses.ResourcesRelations Relations { get {return _relationsFactory; } }

		/// <summary> This custom property hashtable will be filled with the hardcoded custom properties which are set in stored procedures</summary>
		/// <remarks> This method is called automatically at startup so you shouldn't call it. It is only public to allow you to set additional custom properties</remarks>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> This custom property hashtable will be filled with the hardcoded custom fields properties which are set in stored procedures</summary>
		/// <remarks> This method is called automatically at startup so you shouldn't call it. It is only public to allow you to set additional custom properties</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> This custom property hashtable will be filled with the hardcoded custom fields properties which are set in stored procedures</summary>
		/// <remarks> This method is called automatically at startup so you shouldn't call it. It is only public to allow you to set additional custom properties</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> This custom property hashtable will be filled with the hardcoded custom field properties which are set in stored procedures</summary>
		/// <remarks> This method is called automatically at startup so you shouldn't call it. It is only public to allow you to set additional custom properties</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The Id property of the Entity Resources<br/><br/></summary>
		/// <remarks>Mapped on  table field: "resources"."ResourceID"</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Id
		{
			// The true argument asks the base class for the field's current value; the cast to
			// Int32 assumes the field holds a non-null integer, as this column is not declared
			// nullable here.
			get { return (System.Int32)GetValue((int)ResourcesFieldIndex.Id, true);}
			set { SetValue((int)ResourcesFieldIndex.Id, value);}
		}

		/// <summary> The ResourceGroup property of the Entity Resources<br/><br/></summary>
		/// <remarks>Mapped on  table field: "resources"."ResourceGroup"</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ResourceGroup
		{
			get { return (System.String)GetValue((int)ResourcesFieldIndex.ResourceGroup, true);}
			set { SetValue((int)ResourcesFieldIndex.ResourceGroup, value);}
		}

		/// <summary> The ResourceName property of the Entity Resources<br/><br/></summary>
		/// <remarks>Mapped on  table field: "resources"."ResourceName"</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ResourceName
		{
			get { return (System.String)GetValue((int)ResourcesFieldIndex.ResourceName, true);}
			set { SetValue((int)ResourcesFieldIndex.ResourceName, value);}
		}

		/// <summary> The ResourceID property of the Entity Resources<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ResourceID
		{
			// This string field has no table-field mapping remark, unlike the others, and is
			// separate from the integer Id, which maps to the "ResourceID" column.
			get { return (System.String)GetValue((int)ResourcesFieldIndex.ResourceID, true);}
			set { SetValue((int)ResourcesFieldIndex.ResourceID, value);}
		}

		/// <summary> The SiteID property of the Entity Resources<br/><br/></summary>
		/// <remarks>Mapped on  table field: "resources"."SiteID"</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SiteID
		{
			// SiteID is a plain Int32, so reading it on an entity whose value was never set relies
			// on the field's stored value being castable to Int32.
			get { return (System.Int32)GetValue((int)ResourcesFieldIndex.SiteID, true);}
			set { SetValue((int)ResourcesFieldIndex.SiteID, value);}
		}

		/// <summary> The SortOrder property of the Entity Resources<br/><br/></summary>
		/// <remarks>Mapped on  table field: "resources"."SortOrder"</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)ResourcesFieldIndex.SortOrder, true);}
			set { SetValue((int)ResourcesFieldIndex.SortOrder, value);}
		}

		#endregion

		#region Custom Entity Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Inits this entity's members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region, so code added there can use
			// injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own inner dictionary instance, so changing one field's
			// properties at runtime does not affect another's.
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", @"");

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// Keys must match the entity's field names exactly; Dictionary.Add throws on a
			// duplicate key, so adding a field twice fails the static constructor and makes the
			// type unusable.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ResourceGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ResourceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ResourceID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed: OnInitializing runs before Fields exist, Fields and Validator
			// are set before InitClassMembers so dependency injection and the user region can use
			// them, and OnInitialized runs last on a fully built entity.
			OnInitializing();
			// Fields passed in (from the deserialization constructor) are kept as-is, so a
			// deserialized entity keeps its loaded values; only when none are given is a fresh,
			// empty field set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Represents the static meta data for the Entity.</summary>
		protected class ResourcesEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>Initializes a new instance of the <see cref="ResourcesEntityStaticMetaData"/> class.</summary>
			public ResourcesEntityStaticMetaData()
			{
				// The entity name, the EntityType value and the factory type must stay in step
				// with the rest of the data layer, since the mapper uses them to create instances
				// of this class.
				base.SetEntityCoreInfo("ResourcesEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ResourcesEntity, typeof(ResourcesEntity), typeof(ElviZa.DAL.FactoryClasses.ResourcesEntityFactory), false);
			}
		}
	}
}
