using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Address'.<br/><br/>
	/// </summary>
	[Serializable, DataContract]
	public partial class AddressEntity : CommonEntityBase
	{
		private EbayuserEntity _ebayUser;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AddressEntity()
		{
			// The static constructor runs before any instance or static member is used.
			// CustomProperties and FieldsCustomProperties are therefore never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Filled once by SetupCustomPropertyHashtables and shared by every instance. The returned
		/// dictionaries are the live ones, so any change made through them is seen by all entities
		/// of this type.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// One metadata object is shared by all AddressEntity instances and is returned by
		/// GetEntityStaticMetaData.
		/// </summary>
		private static AddressEntityStaticMetaData _staticMetaData = new AddressEntityStaticMetaData();
		/// <summary>
		/// One relations object serves every query built through the static Relations property.
		/// </summary>
		private static AddressRelations _relationsFactory = new AddressRelations();


		/// <summary>The Addresstype property of the Entity Address</summary>
		public virtual System.Int32 Addresstype
		{
			get { return (System.Int32)GetValue((int)AddressFieldIndex.Addresstype, true); }
			set { SetValue((int)AddressFieldIndex.Addresstype, value); }
		}

		/// <summary>The Structure property of the Entity Address</summary>
		public virtual System.Int32 Structure
		{
			get { return (System.Int32)GetValue((int)AddressFieldIndex.Structure, true); }
			set { SetValue((int)AddressFieldIndex.Structure, value); }
		}


		/// <summary>The Email property of the Entity Address</summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Email, true); }
			set { SetValue((int)AddressFieldIndex.Email, value); }
		}

		/// <summary>The Name2 property of the Entity Address</summary>
		public virtual System.String Name2
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Name2, true); }
			set { SetValue((int)AddressFieldIndex.Name2, value); }
		}


		/// <summary>The IncludeCountryName property of the Entity Address</summary>
		public virtual System.Boolean IncludeCountryName
		{
			get { return (System.Boolean)GetValue((int)AddressFieldIndex.IncludeCountryName, true); }
			set { SetValue((int)AddressFieldIndex.IncludeCountryName, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class AddressEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public AddressEntityStaticMetaData()
			{
				// The entity name and factory type given here must match AddressEntity and
				// AddressEntityFactory. This entity takes part in no inheritance hierarchy.
				SetEntityCoreInfo("AddressEntity", InheritanceHierarchyType.None, false, 0, typeof(AddressEntity), typeof(AddressEntityFactory), false);
				AddNavigatorMetaData<AddressEntity, EbayuserEntity>("EbayUser", "Addresses", (a, b) => a._ebayUser = b, a => a._ebayUser, (a, b) => a.EbayUser = b, ElviZa.DAL.RelationClasses.StaticAddressRelations.EbayuserEntityUsingEBayUserDBIDStatic, () => new ElviZa.DAL.RelationClasses.AddressRelations().EbayuserEntityUsingEBayUserDBID, null, new int[] { (int)AddressFieldIndex.EBayUserDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
			}
		}

		/// <summary>Creates the Relations object, for used by the predicate expression system. </summary>
		public static new AddressRelations Relations { get { return _relationsFactory; } }

		/// <summary>Dictionary with custom property information, for custom code inside this entity or the code outside using this class.</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Dictionary with custom property information for the fields. The first key is the key of the field which custom
		/// properties should be loaded, the 2nd is the name of the custom field property and the value the value of the custom field property</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="AddressEntity"/> class.</summary>
		public AddressEntity():base()
		{
			// All public constructors go through InitClassEmpty, so the same initialization hooks
			// fire however the entity is created.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="AddressEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AddressEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="AddressEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this AddressEntity</param>
		public AddressEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>Initializes a new instance of the <see cref="AddressEntity"/> class.</summary>
		/// <param name="id">PK value for Address which data should be fetched into this Address object</param>
		public AddressEntity(System.Int32 id) : this(id, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="AddressEntity"/> class.</summary>
		/// <param name="id">PK value for Address which data should be fetched into this Address object</param>
		/// <param name="validator">The custom validator object for this AddressEntity</param>
		public AddressEntity(System.Int32 id, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// The field set must exist before ID can be assigned, so InitClassEmpty has to run
			// first. Only the key value is set here.
			this.ID = id;
		}

		/// <summary>Private CTor for deserialization</summary>
		protected AddressEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
		#endregion

		/// <summary>Gets the static meta data for this entity.</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// The same static instance is always returned, never a per-entity copy.
			return _staticMetaData;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each dictionary is rebuilt from scratch, but this runs only once, from the static
			// constructor.
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", @"Table of address");

			// The outer key is the entity field name, not the column name. For example, the
			// Country column's entry is keyed CountryBasevalue, and the same goes for AddressOwner
			// and AddressStatus.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ID identifies address");
			// Dictionary.Add throws on a duplicate key. Adding a second entry for a field name
			// that is already present would make the static constructor fail, and the type would
			// then be unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EnvironmentID is of address");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"eBayUserDBID is of address");
			_fieldsCustomProperties.Add("EBayUserDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SiteID is of address");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"addressName is of address");
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The Company field has an empty description, but its entry is still present so that
			// every listed field can be looked up.
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Company", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Phone is of address");
			_fieldsCustomProperties.Add("Phone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Street1 is of address");
			_fieldsCustomProperties.Add("Street1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Street2 is of address");
			_fieldsCustomProperties.Add("Street2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"CityName is of address");
			_fieldsCustomProperties.Add("CityName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"StateOrProvince is of address");
			_fieldsCustomProperties.Add("StateOrProvince", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Country is of address");
			// Keyed by the property name CountryBasevalue, while the description text uses the
			// column name Country.
			_fieldsCustomProperties.Add("CountryBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"CountryName is of address");
			_fieldsCustomProperties.Add("CountryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PostalCode is of address");
			_fieldsCustomProperties.Add("PostalCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AddressID is of address");
			_fieldsCustomProperties.Add("AddressID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ExternalAddressID is of address");
			_fieldsCustomProperties.Add("ExternalAddressID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AddressOwner is of address");
			// Keyed by AddressOwnerBasevalue, the string property that backs the AddressOwner enum
			// view.
			_fieldsCustomProperties.Add("AddressOwnerBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AddressStatus is of address");
			// Keyed by AddressStatusBasevalue, the string property that backs the AddressStatus
			// enum view.
			_fieldsCustomProperties.Add("AddressStatusBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"IntlStreet is of address");
			_fieldsCustomProperties.Add("IntlStreet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"IntlName is of address");
			_fieldsCustomProperties.Add("IntlName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"IntlStateAndCity is of address");
			// Ts, Salutation, Mobilephone, Fax, Firstname, IsValid, EncryptionType and
			// IsColdArchived have no entry here. A lookup for any of those names finds no key.
			_fieldsCustomProperties.Add("IntlStateAndCity", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes all internal members with empty values. </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can
			// already use injected objects.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before Fields exists, so handlers must not touch any property.
			// OnInitialized fires after fields, validator and members are all in place.
			OnInitializing();

			// Passing null fields gives a fresh field set from CreateFields. Passing a field set
			// adopts that object as this entity's fields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and is stored as is.
			base.Validator = validator;
			
			// Members are set up only after Fields is assigned, so injected or derived members can
			// read field values.
			InitClassMembers();

			OnInitialized();
		}
		

		#region Custom Entity code

		/// <summary>
		/// A detached copy of the address: with x_AsNew a new address holding the same values (saved as a
		/// row of its own), else a copy of this row's fields and state (saved onto the same row).
		/// </summary>
		public AddressEntity Clone(bool x_AsNew)
		{
			if (!x_AsNew)
				return new AddressEntity(this.Fields.Clone()) { IsNew = this.IsNew };

			AddressEntity copy = new AddressEntity();
			for (int i = 0; i < this.Fields.Count; i++)
			{
				if (this.Fields[i] != null && !this.Fields[i].IsPrimaryKey && this.Fields[i].CurrentValue != null)
					copy.SetValue(i, this.Fields[i].CurrentValue);
			}
			return copy;
		}

		/// <summary>Gets the custom properties of type Hashtable, which are custom fields of this entity. </summary>
		/// <remarks>The value type of this hashtable is string and therefore represents the custom property's value as a string.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the Hashtable with the custom properties for the fields. The first key is the key of the field which custom
		/// properties should be loaded, the 2nd is the name of the custom field property and the value the value of the custom field property</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The ID property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."ID".<br/>Primary key field in table "address". Identity field. </remarks>
		/// <remarks>Maps on field of type: System.Int32</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : ID identifies address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 ID
		{
			// ID is the identity primary key. Setting it on a new entity through the id
			// constructor marks the key value only.
			get { return (System.Int32)GetValue((int)AddressFieldIndex.ID, true); }
			set	{ SetValue((int)AddressFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."EnvironmentID".<br/></remarks>
		/// <remarks>Maps on field of type: System.Int32</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : EnvironmentID is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)AddressFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)AddressFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The EBayUserDBID property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."eBayUserDBID".<br/></remarks>
		/// <remarks>Maps on field of type: System.Int32</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : eBayUserDBID is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 EBayUserDBID
		{
			get { return (System.Int32)GetValue((int)AddressFieldIndex.EBayUserDBID, true); }
			set	{ SetValue((int)AddressFieldIndex.EBayUserDBID, value); }
		}

		/// <summary>The SiteID property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."SiteID".<br/></remarks>
		/// <remarks>Maps on field of type: System.Int32</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : SiteID is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)AddressFieldIndex.SiteID, true); }
			set	{ SetValue((int)AddressFieldIndex.SiteID, value); }
		}

		/// <summary>The Name property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Name".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : addressName is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Name, true); }
			set	{ SetValue((int)AddressFieldIndex.Name, value); }
		}

		/// <summary>The Company property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Company".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : </remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Company
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Company, true); }
			set	{ SetValue((int)AddressFieldIndex.Company, value); }
		}

		/// <summary>The Phone property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Phone".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : Phone is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Phone
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Phone, true); }
			set	{ SetValue((int)AddressFieldIndex.Phone, value); }
		}

		/// <summary>The Street1 property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Street1".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : Street1 is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Street1
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Street1, true); }
			set	{ SetValue((int)AddressFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Street2".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : Street2 is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Street2
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Street2, true); }
			set	{ SetValue((int)AddressFieldIndex.Street2, value); }
		}

		/// <summary>The CityName property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."CityName".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : CityName is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String CityName
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.CityName, true); }
			set	{ SetValue((int)AddressFieldIndex.CityName, value); }
		}

		/// <summary>The StateOrProvince property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."StateOrProvince".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : StateOrProvince is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String StateOrProvince
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.StateOrProvince, true); }
			set	{ SetValue((int)AddressFieldIndex.StateOrProvince, value); }
		}

		/// <summary>The CountryBasevalue property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Country".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : Country is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String CountryBasevalue
		{
			// Raw column text behind Country. Values outside CountryCodeType are kept here
			// unchanged, even though Country reports them as CustomCode.
			get { return (System.String)GetValue((int)AddressFieldIndex.CountryBasevalue, true); }
			set	{ SetValue((int)AddressFieldIndex.CountryBasevalue, value); }
		}

		/// <summary>The CountryName property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."CountryName".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : CountryName is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String CountryName
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.CountryName, true); }
			set	{ SetValue((int)AddressFieldIndex.CountryName, value); }
		}

		/// <summary>The PostalCode property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."PostalCode".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : PostalCode is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String PostalCode
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.PostalCode, true); }
			set	{ SetValue((int)AddressFieldIndex.PostalCode, value); }
		}

		/// <summary>The AddressID property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."AddressID".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : AddressID is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String AddressID
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.AddressID, true); }
			set	{ SetValue((int)AddressFieldIndex.AddressID, value); }
		}

		/// <summary>The ExternalAddressID property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."ExternalAddressID".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : ExternalAddressID is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String ExternalAddressID
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.ExternalAddressID, true); }
			set	{ SetValue((int)AddressFieldIndex.ExternalAddressID, value); }
		}

		/// <summary>The AddressOwnerBasevalue property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."AddressOwner".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : AddressOwner is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String AddressOwnerBasevalue
		{
			// Raw column text behind AddressOwner. Unknown values survive here even though the
			// enum view shows CustomCode.
			get { return (System.String)GetValue((int)AddressFieldIndex.AddressOwnerBasevalue, true); }
			set	{ SetValue((int)AddressFieldIndex.AddressOwnerBasevalue, value); }
		}

		/// <summary>The AddressStatusBasevalue property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."AddressStatus".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : AddressStatus is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String AddressStatusBasevalue
		{
			// Raw column text behind AddressStatus. Unknown values survive here even though the
			// enum view shows CustomCode.
			get { return (System.String)GetValue((int)AddressFieldIndex.AddressStatusBasevalue, true); }
			set	{ SetValue((int)AddressFieldIndex.AddressStatusBasevalue, value); }
		}

		/// <summary>The IntlStreet property of the Entity Address
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."IntlStreet".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : IntlStreet is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String IntlStreet
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.IntlStreet, true); }
			set	{ SetValue((int)AddressFieldIndex.IntlStreet, value); }
		}

		/// <summary>The Ts property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Ts".<br/></remarks>
		/// <remarks>Maps on field of type: System.Guid</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Guid Ts
		{
			// Ts is not meant to be set by callers before a save, since OnBeforeEntitySave
			// replaces it whenever the entity is dirty.
			get { return (System.Guid)GetValue((int)AddressFieldIndex.Ts, true); }
			set	{ SetValue((int)AddressFieldIndex.Ts, value); }
		}

		/// <summary>The Salutation property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Salutation".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Salutation
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Salutation, true); }
			set	{ SetValue((int)AddressFieldIndex.Salutation, value); }
		}

		/// <summary>The Mobilephone property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Mobilephone".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Mobilephone
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Mobilephone, true); }
			set	{ SetValue((int)AddressFieldIndex.Mobilephone, value); }
		}

		/// <summary>The Fax property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Fax".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Fax
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Fax, true); }
			set	{ SetValue((int)AddressFieldIndex.Fax, value); }
		}

		/// <summary>The Firstname property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."Firstname".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String Firstname
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.Firstname, true); }
			set	{ SetValue((int)AddressFieldIndex.Firstname, value); }
		}

		/// <summary>The IntlName property of the Entity Address
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."IntlName".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : IntlName is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String IntlName
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.IntlName, true); }
			set	{ SetValue((int)AddressFieldIndex.IntlName, value); }
		}

		/// <summary>The IntlStateAndCity property of the Entity Address
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."IntlStateAndCity".<br/></remarks>
		/// <remarks>Maps on field of type: System.String</remarks>
		/// <remarks>Table field has following extended properties defined:<br/>- Description : IntlStateAndCity is of address</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.String IntlStateAndCity
		{
			get { return (System.String)GetValue((int)AddressFieldIndex.IntlStateAndCity, true); }
			set	{ SetValue((int)AddressFieldIndex.IntlStateAndCity, value); }
		}

		/// <summary>The IsValid property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."IsValid".<br/></remarks>
		/// <remarks>Maps on field of type: System.Boolean</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Boolean IsValid
		{
			get { return (System.Boolean)GetValue((int)AddressFieldIndex.IsValid, true); }
			set	{ SetValue((int)AddressFieldIndex.IsValid, value); }
		}

		/// <summary>The EncryptionType property of the Entity Address
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."EncryptionType".<br/></remarks>
		/// <remarks>Maps on field of type: System.Int16</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int16 EncryptionType
		{
			// Stored as a 16-bit integer, so values are limited to the Int16 range.
			get { return (System.Int16)GetValue((int)AddressFieldIndex.EncryptionType, true); }
			set	{ SetValue((int)AddressFieldIndex.EncryptionType, value); }
		}

		/// <summary>The IsColdArchived property of the Entity Address<br/><br/></summary>
		/// <remarks>Mapped on  table field: "address"."IsColdArchived".<br/></remarks>
		/// <remarks>Maps on field of type: System.Boolean</remarks>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Boolean IsColdArchived
		{
			get { return (System.Boolean)GetValue((int)AddressFieldIndex.IsColdArchived, true); }
			set	{ SetValue((int)AddressFieldIndex.IsColdArchived, value); }
		}

		/// <summary>The Country property of the Entity Address</summary>
		/// <remarks>Mapped on  table field: "address"."Country".<br/></remarks>
		/// <remarks>Maps on field of type: eBay.Service.Core.Soap.CountryCodeType </remarks>
		public virtual eBay.Service.Core.Soap.CountryCodeType Country
		{
			get
			{
				// Only text that exactly matches a CountryCodeType member name passes IsDefined,
				// because the string overload matches names only and is case sensitive. Null,
				// empty, numeric or differently cased text all read as CustomCode. The stored
				// CountryBasevalue text itself is never altered by reading.
				if (CountryBasevalue != null && Enum.IsDefined(typeof(eBay.Service.Core.Soap.CountryCodeType), CountryBasevalue))
					return (eBay.Service.Core.Soap.CountryCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.CountryCodeType), CountryBasevalue, true);
				else
					return eBay.Service.Core.Soap.CountryCodeType.CustomCode;
			}
			
			// The enum name is what gets stored, so a value written here reads back as the same
			// member. Writing CustomCode stores the literal name and replaces whatever country
			// text was there before.
			set { CountryBasevalue = value.ToString(); }
		}
		/// <summary>The AddressOwner property of the Entity Address</summary>
		/// <remarks>Mapped on  table field: "address"."AddressOwner".<br/></remarks>
		/// <remarks>Maps on field of type: eBay.Service.Core.Soap.AddressOwnerCodeType </remarks>
		public virtual eBay.Service.Core.Soap.AddressOwnerCodeType AddressOwner
		{
			get
			{
				// Same rule as Country: null or any text that is not an exact AddressOwnerCodeType
				// member name comes back as CustomCode. The raw column is left as it was.
				if (AddressOwnerBasevalue != null && Enum.IsDefined(typeof(eBay.Service.Core.Soap.AddressOwnerCodeType), AddressOwnerBasevalue))
					return (eBay.Service.Core.Soap.AddressOwnerCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.AddressOwnerCodeType), AddressOwnerBasevalue, true);
				else
					return eBay.Service.Core.Soap.AddressOwnerCodeType.CustomCode;
			}
			
			// Stores the member name. AddressOwnerBasevalue and AddressOwner are two views of one
			// column, so setting either one changes both.
			set { AddressOwnerBasevalue = value.ToString(); }
		}
		/// <summary>The AddressStatus property of the Entity Address</summary>
		/// <remarks>Mapped on  table field: "address"."AddressStatus".<br/></remarks>
		/// <remarks>Maps on field of type: eBay.Service.Core.Soap.AddressStatusCodeType </remarks>
		public virtual eBay.Service.Core.Soap.AddressStatusCodeType AddressStatus
		{
			get
			{
				// Same rule as Country: null or any text that is not an exact
				// AddressStatusCodeType member name comes back as CustomCode. This also covers
				// status text written by other code.
				if (AddressStatusBasevalue != null && Enum.IsDefined(typeof(eBay.Service.Core.Soap.AddressStatusCodeType), AddressStatusBasevalue))
					return (eBay.Service.Core.Soap.AddressStatusCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.AddressStatusCodeType), AddressStatusBasevalue, true);
				else
					return eBay.Service.Core.Soap.AddressStatusCodeType.CustomCode;
			}
			
			// Stores the member name into the AddressStatus column through AddressStatusBasevalue.
			set { AddressStatusBasevalue = value.ToString(); }
		}
		
		#region OnBeforeSave of TimeStamp
		/// <summary>
		/// Runs just before the entity is written. A fresh Ts guid is set only when some field has
		/// changed, so Ts acts as a version stamp that moves on every save that carries changes and
		/// stays put when nothing changed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			try
			{
				// The dirty check means saving an unchanged entity keeps its old stamp. Any code
				// that compares Ts values can rely on them changing only together with real data
				// changes.
				if (IsDirty)
				{
					// Ts is assigned before the base call, so the new stamp is already among the
					// changed fields when the save goes ahead. Moving this after the base call
					// could leave the stamp out of the write that triggered it.
					Ts = Guid.NewGuid();
				}
				
				base.OnBeforeEntitySave();
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
				throw;
			}
		}
		
		/// <summary>The two-letter country code (the CountryCodeType name, or the stored text when it is no known code).</summary>
		public virtual string CountryCodeByTwoLetters
		{
			get { return this.Country == eBay.Service.Core.Soap.CountryCodeType.CustomCode ? this.CountryBasevalue : this.Country.ToString(); }
		}

		/// <summary>Whether the phone number stands on another address (ElviZa AddressEditor binds the phone there); this model keeps it on the address itself.</summary>
		public virtual bool IsSelfReferenced
		{
			get { return false; }
		}

		/// <summary>The address that holds the phone number (ElviZa AddressEditor): this one.</summary>
		public virtual AddressEntity EbayPhoneNumber
		{
			get { return this; }
		}

		/// <summary>The address as lines (company, name, streets, postal code and city, and the country when x_WithCountry).</summary>
		public virtual string GetCompleteShippingAddress(bool x_WithCountry)
		{
			var lines = new System.Collections.Generic.List<string> { this.Company, (this.Firstname + " " + this.Name).Trim(), this.Street1, this.Street2, (this.PostalCode + " " + this.CityName).Trim() };
			if (x_WithCountry)
				lines.Add(this.CountryName);
			return string.Join(Environment.NewLine, lines.FindAll(l => !string.IsNullOrEmpty(l)));
		}

		#endregion

		#endregion
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ebayuser' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayUser() { return CreateRelationInfoForNavigator("EbayUser"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ebayuser' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEbayUser { get { return _staticMetaData.GetPrefetchPathElement("EbayUser", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }

		/// <summary>Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier.</summary>
		public virtual EbayuserEntity EbayUser
		{
			get { return _ebayUser; }
			set { SetSingleRelatedEntityNavigator(value, "EbayUser"); }
		}
	}
}
