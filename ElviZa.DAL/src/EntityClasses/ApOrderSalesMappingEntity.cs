using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApOrderSalesMappingEntity'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class ApOrderSalesMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds the DocumentEntity reached through ApAppOrderId. The navigator is named "ApOrders"
		/// even though it holds a single entity.
		/// </summary>
		private DocumentEntity _apOrders;
		private TransactionsEntity _transactions;
		/// <summary>
		/// These are static tables shared across all instances, filled once by the static
		/// constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private static ApOrderSalesMappingEntityStaticMetaData _staticMetaData = new ApOrderSalesMappingEntityStaticMetaData();
		private static ApOrderSalesMappingRelations _relationsFactory = new ApOrderSalesMappingRelations();

		
		#region Statics

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			///<summary>Member name ApOrders</summary>
			public static readonly string ApOrders = "ApOrders";
			///<summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ApOrderSalesMappingEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ApOrderSalesMappingEntityStaticMetaData()
			{
				// The entity name, EntityType value and factory type must agree with the generated
				// enum and factory class.
				SetEntityCoreInfo("ApOrderSalesMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApOrderSalesMappingEntity, typeof(ApOrderSalesMappingEntity), typeof(ApOrderSalesMappingEntityFactory), false);
				// ApOrders is bound to ApAppOrderId, with reverse navigator "ApOrderSalesMapping"
				// on DocumentEntity. The name must match MemberNames.ApOrders and the property
				// setter string.
				AddNavigatorMetaData<ApOrderSalesMappingEntity, DocumentEntity>("ApOrders", "ApOrderSalesMapping", (a, b) => a._apOrders = b, a => a._apOrders, (a, b) => a.ApOrders = b, ElviZa.DAL.RelationClasses.StaticApOrderSalesMappingRelations.DocumentEntityUsingApAppOrderIdStatic, () => new ApOrderSalesMappingRelations().DocumentEntityUsingApAppOrderId, null, new int[] { (int)ApOrderSalesMappingFieldIndex.ApAppOrderId }, null, true, (int)ElviZa.DAL.EntityType.DocumentEntity);
				// Transactions is bound to AppSaleId, with the same reverse navigator name
				// "ApOrderSalesMapping", but on TransactionsEntity.
				AddNavigatorMetaData<ApOrderSalesMappingEntity, TransactionsEntity>("Transactions", "ApOrderSalesMapping", (a, b) => a._transactions = b, a => a._transactions, (a, b) => a.Transactions = b, ElviZa.DAL.RelationClasses.StaticApOrderSalesMappingRelations.TransactionsEntityUsingAppSaleIdStatic, () => new ApOrderSalesMappingRelations().TransactionsEntityUsingAppSaleId, null, new int[] { (int)ApOrderSalesMappingFieldIndex.AppSaleId }, null, true, (int)ElviZa.DAL.EntityType.TransactionsEntity);
			}
		}

		/// <summary>
		/// The static constructor runs before any instance exists, so CustomProperties and
		/// FieldsCustomProperties are never null when read through the type.
		/// </summary>
		static ApOrderSalesMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Dictionary.Add throws on a duplicate key, so each key may appear only once here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_customProperties.Add("Description", "");

			// There is one inner dictionary per mapped field: ApId, AppSaleId and ApAppOrderId.
			// Each one currently holds only a "Description" entry.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// A new dictionary is created for each field, so the fields never share one mutable
			// table.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ApId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AppSaleId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ApAppOrderId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="ApOrderSalesMappingEntity"/> class.</summary>
		public ApOrderSalesMappingEntity()
		{
			// Null fields lead to CreateFields, and a null validator means no custom validation is
			// applied.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ApOrderSalesMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApOrderSalesMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ApOrderSalesMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ApOrderSalesMappingEntity</param>
		public ApOrderSalesMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="ApOrderSalesMappingEntity"/> class.</summary>
		/// <param name="apId">PK value for ApOrderSalesMapping which data should be fetched into this ApOrderSalesMapping object</param>
		public ApOrderSalesMappingEntity(System.Int32 apId) : this(apId, null) {}

		/// <summary>Initializes a new instance of the <see cref="ApOrderSalesMappingEntity"/> class.</summary>
		/// <param name="apId">PK value for ApOrderSalesMapping which data should be fetched into this ApOrderSalesMapping object</param>
		/// <param name="validator">The custom validator object for this ApOrderSalesMappingEntity</param>
		public ApOrderSalesMappingEntity(System.Int32 apId, IValidator validator)
		{
			// Fields must be created before ApId is written through SetValue.
			InitClassEmpty(validator, null);
			// Only the primary key is assigned here. The other fields keep their defaults until a
			// fetch fills them.
			this.ApId = apId;
		}
		/// <summary>
		/// Protected constructor, for (de)serialization
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		protected ApOrderSalesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to filter the related entity of type 'DocumentEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to filter the contents of the related DocumentEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApOrders()
		{
			// The string must match a navigator name registered in
			// ApOrderSalesMappingEntityStaticMetaData.
			return CreateRelationInfoForNavigator("ApOrders"); 
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to filter the related entity of type 'TransactionsEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to filter the contents of the related TransactionsEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions()
		{
			return CreateRelationInfoForNavigator("Transactions"); 
		}
		/// <summary>Returns the static meta-data instance for this entity</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		
		/// <summary>Inits the members of this entity</summary>
		/// <remarks>called from the constructors</remarks>
		private void InitClassMembers()
		{
			// Called after Fields and Validator are assigned, so injected members see a usable
			// entity.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Inits this entity with default settings.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is reused as given, and a null one is replaced with a new
			// field set.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the static instance of the class with relations</summary>
		public new static ApOrderSalesMappingRelations Relations
		{
			get { return _relationsFactory; }
		}

		/// <summary>Gets the static prefetch path element for the related entity type 'DocumentEntity'. Is of type n:1 (IPrefetchPathElement2)</summary>
		public static IPrefetchPathElement2 PrefetchPathApOrders
		{
			// A fresh DocumentEntity collection is created on every get, so prefetch path elements
			// never share their result collection.
			get { return _staticMetaData.GetPrefetchPathElement("ApOrders", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); }
		}

		/// <summary>Gets the static prefetch path element for the related entity type 'TransactionsEntity'. Is of type n:1 (IPrefetchPathElement2)</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactions
		{
			// A fresh TransactionsEntity collection is created on every get, for the same reason.
			get { return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); }
		}

		/// <summary>Gets the custom properties hashtable per type (not per instance) for customers to store any property they want</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1807:DoNotUseCodeAccessSecurityOnNonSecurityTypes")]
			get { return ApOrderSalesMappingEntity.CustomProperties;}
		}

		/// <summary>Gets the custom fields hashtable per type (not per instance) for customers to store any property they want</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1807:DoNotUseCodeAccessSecurityOnNonSecurityTypes")]
			get { return ApOrderSalesMappingEntity.FieldsCustomProperties;}
		}

		#region Custom Property Hashtable Setup

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This is the same instance the static constructor filled, so a change made through it
			// is seen process-wide.
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		

		/// <summary> Represents the navigator which is mapped onto the association 'ApOrderSalesMapping.ApOrders'.<br/><br/>Static list of included MemberNames (on Microsoft.Security.StaticListNotOnDerived): ApOrders<br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1807:DoNotUseCodeAccessSecurityOnNonSecurityTypes")]
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual DocumentEntity ApOrders
		{
			get { return _apOrders; }
			// Assignment goes through the framework setter, so the related entity and ApAppOrderId
			// can be kept in step.
			set { SetSingleRelatedEntityNavigator(value, "ApOrders"); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'ApOrderSalesMapping.Transactions'.<br/><br/>Static list of included MemberNames (on Microsoft.Security.StaticListNotOnDerived): Transactions<br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1807:DoNotUseCodeAccessSecurityOnNonSecurityTypes")]
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual TransactionsEntity Transactions
		{
			get { return _transactions; }
			// Assignment goes through the framework setter, so the related entity and AppSaleId
			// can be kept in step.
			set { SetSingleRelatedEntityNavigator(value, "Transactions"); }
		}

		/// <summary> Represents the field which is mapped onto the field 'ApId'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ApId
		{
			// The cast to Int32 assumes the stored value is a boxed int.
			get { return (System.Int32)GetValue((int)ApOrderSalesMappingFieldIndex.ApId, true); }
			set	{ SetValue((int)ApOrderSalesMappingFieldIndex.ApId, value); }
		}

		/// <summary> Represents the field which is mapped onto the field 'AppSaleId'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 AppSaleId
		{
			get { return (System.Int32)GetValue((int)ApOrderSalesMappingFieldIndex.AppSaleId, true); }
			set	{ SetValue((int)ApOrderSalesMappingFieldIndex.AppSaleId, value); }
		}

		/// <summary> Represents the field which is mapped onto the field 'ApAppOrderId'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ApAppOrderId
		{
			get { return (System.Int32)GetValue((int)ApOrderSalesMappingFieldIndex.ApAppOrderId, true); }
			set	{ SetValue((int)ApOrderSalesMappingFieldIndex.ApAppOrderId, value); }
		}
	}
}
