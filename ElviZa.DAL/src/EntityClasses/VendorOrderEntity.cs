using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;


namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VendorOrder'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class VendorOrderEntity : DocumentEntity
	{
		#region Statics
		/// <summary>
		/// Filled once by the static constructor. SetupCustomPropertyHashtables only creates an
		/// empty dictionary, so lookups find no custom properties, but the dictionary is never null
		/// after type initialization.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Shared by every instance and handed to the base classes through GetEntityStaticMetaData.
		/// It is created by the static field initializer before the static constructor body runs.
		/// </summary>
		private static VendorOrderEntityStaticMetaData _staticMetaData = new VendorOrderEntityStaticMetaData();
		private static VendorOrderRelations _relationsFactory = new VendorOrderRelations();

		/// <summary>
		/// Customized summary for member members of VendorOrderEntity</summary>
		public static class MemberNames
		{
			#region Class Member Declarations
			/// <summary>Member name BillingAddress.</summary>
			public static readonly string BillingAddress = "BillingAddress";
			/// <summary>Member name PayPalAddress.</summary>
			public static readonly string PayPalAddress = "PayPalAddress";
			/// <summary>Member name SellerAddress.</summary>
			public static readonly string SellerAddress = "SellerAddress";
			/// <summary>Member name ShippingAddress.</summary>
			public static readonly string ShippingAddress = "ShippingAddress";
			/// <summary>Member name SupplierAddress.</summary>
			public static readonly string SupplierAddress = "SupplierAddress";
			/// <summary>Member name Buyer</summary>
			public static readonly string Buyer = "Buyer";
			/// <summary>Member name Shippingdetails</summary>
			public static readonly string Shippingdetails = "Shippingdetails";
			/// <summary>Member name Stock</summary>
			public static readonly string Stock = "Stock";
			/// <summary>Member name ApOrderRelation</summary>
			public static readonly string ApOrderRelation = "ApOrderRelation";
			/// <summary>Member name ApOrderParentRelation</summary>
			public static readonly string ApOrderParentRelation = "ApOrderParentRelation";
			/// <summary>Member name ApOrderSalesMapping</summary>
			public static readonly string ApOrderSalesMapping = "ApOrderSalesMapping";
			/// <summary>Member name ApPaymentOrderMapping</summary>
			public static readonly string ApPaymentOrderMapping = "ApPaymentOrderMapping";
			/// <summary>Member name MailInbox</summary>
			public static readonly string MailInbox = "MailInbox";
			/// <summary>Member name MailOutbox</summary>
			public static readonly string MailOutbox = "MailOutbox";
			/// <summary>Member name Parcels</summary>
			public static readonly string Parcels = "Parcels";
			/// <summary>Member name TagOrderMapping</summary>
			public static readonly string TagOrderMapping = "TagOrderMapping";
			/// <summary>Member name Ticket</summary>
			public static readonly string Ticket = "Ticket";
			/// <summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";
			/// <summary>Member name ApPaymentsCollectionViaApPaymentOrderMapping</summary>
			public static readonly string ApPaymentsCollectionViaApPaymentOrderMapping = "ApPaymentsCollectionViaApPaymentOrderMapping";
			/// <summary>Member name TransactionsCollectionViaApOrderSalesMapping</summary>
			public static readonly string TransactionsCollectionViaApOrderSalesMapping = "TransactionsCollectionViaApOrderSalesMapping";

			#endregion
		}

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity type is used. </summary>
		static VendorOrderEntity()
		{
			// Runs before the first instance or static member is used, so base classes reading
			// FieldsCustomPropertiesOfType always get a dictionary.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VendorOrderEntity():base()
		{
			// Every public constructor ends with InitClassEmpty, so a new entity gets the default
			// for field 154 whichever base constructor ran. The deserialization constructor does
			// not call it, so deserialized entities keep their serialized values.
			InitClassEmpty();
		}

		/// <summary> CTor</summary>
		/// <param name="apAppId">PK value for VendorOrder which data should be fetched into this VendorOrder object</param>
		public VendorOrderEntity(System.Int32 apAppId):base(apAppId)
		{
			// The default write in InitClassEmpty is guarded by the New state, so it applies only
			// if the fields are still new after the base constructor has run.
			InitClassEmpty();
		}

		/// <summary>CTor</summary>
		/// <param name="apAppId">PK value for VendorOrder which data should be fetched into this VendorOrder object</param>
		/// <param name="validator">The custom validator object for this VendorOrderEntity</param>
		public VendorOrderEntity(System.Int32 apAppId, IValidator validator):base(apAppId, validator)
		{
			InitClassEmpty();
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VendorOrderEntity</param>
		public VendorOrderEntity(IValidator validator):base(validator)
		{
			InitClassEmpty();
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VendorOrderEntity(IEntityFields2 fields):base(fields)
		{
			// Supplied fields that are not in the New state keep their existing value for field
			// 154.
			InitClassEmpty();
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		protected VendorOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets a predicate for filtering based on the type of this instance ('Type' field)</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false).</param>
		/// <returns>ready to use predicate</returns>
		public static IPredicateExpression GetEntityTypeFilter(bool negate=false)
		{
			// The filter is looked up by the entity name string. That name must match the one
			// passed to SetEntityCoreInfo below. With negate set to true, the filter selects rows
			// of the other types in the hierarchy.
			return ((IInheritanceInfoProvider)ModelInfoProviderSingleton.GetInstance()).GetEntityTypeFilter("VendorOrderEntity", negate);
		}
		
		/// <summary>Retrieves the EntityStaticMetaData object which contains all meta-data for this entity. Used by base classes.</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() {return _staticMetaData;}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VendorOrderRelations Relations { get { return _relationsFactory; } }

		/// <summary> All Custom Properties (mapped by field name) of the SingletonType of this object type 
		/// (so of the type EntityInherits, as each object has in an inheritance hierarchy a potentially different type). 
		/// This means that if this object is e.g. a SalesOrder instance, this container will contain the 
		/// custom properties of Order and the custom properties of SalesOrder. Each entry in this container
		/// holds a Dictionary of name-&gt;value pairs, so the custom properties can be looked up on name per field name
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Base classes read custom properties through this override. It returns the one static
			// dictionary shared by all instances.
			get { return FieldsCustomProperties;}
		}

		/// <summary> The TriggerExecuted_Custom1 property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_Custom1
		{
			// Indexes 204 to 211 address fields in the combined field set, which includes the
			// fields inherited from DocumentEntity. Each index must stay in step with the field
			// order in the generated metadata, or a property reads and writes another column.
			get { return (System.Int32)GetValue(204, true); }
			set	{ SetValue(204, value); }
		}

		/// <summary> The TriggerExecuted_Custom2 property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_Custom2
		{
			get { return (System.Int32)GetValue(205, true); }
			set	{ SetValue(205, value); }
		}

		/// <summary> The TriggerExecuted_Custom3 property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_Custom3
		{
			get { return (System.Int32)GetValue(206, true); }
			set	{ SetValue(206, value); }
		}

		/// <summary> The TriggerExecuted_NewOrder property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_NewOrder
		{
			get { return (System.Int32)GetValue(207, true); }
			set	{ SetValue(207, value); }
		}

		/// <summary> The TriggerExecuted_OrderArchived property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_OrderArchived
		{
			get { return (System.Int32)GetValue(208, true); }
			set	{ SetValue(208, value); }
		}

		/// <summary> The TriggerExecuted_OrderCanceled property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_OrderCanceled
		{
			get { return (System.Int32)GetValue(209, true); }
			set	{ SetValue(209, value); }
		}

		/// <summary> The TriggerExecuted_OrderPaid property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_OrderPaid
		{
			get { return (System.Int32)GetValue(210, true); }
			set	{ SetValue(210, value); }
		}

		/// <summary> The TriggerExecuted_OrderShipped property of the Entity VendorOrder</summary>
		[DataMember]
		public virtual System.Int32 TriggerExecuted_OrderShipped
		{
			get { return (System.Int32)GetValue(211, true); }
			set	{ SetValue(211, value); }
		}
		#endregion
		
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClassCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Included Code

		#endregion
		
		/// <summary>
		/// Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty()
		{
			InitClassMembers();

			// Only new entities get the default. Fetched entities must keep the stored value.
			if(base.Fields.State==EntityState.New)
			{
				// Field 154 is inherited from the base entity. The literal is passed as short
				// rather than int so the boxed value has the field's 16-bit type.
				base.Fields.ForcedValueWrite(154, (short)2);
			}
		}


		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Event Handler Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEventHandlerMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Event Subscriber Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEventSubscriberMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Entity logic

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityLogic
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
		
		#region Included Code

		#endregion

		/// <summary>
		/// This class is used to statically initialiaze the fields, relations and so on for the entity.
		/// This is thread safe as it is being initialized in the static construtor.
		/// </summary>
		protected class VendorOrderEntityStaticMetaData : DocumentEntityStaticMetaData
		{
			public VendorOrderEntityStaticMetaData()
			{
				// The entity name here must match the string used in GetEntityTypeFilter.
				// TargetPerEntityHierarchy places all types of the hierarchy in one target, told
				// apart by a type value.
				SetEntityCoreInfo("VendorOrderEntity", InheritanceHierarchyType.TargetPerEntityHierarchy, true, 
							  82, typeof(VendorOrderEntity), typeof(VendorOrderEntityFactory), false);
			}
		}
		
	}
}
