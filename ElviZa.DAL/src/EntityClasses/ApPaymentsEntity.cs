using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApPayments'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public partial class ApPaymentsEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<ApPaymentOrderMappingEntity> _apPaymentOrderMapping;
		private ElviZa.DAL.HelperClasses.EntityCollection<ApPaymentsEntity> _refundPayments;
		private ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> _apOrdersCollectionViaApPaymentOrderMapping;
		private ApPaymentsEntity _refundedPayment;
		private DbuserEntity _dbuser;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private static ApPaymentsEntityStaticMetaData _staticMetaData = new ApPaymentsEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.ApPaymentsRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ApPaymentsRelations();

		/// <summary> All names of navigators as defined in the element</summary>
		public static class MemberNames
		{
		    /// <summary>Member name RefundedPayment</summary>
			public static readonly string RefundedPayment = "RefundedPayment";
		    /// <summary>Member name Dbuser</summary>
			public static readonly string Dbuser = "Dbuser";
			/// <summary>Member name ApPaymentOrderMapping</summary>
			public static readonly string ApPaymentOrderMapping = "ApPaymentOrderMapping";
			/// <summary>Member name RefundPayments</summary>
			public static readonly string RefundPayments = "RefundPayments";
			/// <summary>Member name ApOrdersCollectionViaApPaymentOrderMapping</summary>
			public static readonly string ApOrdersCollectionViaApPaymentOrderMapping = "ApOrdersCollectionViaApPaymentOrderMapping";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static ApPaymentsEntity()
		{
			// Runs once per AppDomain before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApPaymentsEntity() : base()
		{
			// Creates a new, empty entity with default field values and no validator.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApPaymentsEntity(IEntityFields2 fields) : base()
		{
			// Wraps an existing fields object, for example one supplied by the framework when
			// materializing fetched rows.
			InitClassEmpty(null, fields);

		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApPaymentsEntity</param>
		public ApPaymentsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="paymentId">PK value for ApPayments which data should be fetched into this ApPayments object</param>
		public ApPaymentsEntity(System.Int32 paymentId) : this(paymentId, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="paymentId">PK value for ApPayments which data should be fetched into this ApPayments object</param>
		/// <param name="validator">The custom validator object for this ApPaymentsEntity</param>
		public ApPaymentsEntity(System.Int32 paymentId, IValidator validator) : base()
		{
			// Only sets the primary key. No data is read here; the entity still has to be fetched
			// through an adapter for the other fields to be filled.
			InitClassEmpty(validator, null);
			// Assigned after initialization because SetValue needs Fields to exist. Before that,
			// the field values are still new-entity defaults.
			this.PaymentId = paymentId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected ApPaymentsEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are replaced wholesale here, so this method runs only from the
			// static constructor. Calling it again would discard any entries added elsewhere at
			// runtime.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own dictionary instance. Reusing one would let a change to one
			// field's properties show up under every other field.
			_customProperties.Add("Description", "");

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			// Keys are entity field names, not table column names. For example, Completed maps to
			// column "Complete" and ExternalPaymentID to "ExtID". Dictionary.Add throws on a
			// duplicate key, so each field name may appear only once.
			_fieldsCustomProperties.Add("PaymentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Name1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Name2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Date", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Amount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Reason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Reason2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ExternalPaymentID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CurrencyString", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateImported", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("State", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("RemainingAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Completed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AppError", fieldHashtable);
		}
#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApPaymentsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the hooks fire before the fields exist, then the fields and
			// validator are set, then the members are set up. Code in OnInitialized can therefore
			// rely on Fields being populated.
			OnInitializing();

			// A supplied fields object is adopted as is. Only a null argument produces fresh
			// default fields, which is how every constructor without fields gets a new-entity
			// state.
			this.Fields = fields ?? CreateFields();
			// A null validator is accepted, and the constructors without a validator pass null
			// explicitly.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Initializes the member collections and references of this entity</summary>
		private void InitClassMembers()
		{
			// Dependency injection must complete before OnInitClassMembersComplete, so
			// partial-class hooks see injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.ApPaymentsRelations Relations
		{
			// A single static instance shared by all callers.
			get	{ return _relationsFactory; }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			// Instance code reads the shared static dictionary, so a change made through one
			// entity shows up for every ApPaymentsEntity.
			get { return ApPaymentsEntity.CustomProperties;}
		}

		/// <summary> The prefetch path element for navigator ApPaymentOrderMapping which should be used in an fetch query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApPaymentOrderMapping
		{
			// Each call builds a new prefetch element with a fresh empty collection, so the
			// element is not shared between queries.
			get { return _staticMetaData.GetPrefetchPathElement("ApPaymentOrderMapping", CommonEntityBase.CreateEntityCollection<ApPaymentOrderMappingEntity>()); }
		}

		/// <summary> The prefetch path element for navigator RefundPayments which should be used in an fetch query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRefundPayments
		{
			get { return _staticMetaData.GetPrefetchPathElement("RefundPayments", CommonEntityBase.CreateEntityCollection<ApPaymentsEntity>()); }
		}

		/// <summary> The prefetch path element for navigator ApOrdersCollectionViaApPaymentOrderMapping which should be used in an fetch query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApOrdersCollectionViaApPaymentOrderMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("ApOrdersCollectionViaApPaymentOrderMapping", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); }
		}

		/// <summary> The prefetch path element for navigator RefundedPayment which should be used in an fetch query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRefundedPayment
		{
			// The single-entity navigator still passes a collection of the related type, which is
			// the form this framework call takes for both kinds of navigator.
			get { return _staticMetaData.GetPrefetchPathElement("RefundedPayment", CommonEntityBase.CreateEntityCollection<ApPaymentsEntity>()); }
		}

		/// <summary> The prefetch path element for navigator Dbuser which should be used in an fetch query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDbuser
		{
			get { return _staticMetaData.GetPrefetchPathElement("Dbuser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary instance with its own custom properties. If no fieldname is found, the returned Dictionary
		/// instance will be empty.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary instance with its own custom properties. If no fieldname is found, the returned Dictionary
		/// instance will be empty.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			// Returns the static per-field dictionary shared by all instances.
			get { return ApPaymentsEntity.FieldsCustomProperties;}
		}


		/// <summary> Gets / sets the value of the PK property 'PaymentId'.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."ID".<br/>Primary key (PK) of the entity. <br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: Primary Id.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 PaymentId
		{
			// The true argument asks for the default value of the field's type when the stored
			// value is null. A new entity therefore reads 0 here until the key is set or assigned
			// on insert.
			get { return (System.Int32)GetValue((int)ApPaymentsFieldIndex.PaymentId, true); }
			set { SetValue((int)ApPaymentsFieldIndex.PaymentId, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Type.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Type".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: Stellt den Zahlungstyp dar: 0: Datenbank-Zahlungseingang manuell 1: Datenbank-Zahlungseingang automatisch 10-19: Zahlungsausgang 10: Datenbank-Zahlungsausgang manuell 11: Datenbank-Zahlungsausgang automatisch.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Type
		{
			// Type and PaymentType both map to column "Type", so the two properties are two views
			// of one stored integer. Per the column description, 0 and 1 are incoming payments,
			// and 10 to 19 are outgoing ones.
			get { return (System.Int32)GetValue((int)ApPaymentsFieldIndex.Type, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Type, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Name1.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Name1". <br/>Default value: ("")<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table column description: 1. Nachname.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name1
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Name1, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Name1, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Name2.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Name2". <br/>Default value: ("")<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table column description: 2. Nachname.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name2
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Name2, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Name2, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Date.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table column description: Datum von Dropbox (Kauf) bzw. PayPal (Verkauf).</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime Date
		{
			// When the column value is null, the getter returns the DateTime default instead of
			// throwing, because of the true flag.
			get { return (System.DateTime)GetValue((int)ApPaymentsFieldIndex.Date, true); }
			set	{ SetValue((int)ApPaymentsFieldIndex.Date, value); }
		}
		/// <summary> Gets / sets the value of the entity field Amount.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Amount".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 4, 0.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal Amount
		{
			// Decimal(15,4) allows at most eleven integer digits, so anything at 100,000,000,000
			// or above does not fit the column.
			get { return (System.Decimal)GetValue((int)ApPaymentsFieldIndex.Amount, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Amount, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Reason.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Reason". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 511.<br/>Table column description: Reason by paypal (lang).</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Reason, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Reason, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Reason2.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Reason2". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table column description: Reason by paypal (kurz).</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Reason2
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Reason2, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Reason2, value);	}
		}
		/// <summary> Gets / sets the value of the entity field ExternalPaymentID.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."ExtID". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table column description: Transactionid by paypal oder dropbox.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ExternalPaymentID
		{
			// Maps to column "ExtID", which allows at most 20 characters. ExternalTransactionID is
			// a separate 50-character column.
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.ExternalPaymentID, true); }
			set { SetValue((int)ApPaymentsFieldIndex.ExternalPaymentID, value);	}
		}
		/// <summary> Gets / sets the value of the entity field CurrencyString.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Currency". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table column description: Währung.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CurrencyString
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.CurrencyString, true); }
			set { SetValue((int)ApPaymentsFieldIndex.CurrencyString, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Comment.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Comment". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 511.<br/>Table column description: Kommentar.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Comment, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Comment, value);	}
		}
		/// <summary> Gets / sets the value of the entity field DateImported.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."DateImported".<br/>Default value: '<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table column description: diese Datum wird während des Imports verwendet.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DateImported
		{
			get { return (System.DateTime)GetValue((int)ApPaymentsFieldIndex.DateImported, true); }
			set	{ SetValue((int)ApPaymentsFieldIndex.DateImported, value); }
		}
		/// <summary> Gets / sets the value of the entity field State.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."State".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: Status.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 State
		{
			get { return (System.Int32)GetValue((int)ApPaymentsFieldIndex.State, true); }
			set { SetValue((int)ApPaymentsFieldIndex.State, value);	}
		}
		/// <summary> Gets / sets the value of the entity field RemainingAmount.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."RemainingAmount".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 4, 0.<br/>Table column description: Übrige Summe, die der Zahlung zugeteilt worden ist.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal RemainingAmount
		{
			// Stored with decimal(15,4), so values keep four fractional places. For example,
			// 12.34567 is rounded or rejected by the database at the fifth place.
			get { return (System.Decimal)GetValue((int)ApPaymentsFieldIndex.RemainingAmount, true); }
			set { SetValue((int)ApPaymentsFieldIndex.RemainingAmount, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Completed.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Complete".<br/>Default value: false<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table column description: Komplett zugeordnet.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean Completed
		{
			// Maps to column "Complete". The database default is false.
			get { return (System.Boolean)GetValue((int)ApPaymentsFieldIndex.Completed, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Completed, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Deleted.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Deleted".<br/>Default value: false<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table column description: Gelöscht.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)ApPaymentsFieldIndex.Deleted, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Deleted, value);	}
		}
		/// <summary> Gets / sets the value of the entity field AppError.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."AppError". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.<br/>Table column description: Anwendungs-Fehler.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String AppError
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.AppError, true); }
			set { SetValue((int)ApPaymentsFieldIndex.AppError, value);	}
		}
		/// <summary> Gets / sets the value of the entity field PaymentType.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Type".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: Stellt den Zahlungstyp dar: 0: Datenbank-Zahlungseingang manuell 1: Datenbank-Zahlungseingang automatisch 10-19: Zahlungsausgang 10: Datenbank-Zahlungsausgang manuell 11: Datenbank-Zahlungsausgang automatisch.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.TypeClasses.PaymentType PaymentType
		{
			// This is the same column as Type, cast to the PaymentType enum. Writing either
			// property changes the value the other reads, so an enum value must keep the integer
			// meaning listed for Type.
			get { return (ElviZa.DAL.TypeClasses.PaymentType)GetValue((int)ApPaymentsFieldIndex.PaymentType, true); }
			set { SetValue((int)ApPaymentsFieldIndex.PaymentType, value);	}
		}
		/// <summary> Gets / sets the value of the entity field PayPalStatus.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."PaypalState".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: PayPal Status: - Completed - Denied - Pending - Refunded - Reversed.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 PayPalStatus
		{
			get { return (System.Int32)GetValue((int)ApPaymentsFieldIndex.PayPalStatus, true); }
			set { SetValue((int)ApPaymentsFieldIndex.PayPalStatus, value);	}
		}
		/// <summary> Gets / sets the value of the entity field PayerPayPalEmail.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."PaypalEmail". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 63.<br/>Table column description: E-Mail-Adresse des Zahlers.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String PayerPayPalEmail
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.PayerPayPalEmail, true); }
			set { SetValue((int)ApPaymentsFieldIndex.PayerPayPalEmail, value);	}
		}
		/// <summary> Gets / sets the value of the entity field ExternalTransactionID.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."PaypalTransactionId". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table column description: Paypal-Transaktions-ID.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ExternalTransactionID
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.ExternalTransactionID, true); }
			set { SetValue((int)ApPaymentsFieldIndex.ExternalTransactionID, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Notes.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Notes". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table column description: Notes.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Notes, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Notes, value);	}
		}
		/// <summary> Gets / sets the value of the entity field EbayUser.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."PaypalEbayUser". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table column description: Ebay-User des Zahlers.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String EbayUser
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.EbayUser, true); }
			set { SetValue((int)ApPaymentsFieldIndex.EbayUser, value);	}
		}
		/// <summary> Gets / sets the value of the entity field PayPalAddress.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."PaypalFullAddress". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table column description: Volle Versandadresse des Zahlers.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String PayPalAddress
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.PayPalAddress, true); }
			set { SetValue((int)ApPaymentsFieldIndex.PayPalAddress, value);	}
		}
		/// <summary> Gets / sets the value of the entity field BankCode.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."BankCode". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 31.<br/>Table column description: Bankleitzahl / Sortcode.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String BankCode
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.BankCode, true); }
			set { SetValue((int)ApPaymentsFieldIndex.BankCode, value);	}
		}
		/// <summary> Gets / sets the value of the entity field BankAccountNr.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."BankAccountNr". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 31.<br/>Table column description: Kontonummer.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String BankAccountNr
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.BankAccountNr, true); }
			set { SetValue((int)ApPaymentsFieldIndex.BankAccountNr, value);	}
		}
		/// <summary> Gets / sets the value of the entity field BankAccountOwner.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."BankAccountOwner". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>Table column description: Kontoinhaber.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String BankAccountOwner
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.BankAccountOwner, true); }
			set { SetValue((int)ApPaymentsFieldIndex.BankAccountOwner, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Bankname.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Bankname". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>Table column description: Bankbezeichnung.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Bankname
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.Bankname, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Bankname, value);	}
		}
		/// <summary> Gets / sets the value of the entity field PaymentFees.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."PaypalFees".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 4, 0.<br/>Table column description: PayPal-Gebühren.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal PaymentFees
		{
			get { return (System.Decimal)GetValue((int)ApPaymentsFieldIndex.PaymentFees, true); }
			set { SetValue((int)ApPaymentsFieldIndex.PaymentFees, value);	}
		}
		/// <summary> Gets / sets the value of the entity field BuyerMessage.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."BuyerMessage". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.<br/>Table column description: Nachricht des Käufers.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String BuyerMessage
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.BuyerMessage, true); }
			set { SetValue((int)ApPaymentsFieldIndex.BuyerMessage, value);	}
		}
		/// <summary> Gets / sets the value of the entity field DBUserID.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."DbUserId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: Fremdschlüssel von DBUser.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBUserID
		{
			// This is the foreign key behind the Dbuser navigator. Assigning Dbuser overwrites
			// this value.
			get { return (System.Int32)GetValue((int)ApPaymentsFieldIndex.DBUserID, true); }
			set { SetValue((int)ApPaymentsFieldIndex.DBUserID, value);	}
		}
		/// <summary> Gets / sets the value of the entity field MustPostProcess.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."MustPostProcess".<br/>Default value: false<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean MustPostProcess
		{
			get { return (System.Boolean)GetValue((int)ApPaymentsFieldIndex.MustPostProcess, true); }
			set { SetValue((int)ApPaymentsFieldIndex.MustPostProcess, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Source.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Source".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table column description: 0: PayPal, 1: Manual.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 Source
		{
			// SmallInt in the table, so the property is Int16. Per the column description, 0 means
			// PayPal and 1 means Manual.
			get { return (System.Int16)GetValue((int)ApPaymentsFieldIndex.Source, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Source, value);	}
		}
		/// <summary> Gets / sets the value of the entity field IBAN.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."ExtBankAccountIban". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table column description: Extern zugewiesene EBK-Iban.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String IBAN
		{
			// Maps to column "ExtBankAccountIban", with a limit of 50 characters.
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.IBAN, true); }
			set { SetValue((int)ApPaymentsFieldIndex.IBAN, value);	}
		}
		/// <summary> Gets / sets the value of the entity field BIC.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."ExtBankName". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 127.<br/>Table column description: Bankname (z.B. Deutsche Kreditbank AG).</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String BIC
		{
			// Despite the property name, this maps to column "ExtBankName", whose description is a
			// bank name.
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.BIC, true); }
			set { SetValue((int)ApPaymentsFieldIndex.BIC, value);	}
		}
		/// <summary> Gets / sets the value of the entity field Approved.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."Approved".<br/>Default value: true<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table column description: Silent payment approved by buyer.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean Approved
		{
			// Unlike the other bit columns, which default to false, this one defaults to true.
			get { return (System.Boolean)GetValue((int)ApPaymentsFieldIndex.Approved, true); }
			set { SetValue((int)ApPaymentsFieldIndex.Approved, value);	}
		}
		/// <summary> Gets / sets the value of the entity field ConnectorID.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."ConnectorId". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table column description: Id for connector.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ConnectorID
		{
			get { return (System.String)GetValue((int)ApPaymentsFieldIndex.ConnectorID, true); }
			set { SetValue((int)ApPaymentsFieldIndex.ConnectorID, value);	}
		}
		/// <summary> Gets / sets the value of the entity field RefundedAmount.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."RefundedAmount".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 4, 0.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal RefundedAmount
		{
			get { return (System.Decimal)GetValue((int)ApPaymentsFieldIndex.RefundedAmount, true); }
			set { SetValue((int)ApPaymentsFieldIndex.RefundedAmount, value);	}
		}
		/// <summary> Gets / sets the value of the entity field IsRefund.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."IsRefund".<br/>Default value: false<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsRefund
		{
			// This flag is stored on its own, separate from RefundedPaymentDBID; nothing in this
			// class keeps the two consistent.
			get { return (System.Boolean)GetValue((int)ApPaymentsFieldIndex.IsRefund, true); }
			set { SetValue((int)ApPaymentsFieldIndex.IsRefund, value);	}
		}
		/// <summary> Gets / sets the value of the entity field RefundedPaymentDBID.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "ApPayments"."RefundedPaymentDBID".<br/>Default value: 0<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table column description: Id of the payment that was refunded by this payment.</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 RefundedPaymentDBID
		{
			// This holds the ID of the payment this refund belongs to, and it is the foreign key
			// behind RefundedPayment. A value of 0, the default, means no related payment is
			// loaded through the relation.
			get { return (System.Int32)GetValue((int)ApPaymentsFieldIndex.RefundedPaymentDBID, true); }
			set { SetValue((int)ApPaymentsFieldIndex.RefundedPaymentDBID, value);	}
		}

		/// <summary> Gets the EntityCollection&lt;ApPaymentOrderMappingEntity&gt; instance which contains all related entity instances. Contains all payments that are assigned to orders.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApPaymentOrderMappingEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ApPaymentOrderMappingEntity> ApPaymentOrderMapping
		{
			// Lazily creates the collection on first access and stores it in the backing field
			// through the ref argument. "Payment" is the navigator on the mapping entity that
			// points back here, and it is used to set each added row's back-reference.
			get { return GetOrCreateEntityCollection<ApPaymentOrderMappingEntity, ApPaymentOrderMappingEntityFactory>("Payment", true, false, ref _apPaymentOrderMapping); }
		}
		/// <summary> Gets the EntityCollection&lt;ApPaymentsEntity&gt; instance which contains the refund payments of this payment.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApPaymentsEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ApPaymentsEntity> RefundPayments
		{
			// "RefundedPayment" is the opposite navigator, so adding a payment to this collection
			// sets that payment's RefundedPayment, and through it its RefundedPaymentDBID, to this
			// payment.
			get { return GetOrCreateEntityCollection<ApPaymentsEntity, ApPaymentsEntityFactory>("RefundedPayment", true, false, ref _refundPayments); }
		}
		/// <summary> Gets the EntityCollection&lt;DocumentEntity&gt; instance which contains the orders related to this payment via ApPaymentOrderMapping.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> ApOrdersCollectionViaApPaymentOrderMapping
		{
			// Unlike the two collections above, the flags here are passed as false and true,
			// marking this m:n collection as read-only. Adding documents to it does not create
			// mapping rows. To link an order, add an ApPaymentOrderMappingEntity instead.
			get { return GetOrCreateEntityCollection<DocumentEntity, DocumentEntityFactory>("ApPaymentsCollectionViaApPaymentOrderMapping", false, true, ref _apOrdersCollectionViaApPaymentOrderMapping); }
		}
		/// <summary> Gets / sets related entity of type 'ApPaymentsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.Browsable(true)]
		public virtual ApPaymentsEntity RefundedPayment
		{
			// Returns null until the related payment has been fetched by prefetch or assigned.
			// Reading RefundedPaymentDBID does not load it.
			get { return _refundedPayment; }
			// Goes through the framework rather than assigning _refundedPayment directly, so
			// RefundedPaymentDBID and the other payment's RefundPayments are updated together. The
			// metadata setter lambda writes the field itself.
			set { SetSingleRelatedEntityNavigator(value, "RefundedPayment"); }
		}
		/// <summary> Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.Browsable(true)]
		public virtual DbuserEntity Dbuser
		{
			// Null unless the user was fetched or assigned earlier. No lazy load happens here.
			get { return _dbuser; }
			// Setting a user copies its key into DBUserID through the framework. Setting null
			// detaches the user, subject to how the framework treats the non-nullable foreign key.
			set { SetSingleRelatedEntityNavigator(value, "Dbuser"); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ApPayments.ApPaymentOrderMapping - ApPaymentOrderMapping.Payment (m:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApPaymentOrderMapping() { return CreateRelationInfoForNavigator("ApPaymentOrderMapping"); }
		/// <summary>Represents the navigator which is mapped onto the association 'ApPayments.ApPayments_ - ApPayments.RefundedPayment (m:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRefundPayments() { return CreateRelationInfoForNavigator("RefundPayments"); }
		/// <summary>Represents the navigator which is mapped onto the association 'ApPayments.ApPaymentOrderMapping - ApPaymentOrderMapping.Order (m:n) - ApPayments.ApOrders'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApOrdersCollectionViaApPaymentOrderMapping() { return CreateRelationInfoForNavigator("ApOrdersCollectionViaApPaymentOrderMapping"); }
		/// <summary>Represents the navigator which is mapped onto the association 'ApPayments.ApPayments - ApPayments.ApPayments_ (m:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRefundedPayment() { return CreateRelationInfoForNavigator("RefundedPayment"); }
		/// <summary>Represents the navigator which is mapped onto the association 'ApPayments.Dbuser - Dbuser.ApPayments (m:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDbuser() { return CreateRelationInfoForNavigator("Dbuser"); }
	
		#endregion

		#region StaticMetaData
		#region ApPaymentsEntityStaticMetaData
		/// <summary>
		/// Provides access to the persistence related meta-data of the ApPaymentsEntity instances
		/// </summary>
		protected class ApPaymentsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ApPaymentsEntityStaticMetaData()
			{
				// Registers the entity's core identity with the framework: its name, no
				// inheritance hierarchy, its EntityType number and the factory used to materialize
				// it. A mismatch between the type passed here and the factory type would make
				// fetches build the wrong class.
				SetEntityCoreInfo("ApPaymentsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApPaymentsEntity, typeof(ApPaymentsEntity), typeof(ApPaymentsEntityFactory), false);
				// The one-to-many navigator over the mapping rows, joined on the payment's ID. The
				// getter, setter and public accessor lambdas must all target
				// _apPaymentOrderMapping, or prefetch results land in a field the property never
				// reads.
				AddNavigatorMetaData<ApPaymentsEntity, ElviZa.DAL.HelperClasses.EntityCollection<ApPaymentOrderMappingEntity>>("ApPaymentOrderMapping", a => a._apPaymentOrderMapping, (a, b) => a._apPaymentOrderMapping = b, a => a.ApPaymentOrderMapping, () => new ElviZa.DAL.RelationClasses.ApPaymentsRelations().ApPaymentOrderMappingEntityUsingApPaymentId, typeof(ApPaymentOrderMappingEntity), (int)ElviZa.DAL.EntityType.ApPaymentOrderMappingEntity);
				// Self-referencing one-to-many: every payment whose RefundedPaymentDBID equals
				// this payment's ID appears in RefundPayments. It pairs with the RefundedPayment
				// navigator registered next, so the names "RefundPayments" and "RefundedPayment"
				// must stay in sync on both sides.
				AddNavigatorMetaData<ApPaymentsEntity, ElviZa.DAL.HelperClasses.EntityCollection<ApPaymentsEntity>>("RefundPayments", a => a._refundPayments, (a, b) => a._refundPayments = b, a => a.RefundPayments, () => new ElviZa.DAL.RelationClasses.ApPaymentsRelations().ApPaymentsEntityUsingRefundedPaymentDBID, typeof(ApPaymentsEntity), (int)ElviZa.DAL.EntityType.ApPaymentsEntity);
				// The many-to-one side of the refund link. "RefundPayments" is named as the
				// opposite navigator, so assigning RefundedPayment also keeps the other payment's
				// RefundPayments collection in step. The int array lists RefundedPaymentDBID as
				// the foreign key field that is synced from the related entity's primary key.
				AddNavigatorMetaData<ApPaymentsEntity, ApPaymentsEntity>("RefundedPayment", "RefundPayments", (a, b) => a._refundedPayment = b, a => a._refundedPayment, (a, b) => a.RefundedPayment = b, ElviZa.DAL.RelationClasses.StaticApPaymentsRelations.ApPaymentsEntityUsingPaymentIdRefundedPaymentDBIDStatic, () => new ElviZa.DAL.RelationClasses.ApPaymentsRelations().ApPaymentsEntityUsingPaymentIdRefundedPaymentDBID, null, new int[] { (int)ApPaymentsFieldIndex.RefundedPaymentDBID }, null, true, (int)ElviZa.DAL.EntityType.ApPaymentsEntity);
				// The Dbuser navigator has an empty opposite name, so assigning a user here
				// updates DBUserID only and adds nothing to any collection on the user side.
				// DBUserID is the field synced from the related user.
				AddNavigatorMetaData<ApPaymentsEntity, DbuserEntity>("Dbuser", "", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, ElviZa.DAL.RelationClasses.StaticApPaymentsRelations.DbuserEntityUsingDBUserIDStatic, () => new ElviZa.DAL.RelationClasses.ApPaymentsRelations().DbuserEntityUsingDBUserID, null, new int[] { (int)ApPaymentsFieldIndex.DBUserID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
				// The many-to-many path runs in two hops: from the payment to the mapping rows on
				// the payment ID, then from the mapping rows to the document on the order ID. The
				// two alias strings keep the joined tables distinct in the generated query, and
				// the chain is read-only, as the flags on the property show.
				AddNavigatorMetaData<ApPaymentsEntity, ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity>>("ApOrdersCollectionViaApPaymentOrderMapping", a => a._apOrdersCollectionViaApPaymentOrderMapping, (a, b) => a._apOrdersCollectionViaApPaymentOrderMapping = b, a => a.ApOrdersCollectionViaApPaymentOrderMapping, () => new ElviZa.DAL.RelationClasses.ApPaymentsRelations().ApPaymentOrderMappingEntityUsingApPaymentId, () => new ElviZa.DAL.RelationClasses.ApPaymentOrderMappingRelations().DocumentEntityUsingApOrderId, "ApPaymentsEntity__", "ApPaymentOrderMapping_", typeof(DocumentEntity), (int)ElviZa.DAL.EntityType.DocumentEntity);
			}
		}
		#endregion

		/// <summary> The meta-data repository of the entity ApPaymentsEntity</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }
		#endregion
	}
}
