using System;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CurrencyExchangeRate'.<br/><br/>
	/// </summary>
	[Serializable]	
	[System.Runtime.Serialization.DataContractAttribute()]
	public class CurrencyExchangeRateEntity : CommonEntityBase
	{
		#region Private Members

		private static CurrencyExchangeRateEntityStaticMetaData	_staticMetaData = new CurrencyExchangeRateEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.CurrencyExchangeRateRelations _relationsFactory	= new ElviZa.DAL.RelationClasses.CurrencyExchangeRateRelations();

		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CurrencyExchangeRateEntity()
		{
		}

		/// <summary> CTor</summary>
		public CurrencyExchangeRateEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in InitClassEmpty for how the entity is initialized using the fields object provided</remarks>
		public CurrencyExchangeRateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CurrencyExchangeRateEntity</param>
		public CurrencyExchangeRateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for CurrencyExchangeRate which data should be fetched into this CurrencyExchangeRate object</param>
		public CurrencyExchangeRateEntity(System.Int32 iD) : this(iD, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for CurrencyExchangeRate which data should be fetched into this CurrencyExchangeRate object</param>
		/// <param name="validator">The custom validator object for this CurrencyExchangeRateEntity</param>
		public CurrencyExchangeRateEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Fields must exist before ID can be written, so the order here matters. Only the key
			// is set, and no row is fetched.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		protected CurrencyExchangeRateEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
		}


		/// <summary>Gets the EntityStaticMetaDataBase object with meta data for this entity. Is thread-safe.</summary>
		/// <returns>Filled EntityStaticMetaDataBase object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// One static metadata instance is shared by all instances of this type.
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CurrencyExchangeRateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a freshly created default field set; a non-null one is
			// used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs only after Fields and Validator are set, so injected
			// members can use them.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.CurrencyExchangeRateRelations Relations { get { return _relationsFactory; } }
		/// <summary> The ID property of the Entity CurrencyExchangeRate<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The cast assumes the stored field value is an Int32. A new entity reads the field's
			// default value, not a fetched key.
			get { return (System.Int32)GetValue((int)CurrencyExchangeRateFieldIndex.ID, true); }
			set	{ SetValue((int)CurrencyExchangeRateFieldIndex.ID, value); }
		}
		/// <summary> The RateDate property of the Entity CurrencyExchangeRate<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime RateDate
		{
			get { return (System.DateTime)GetValue((int)CurrencyExchangeRateFieldIndex.RateDate, true); }
			set	{ SetValue((int)CurrencyExchangeRateFieldIndex.RateDate, value); }
		}
		/// <summary> The CurrencyCode property of the Entity CurrencyExchangeRate<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CurrencyCode
		{
			get { return (System.String)GetValue((int)CurrencyExchangeRateFieldIndex.CurrencyCode, true); }
			set	{ SetValue((int)CurrencyExchangeRateFieldIndex.CurrencyCode, value); }
		}
		/// <summary> The Rate property of the Entity CurrencyExchangeRate<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal Rate
		{
			// Rate is stored and returned as a decimal exactly as set; this entity applies no
			// rounding or range check.
			get { return (System.Decimal)GetValue((int)CurrencyExchangeRateFieldIndex.Rate, true); }
			set	{ SetValue((int)CurrencyExchangeRateFieldIndex.Rate, value); }
		}
	


		#endregion
		
		#region Custom Entity code

		#endregion
	
		#region Included Code

		#endregion

		/// <summary>Private class to initialize the static meta-data object</summary>
		protected class CurrencyExchangeRateEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public CurrencyExchangeRateEntityStaticMetaData()
			{
				// This metadata registers the entity type and its factory. The mapper uses that
				// factory to create instances when rows are fetched.
				SetEntityCoreInfo("CurrencyExchangeRateEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.CurrencyExchangeRateEntity, typeof(CurrencyExchangeRateEntity), typeof(ElviZa.DAL.FactoryClasses.CurrencyExchangeRateEntityFactory), false);
			}
		}
	}
}
