using System;
using System.ComponentModel;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApPaymentOrderMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class ApPaymentOrderMappingEntity : CommonEntityBase
	{
		private ApPaymentsEntity _payment;
		private DocumentEntity _order;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private static ApPaymentOrderMappingEntityStaticMetaData _staticMetaData = new ApPaymentOrderMappingEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.ApPaymentOrderMappingRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ApPaymentOrderMappingRelations();

		/// <summary>All names of fields mapped onto properties.</summary>
		public static class MemberNames
		{
			public static readonly string Payment = "Payment";
			public static readonly string Order = "Order";
		}
		#region Static Constructor
		/// <summary>
		/// Initializes the <see cref="ApPaymentOrderMappingEntity"/> class.
		/// </summary>
		/// <remarks>
		///  Static constructor which initializes the custom property hashtable.
		/// </remarks>
		static ApPaymentOrderMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ApPaymentOrderMappingEntity"/> class.
		/// </summary>
		public ApPaymentOrderMappingEntity():base()
		{
			// The base constructor creates no fields here. InitClassEmpty attaches either the
			// supplied field set or a new one, together with the validator.
			InitClassEmpty(null, null); 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApPaymentOrderMappingEntity"/> class
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApPaymentOrderMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApPaymentOrderMappingEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this ApPaymentOrderMappingEntity</param>
		public ApPaymentOrderMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="ApPaymentOrderMappingEntity"/> class.</summary>
		/// <param name="id">PK value for ApPaymentOrderMapping which data should be fetched into this ApPaymentOrderMapping object</param>
		public ApPaymentOrderMappingEntity(System.Int32 id) : this(id, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="ApPaymentOrderMappingEntity"/> class.</summary>
		/// <param name="id">PK value for ApPaymentOrderMapping which data should be fetched into this ApPaymentOrderMapping object</param>
		/// <param name="validator">The custom validator object for this ApPaymentOrderMappingEntity</param>
		public ApPaymentOrderMappingEntity(System.Int32 id, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
			// This only assigns Id on a new field set. Nothing is fetched here, so the row must be
			// loaded separately.
			this.Id = id;
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="ApPaymentOrderMappingEntity"/> class
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected ApPaymentOrderMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion


		#region CreateRelationInfo methods

		/// <summary>Creates an already filled PredicateExpressionBucket which contains all the relation info required to navigate from this object to any other connected object via the specified navigator. 
		///</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPayment()
		{
			return base.CreateRelationInfoForNavigator("Payment"); 
		}

		/// <summary>Creates an already filled PredicateExpressionBucket which contains all the relation info required to navigate from this object to any other connected object via the specified navigator. 
		///</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrder()
		{
			return base.CreateRelationInfoForNavigator("Order"); 
		}
		#endregion

		#region Custom Methods

		#endregion

		#region Included Code

		#endregion

		#region EntityCore overrides
		/// <summary>
		/// Gets the instance representing the metadata of this entity
		/// </summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// This runs after dependency injection, so overrides of the completion hook can use
			// any injected members.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}
		#endregion

		#region Class Property Declarations
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own entry with a Description key. The keys must match
			// the field names Id, ApPaymentId, ApOrderId and PaymentAmountUsed.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_customProperties.Add("Description", "");

			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ApPaymentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ApOrderId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("PaymentAmountUsed", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApPaymentOrderMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before Fields and Validator are assigned, and OnInitialized runs
			// only after the members are set up. Hooks that need fields belong in the later one.
			OnInitializing();
			// When no fields are passed, a new field set is created, so Fields is never left null
			// after construction.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.ApPaymentOrderMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The PrefetchPathElement object at one end of the relation, which can be used to fetch the related entity (or entity collection) ApPaymentOrderMapping</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPayment
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("Payment", CommonEntityBase.CreateEntityCollection<ApPaymentsEntity>()); }
		}

		/// <summary> The PrefetchPathElement object at one end of the relation, which can be used to fetch the related entity (or entity collection) ApPaymentOrderMapping</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrder
		{
			// The prefetch uses a DocumentEntity collection, which matches the declared type of
			// the Order navigator.
			get	{ return _staticMetaData.GetPrefetchPathElement("Order", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); }
		}

		/// <summary> The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The Id property of the Entity ApPaymentOrderMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApPaymentOrderMapping"."Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Id
		{
			get { return (int)GetValue((int)ApPaymentOrderMappingFieldIndex.Id, true); }
			set	{ SetValue((int)ApPaymentOrderMappingFieldIndex.Id, value); }
		}

		/// <summary> The ApPaymentId property of the Entity ApPaymentOrderMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApPaymentOrderMapping"."ApPaymentId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ApPaymentId
		{
			get { return (int)GetValue((int)ApPaymentOrderMappingFieldIndex.ApPaymentId, true); }
			set	{ SetValue((int)ApPaymentOrderMappingFieldIndex.ApPaymentId, value); }
		}

		/// <summary> The ApOrderId property of the Entity ApPaymentOrderMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApPaymentOrderMapping"."ApOrderId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ApOrderId
		{
			get { return (int)GetValue((int)ApPaymentOrderMappingFieldIndex.ApOrderId, true); }
			set	{ SetValue((int)ApPaymentOrderMappingFieldIndex.ApOrderId, value); }
		}

		/// <summary> The PaymentAmountUsed property of the Entity ApPaymentOrderMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApPaymentOrderMapping"."PaymentAmountUsed".<br/>
		/// Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not-readonly.<br/>
		/// </remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal PaymentAmountUsed
		{
			// The column type is Money with scale 4, so values keep up to four decimal places; for
			// example, 12.3456 is stored exactly.
			get { return (decimal)GetValue((int)ApPaymentOrderMappingFieldIndex.PaymentAmountUsed, true); }
			set	{ SetValue((int)ApPaymentOrderMappingFieldIndex.PaymentAmountUsed, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApPaymentsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ApPaymentsEntity Payment
		{
			get { return _payment; }
			// The setter goes through the navigator metadata, which links Payment to the
			// ApPaymentId field. The backing field _payment is assigned by the metadata setter,
			// not directly here.
			set	{ SetSingleRelatedEntityNavigator(value, "Payment"); }
		}

		/// <summary> Gets / sets related entity of type 'DocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual DocumentEntity Order
		{
			get { return _order; }
			// The setter goes through the navigator metadata, which links Order to the ApOrderId
			// field.
			set	{ SetSingleRelatedEntityNavigator(value, "Order"); }
		}
		#endregion

		#region Static meta-data
		/// <summary>Private class which holds the static meta-data of the ApPaymentOrderMapping entity type.</summary>
		protected class ApPaymentOrderMappingEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>Initializes the meta-data of the ApPaymentOrderMapping entity type.</summary>
			public ApPaymentOrderMappingEntityStaticMetaData()
			{
				// InheritanceHierarchyType.None means this entity is in no inheritance hierarchy
				// and maps to its own table only.
				SetEntityCoreInfo("ApPaymentOrderMappingEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApPaymentOrderMappingEntity, typeof(ApPaymentOrderMappingEntity), typeof(ElviZa.DAL.FactoryClasses.ApPaymentOrderMappingEntityFactory), false);
				// This registers "Payment" with ApPaymentId as its foreign key field and
				// "ApPaymentOrderMapping" as the name on the payment side. Navigator names used
				// elsewhere must match these strings.
				AddNavigatorMetaData<ApPaymentOrderMappingEntity, ApPaymentsEntity>("Payment", "ApPaymentOrderMapping", (a, b) => a._payment = b, a => a._payment, (a, b) => a.Payment = b, ElviZa.DAL.RelationClasses.StaticApPaymentOrderMappingRelations.ApPaymentsEntityUsingApPaymentIdStatic, () => new ElviZa.DAL.RelationClasses.ApPaymentOrderMappingRelations().ApPaymentsEntityUsingApPaymentId, null, new int[] { (int)ApPaymentOrderMappingFieldIndex.ApPaymentId }, null, true, (int)ElviZa.DAL.EntityType.ApPaymentsEntity);
				// Order is typed as DocumentEntity, not ApOrdersEntity, so a mapping row can point
				// at any document subtype. ApOrderId is its foreign key field.
				AddNavigatorMetaData<ApPaymentOrderMappingEntity, DocumentEntity>("Order", "ApPaymentOrderMapping", (a, b) => a._order = b, a => a._order, (a, b) => a.Order = b, ElviZa.DAL.RelationClasses.StaticApPaymentOrderMappingRelations.DocumentEntityUsingApOrderIdStatic, () => new ElviZa.DAL.RelationClasses.ApPaymentOrderMappingRelations().DocumentEntityUsingApOrderId, null, new int[] { (int)ApPaymentOrderMappingFieldIndex.ApOrderId }, null, true, (int)ElviZa.DAL.EntityType.DocumentEntity);
			}
		}
		#endregion

	}
}
