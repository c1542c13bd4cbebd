using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyInfo'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class CompanyInfoEntity : CommonEntityBase
	{
		private ApImagesEntity _apImages;
		private DbuserEntity _dbuser;

		/// <summary>
		/// The metadata is shared by all instances and defines the ApImages and Dbuser navigators
		/// that the properties and prefetch paths below refer to by name.
		/// </summary>
		private static CompanyInfoEntityStaticMetaData _staticMetaData = new CompanyInfoEntityStaticMetaData();
		private static CompanyInfoRelations _relationsFactory = new CompanyInfoRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApImages</summary>
			public static readonly string ApImages = "ApImages";
			/// <summary>Member name Dbuser</summary>
			public static readonly string Dbuser = "Dbuser";
		}


		/// <summary>The ERPCode property of the Entity CompanyInfo</summary>
		public virtual System.String ERPCode
		{
			get { return (System.String)GetValue((int)CompanyInfoFieldIndex.ERPCode, true); }
			set { SetValue((int)CompanyInfoFieldIndex.ERPCode, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class CompanyInfoEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public CompanyInfoEntityStaticMetaData()
			{
				SetEntityCoreInfo("CompanyInfoEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.CompanyInfoEntity, typeof(CompanyInfoEntity), typeof(CompanyInfoEntityFactory), false);
				// The ApImages navigator is tied to the foreign key field LogoImageDBID. Setting
				// or clearing the related image keeps that field in step with it.
				AddNavigatorMetaData<CompanyInfoEntity, ApImagesEntity>("ApImages", "CompanyInfo", (a, b) => a._apImages = b, a => a._apImages, (a, b) => a.ApImages = b, StaticCompanyInfoRelations.ApImagesEntityUsingLogoImageDBIDStatic, () => new CompanyInfoRelations().ApImagesEntityUsingLogoImageDBID, null, new int[] { (int)CompanyInfoFieldIndex.LogoImageDBID }, null, true, (int)ElviZa.DAL.EntityType.ApImagesEntity);
				// The Dbuser navigator is tied to DbUserDBID in the same way, and it appears on
				// the user side as "CompanyInfo".
				AddNavigatorMetaData<CompanyInfoEntity, DbuserEntity>("Dbuser", "CompanyInfo", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, StaticCompanyInfoRelations.DbuserEntityUsingDbUserDBIDStatic, () => new CompanyInfoRelations().DbuserEntityUsingDbUserDBID, null, new int[] { (int)CompanyInfoFieldIndex.DbUserDBID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
			}
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyInfoEntity"/> class.</summary>
		public CompanyInfoEntity()
		{
			// Creates an empty entity whose field values all start as type defaults.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyInfoEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyInfoEntity</param>
		public CompanyInfoEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyInfoEntity"/> class.</summary>
		/// <param name="iD">PK value for CompanyInfo which data should be fetched into this CompanyInfo object</param>
		public CompanyInfoEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for CompanyInfo which data should be fetched into this CompanyInfo object</param>
		/// <param name="validator">The custom validator object for this CompanyInfoEntity</param>
		public CompanyInfoEntity(System.Int32 iD, IValidator validator)
		{
			// The entity is initialised before ID is set, so SetValue has Fields available.
			InitClassEmpty(validator, null);
			// This only assigns the key. Nothing is loaded from the database here.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CompanyInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Adds the relations for this entity.</summary>
		/// <returns>RelationPredicateBucket instance to perform navigations within this entity's two-tier hierarchy navigations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApImages()
		{
			// Builds a filter that selects the image referenced by LogoImageDBID.
			return CreateRelationInfoForNavigator("ApImages"); 
		}

		/// <summary>Adds the relations for this entity.</summary>
		/// <returns>RelationPredicateBucket instance to perform navigations within this entity's two-tier hierarchy navigations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDbuser()
		{
			// Builds a filter that selects the user referenced by DbUserDBID.
			return CreateRelationInfoForNavigator("Dbuser"); 
		}

		/// <summary>Gets the static meta-data information of this entity class.</summary>
		/// <returns>EntityStaticMetaData instance with meta-data information for this entity</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		
		/// <summary>Initializes this instance.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the class using empty ctor logic.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The custom IEntityFields2 implementation.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			// When null is passed, a new empty field set is created, so Fields is always set
			// before the hooks run.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations factory.</summary>
		public static CompanyInfoRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets the prefetch path to navigator 'ApImages'.</summary>
		/// <returns>IPrefetchPathElement2 prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathApImages { get { return _staticMetaData.GetPrefetchPathElement("ApImages", CommonEntityBase.CreateEntityCollection<ApImagesEntity>()); } }

		/// <summary>Gets the prefetch path to navigator 'Dbuser'.</summary>
		/// <returns>IPrefetchPathElement2 prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathDbuser { get { return _staticMetaData.GetPrefetchPathElement("Dbuser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); } }

			/// <summary>The ID property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 ID
			{
				get { return (System.Int32)GetValue((int)CompanyInfoFieldIndex.ID, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.ID, value); }		}

			/// <summary>The EnvironmentID property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 EnvironmentID
			{
				get { return (System.Int32)GetValue((int)CompanyInfoFieldIndex.EnvironmentID, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.EnvironmentID, value); }		}

			/// <summary>The DbUserDBID property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 DbUserDBID
			{
				get { return (System.Int32)GetValue((int)CompanyInfoFieldIndex.DbUserDBID, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.DbUserDBID, value); }		}

			/// <summary>The UseDefault property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.Boolean UseDefault
			{
				get { return (System.Boolean)GetValue((int)CompanyInfoFieldIndex.UseDefault, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.UseDefault, value); }		}

			/// <summary>The Company property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Company
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Company, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Company, value); }		}

			/// <summary>The Name property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Name
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Name, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Name, value); }		}

			/// <summary>The Street1 property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Street1
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Street1, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Street1, value); }		}

			/// <summary>The Street2 property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Street2
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Street2, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Street2, value); }		}

			/// <summary>The PostalCode property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String PostalCode
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.PostalCode, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.PostalCode, value); }		}

			/// <summary>The CityName property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String CityName
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.CityName, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.CityName, value); }		}

			/// <summary>The CountryBaseValue property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String CountryBaseValue
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.CountryBaseValue, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.CountryBaseValue, value); }		}

			/// <summary>The CountryName property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String CountryName
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.CountryName, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.CountryName, value); }		}

			/// <summary>The StateOrProvince property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String StateOrProvince
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.StateOrProvince, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.StateOrProvince, value); }		}

			/// <summary>The Fax property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Fax
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Fax, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Fax, value); }		}

			/// <summary>The Phone property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Phone
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Phone, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Phone, value); }		}

			/// <summary>The Email property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Email
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Email, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Email, value); }		}

			/// <summary>The Homepage property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String Homepage
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.Homepage, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.Homepage, value); }		}

			/// <summary>The BankAccountOwner property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String BankAccountOwner
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.BankAccountOwner, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.BankAccountOwner, value); }		}

			/// <summary>The BankName property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String BankName
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.BankName, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.BankName, value); }		}

			/// <summary>The BankAccountNr property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String BankAccountNr
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.BankAccountNr, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.BankAccountNr, value); }		}

			/// <summary>The BankCode property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String BankCode
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.BankCode, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.BankCode, value); }		}

			/// <summary>The IBAN property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String IBAN
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.IBAN, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.IBAN, value); }		}

			/// <summary>The BIC property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String BIC
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.BIC, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.BIC, value); }		}

			/// <summary>The LinkAGB property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String LinkAGB
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.LinkAGB, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.LinkAGB, value); }		}

			/// <summary>The LinkShippingInfo property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String LinkShippingInfo
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.LinkShippingInfo, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.LinkShippingInfo, value); }		}

			/// <summary>The TaxAccountNr property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String TaxAccountNr
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.TaxAccountNr, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.TaxAccountNr, value); }		}

			/// <summary>The SalesTaxAccountNr property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String SalesTaxAccountNr
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.SalesTaxAccountNr, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.SalesTaxAccountNr, value); }		}

			/// <summary>The CommercialRegisterNr property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.String CommercialRegisterNr
			{
				get { return (System.String)GetValue((int)CompanyInfoFieldIndex.CommercialRegisterNr, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.CommercialRegisterNr, value); }		}

			/// <summary>The LogoImageDBID property of the Entity CompanyInfo<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 LogoImageDBID
			{
				// This is the foreign key behind ApImages. Changing it directly does not load or
				// replace an ApImages instance that is already set.
				get { return (System.Int32)GetValue((int)CompanyInfoFieldIndex.LogoImageDBID, true); }
				set	{ SetValue((int)CompanyInfoFieldIndex.LogoImageDBID, value); }		}

			/// <summary>Gets / sets related entity of type 'ApImagesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual ApImagesEntity ApImages
		{
			// Returns only what has already been fetched or assigned, and returns null otherwise.
			// No lazy load is done.
			get { return _apImages; }
			// Goes through the navigator logic so that the foreign key field and the reverse side
			// are updated, rather than writing _apImages directly.
			set { SetSingleRelatedEntityNavigator(value, "ApImages"); }
		}

			/// <summary>Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual DbuserEntity Dbuser
		{
			get { return _dbuser; }
			// Updates DbUserDBID and the reverse navigator together with _dbuser.
			set { SetSingleRelatedEntityNavigator(value, "Dbuser"); }
		}

		/// <summary>Gets or sets the Country property. </summary>
		/// <remarks>Maps to Country field in table CompanyInfo</remarks>
		public virtual CountryCodeType Country
		{
			get
			{
				// Enum.IsDefined with a string matches member names exactly, including case. So
				// although Parse below ignores case, a stored value in a different case still ends
				// up as CustomCode.
				if (Enum.IsDefined(typeof(CountryCodeType), CountryBaseValue))
				{
					// For example, "DE" parses to CountryCodeType.DE.
					return (CountryCodeType)Enum.Parse(typeof(CountryCodeType), CountryBaseValue, true);
				}
				// Any stored text that is not an exact member name, such as a free-form country,
				// maps to CustomCode. The raw text is still available in CountryBaseValue.
				return CountryCodeType.CustomCode;
			}
			// Stores the member name, so a value written here reads back as the same member.
			// Setting CustomCode stores the literal name "CustomCode".
			set { CountryBaseValue = value.ToString(); }
		}
	}
}
