///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ItemImages'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class ItemImagesEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private static ItemImagesEntityStaticMetaData _staticMetaData;
		private static ItemImagesRelations _relationsFactory;

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ItemImagesEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ItemImagesEntityStaticMetaData()
			{
				// Only core info is registered because this entity has no navigators. ItemImages
				// is linked to items only by plain key values.
				SetEntityCoreInfo("ItemImagesEntity", InheritanceHierarchyType.None, false, 24, typeof(ItemImagesEntity), typeof(ItemImagesEntityFactory), false);
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ItemImagesEntity()
		{
			// The metadata and relations are set up before the custom-property tables. All three
			// are type-wide and shared by every instance.
			_staticMetaData = new ItemImagesEntityStaticMetaData();
			_relationsFactory = new ItemImagesRelations();
			// This must run in the static constructor so the CustomProperties getters never return
			// null to the base class.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ItemImagesEntity()
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ItemImagesEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ItemImagesEntity</param>
		public ItemImagesEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ItemImages which data should be fetched into this ItemImages object</param>
		public ItemImagesEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ItemImages which data should be fetched into this ItemImages object</param>
		/// <param name="validator">The custom validator object for this ItemImagesEntity</param>
		public ItemImagesEntity(System.Int32 iD, IValidator validator)
		{
			// The fields must exist before ID is set, the same order as in the other entity. This
			// constructor does not load a row.
			InitClassEmpty(validator, null);
			this.ID = iD;

			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ItemImagesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DESERIALIZATIONCTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Each table contains a single "Description" key, and every value is an empty string.
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", @"");
			// Outer keys are property names. Adding a field to the entity means adding a matching
			// entry here, or a lookup by name will fail.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// The dictionary's Add throws on a duplicate key, so each field name can appear only
			// once.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemImageID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ImageLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ImageData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ImageFlags", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ImageUrl", fieldHashtable);
		}
		#endregion

		/// <summary>Returns the EntityStaticMetaDataBase object for this entity. This function is only for framework internal usage.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}


		/// <summary> Performs the complete init action for this object.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the this instance.</summary>
		/// <param name="validator">The validator for this instance.</param>
		/// <param name="fields">Fields to initialize this entity instance with.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}



		
		/// <summary>Gets the ItemImagesRelations object.</summary>
		/// <returns></returns>
		public static ItemImagesRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			// The instance override returns the static table, so every instance shares one
			// dictionary and any change to it is seen by all.
			get { return ItemImagesEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			// The per-field table is shared in the same way as the type-level one.
			get { return ItemImagesEntity.FieldsCustomProperties;}
		}		

		#region Custom Entity property code

		/// <summary> The ID property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.<br/>Table primary key field</remarks/>		
		[DataMember]
		public virtual System.Int32 ID
		{
			// The cast is to a non-nullable Int32, so reading an unset key will fail.
			get { return (System.Int32)GetValue((int)ItemImagesFieldIndex.ID, true); }
			set { SetValue((int)ItemImagesFieldIndex.ID, value);}
		}
		/// <summary> The ItemID property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ItemID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 ItemID
		{
			get { return (System.Int32)GetValue((int)ItemImagesFieldIndex.ItemID, true); }
			set { SetValue((int)ItemImagesFieldIndex.ItemID, value);}
		}
		/// <summary> The ItemImageID property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ItemImageID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 ItemImageID
		{
			get { return (System.Int32)GetValue((int)ItemImagesFieldIndex.ItemImageID, true); }
			set { SetValue((int)ItemImagesFieldIndex.ItemImageID, value);}
		}
		/// <summary> The ImageLength property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ImageLength".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 ImageLength
		{
			// ImageLength is stored separately from ImageData. Nothing here keeps the two
			// consistent, so whoever sets one must keep the other in line.
			get { return (System.Int32)GetValue((int)ItemImagesFieldIndex.ImageLength, true); }
			set { SetValue((int)ItemImagesFieldIndex.ImageLength, value);}
		}
		/// <summary> The ImageData property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ImageData".<br/>Table field type characteristics (type, precision, scale, length): VarBinary, 0, 0, 2147483647.</remarks/>		
		[DataMember]
		public virtual System.Byte[] ImageData
		{
			// The getter returns the array reference held by the field, so changing its contents
			// changes entity data without going through SetValue.
			get { return (System.Byte[])GetValue((int)ItemImagesFieldIndex.ImageData, true); }
			set { SetValue((int)ItemImagesFieldIndex.ImageData, value);}
		}
		/// <summary> The ImageFlags property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ImageFlags".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 ImageFlags
		{
			// The column is a plain int. No meaning for individual flag values is defined in this
			// class.
			get { return (System.Int32)GetValue((int)ItemImagesFieldIndex.ImageFlags, true); }
			set { SetValue((int)ItemImagesFieldIndex.ImageFlags, value);}
		}
		/// <summary> The ImageUrl property of the Entity ItemImages<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ItemImages"."ImageURL".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.</remarks/>		
		[DataMember]
		public virtual System.String ImageUrl
		{
			// The column is limited to 1000 characters.
			get { return (System.String)GetValue((int)ItemImagesFieldIndex.ImageUrl, true); }
			set { SetValue((int)ItemImagesFieldIndex.ImageUrl, value);}
		}

		#endregion


		#region Included code

		#endregion
	}
}
