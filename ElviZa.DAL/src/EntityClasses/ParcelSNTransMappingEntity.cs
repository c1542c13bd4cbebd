using System;
using System.ComponentModel;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ParcelSNTransMapping'.<br /><br /></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class ParcelSNTransMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Set only through the navigator metadata setter; the Parcel property setter routes
		/// through the framework instead.
		/// </summary>
		private ParcelEntity _parcel;
		/// <summary>
		/// Set only through the navigator metadata setter; the Transactions property setter routes
		/// through the framework instead.
		/// </summary>
		private TransactionsEntity _transactions;

		/// <summary>
		/// Static and built once per type, so every mapping instance shares the same navigator
		/// metadata and prefetch elements.
		/// </summary>
		private static ParcelSNTransMappingEntityStaticMetaData _staticMetaData = new ParcelSNTransMappingEntityStaticMetaData();
		/// <summary>
		/// One shared relations factory is handed out by the static Relations property.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.ParcelSNTransMappingRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ParcelSNTransMappingRelations();

		/// <summary>All names of navigators as defined in the entity model</summary>
		public static class MemberNames
		{
			/// <summary>Member name Parcel</summary>
			public static readonly string Parcel = "Parcel";
			/// <summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";

		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ParcelSNTransMappingEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>
			/// Both navigators point to the many-to-one side, and their reverse navigator is
			/// "ParcelSNTransMapping" on both ParcelEntity and TransactionsEntity; the names must
			/// match there.
			/// </summary>
			public ParcelSNTransMappingEntityStaticMetaData()
			{
				// The EntityType value and the factory type must match the
				// ParcelSNTransMappingEntity enum member and factory used by the framework.
				SetEntityCoreInfo("ParcelSNTransMappingEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ParcelSNTransMappingEntity, typeof(ParcelSNTransMappingEntity), typeof(ElviZa.DAL.FactoryClasses.ParcelSNTransMappingEntityFactory), false);
				// ParcelDBID is the foreign key field synced when the Parcel navigator is set.
				AddNavigatorMetaData<ParcelSNTransMappingEntity, ParcelEntity>("Parcel", "ParcelSNTransMapping", (a, b) => a._parcel = b, a => a._parcel, (a, b) => a.Parcel = b, ElviZa.DAL.RelationClasses.StaticParcelSNTransMappingRelations.ParcelEntityUsingParcelDBIDStatic, () => new ElviZa.DAL.RelationClasses.ParcelSNTransMappingRelations().ParcelEntityUsingParcelDBID, null, new int[] { (int)ParcelSNTransMappingFieldIndex.ParcelDBID }, null, true, (int)ElviZa.DAL.EntityType.ParcelEntity);
				// TransactionDBID is the foreign key field synced when the Transactions navigator
				// is set.
				AddNavigatorMetaData<ParcelSNTransMappingEntity, TransactionsEntity>("Transactions", "ParcelSNTransMapping", (a, b) => a._transactions = b, a => a._transactions, (a, b) => a.Transactions = b, ElviZa.DAL.RelationClasses.StaticParcelSNTransMappingRelations.TransactionsEntityUsingTransactionDBIDStatic, () => new ElviZa.DAL.RelationClasses.ParcelSNTransMappingRelations().TransactionsEntityUsingTransactionDBID, null, new int[] { (int)ParcelSNTransMappingFieldIndex.TransactionDBID }, null, true, (int)ElviZa.DAL.EntityType.TransactionsEntity);
			}
		}
		
		/// <summary>Initializes a new instance of the <see cref="ParcelSNTransMappingEntity"/> class.</summary>
		public ParcelSNTransMappingEntity():base()
		{
			// Null for both arguments means a fresh field set and no custom validator.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelSNTransMappingEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParcelSNTransMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			// Supplied fields are used as they are, so a populated field set can back the entity
			// directly.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelSNTransMappingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ParcelSNTransMappingEntity</param>
		public ParcelSNTransMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			// The validator is in place before dependency injection runs in InitClassMembers.
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelSNTransMappingEntity"/> class</summary>
		/// <param name="iD">PK value for ParcelSNTransMapping which data should be fetched into this ParcelSNTransMapping object</param>
		public ParcelSNTransMappingEntity(System.Int32 iD):this(iD, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelSNTransMappingEntity"/> class</summary>
		/// <param name="iD">PK value for ParcelSNTransMapping which data should be fetched into this ParcelSNTransMapping object</param>
		/// <param name="validator">The custom validator object for this ParcelSNTransMappingEntity</param>
		public ParcelSNTransMappingEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):this(validator)
		{
			// Only sets the primary key; nothing is fetched here.
			ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ParcelSNTransMappingEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected ParcelSNTransMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The base serialization constructor restores the state; skipping InitClassEmpty keeps
			// the deserialized fields.
			return;
		}

		/// <summary>Creates the bucket containing the needed information to add a relation to this entity using Type and RelationType</summary>
		/// <returns>bucket instance ready to use for PrefetchPath or for changes to m:n relations.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoParcel()
		{
			// The string must match the navigator name registered in the static metadata.
			return CreateRelationInfoForNavigator("Parcel");
		}
		/// <summary>Creates the bucket containing the needed information to add a relation to this entity using Type and RelationType</summary>
		/// <returns>bucket instance ready to use for PrefetchPath or for changes to m:n relations.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTransactions()
		{
			// The string must match the navigator name registered in the static metadata.
			return CreateRelationInfoForNavigator("Transactions");
		}
		/// <summary>Gets the static meta data object for this entity. This can be used for static prefetch info related to this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Private method which is called by data-binding during the constructor to make the proper call for all static field / navigators</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification="This is framework code.")]
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Same order as in ParcelEntity: the hook runs first, then fields, validator, members,
			// and the initialized hook runs last.
			OnInitializing();
			// Falls back to a new field set, so Fields is never null after construction.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the static relations factory registered for the ParcelSNTransMapping entity.</summary>
		/// <returns>Relations object containing all relations of this type</returns>
		public static ElviZa.DAL.RelationClasses.ParcelSNTransMappingRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets the prefetch path element for the navigator 'Parcel'.</summary>
		/// <returns>prefetch path element object which you can use to add a related entity to a prefetch path.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathParcel { get {return _staticMetaData.GetPrefetchPathElement("Parcel", CommonEntityBase.CreateEntityCollection<ParcelEntity>());} }
		/// <summary>Gets the prefetch path element for the navigator 'Transactions'.</summary>
		/// <returns>prefetch path element object which you can use to add a related entity to a prefetch path.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTransactions { get {return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>());} }

		/// <summary>The ID property of the Entity ParcelSNTransMapping</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)ParcelSNTransMappingFieldIndex.ID, true); }
			set { SetValue((int)ParcelSNTransMappingFieldIndex.ID, value); }
		}

		/// <summary>The TransactionDBID property of the Entity ParcelSNTransMapping</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TransactionDBID
		{
			get { return (System.Int32)GetValue((int)ParcelSNTransMappingFieldIndex.TransactionDBID, true); }
			set { SetValue((int)ParcelSNTransMappingFieldIndex.TransactionDBID, value); }
		}

		/// <summary>The Quantity property of the Entity ParcelSNTransMapping</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Quantity
		{
			// The number of units of the linked transaction placed in this parcel; nothing here
			// checks that it is positive or within the transaction's total.
			get { return (System.Int32)GetValue((int)ParcelSNTransMappingFieldIndex.Quantity, true); }
			set { SetValue((int)ParcelSNTransMappingFieldIndex.Quantity, value); }
		}

		/// <summary>The ParcelDBID property of the Entity ParcelSNTransMapping</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ParcelDBID
		{
			// Foreign key to the parcel; it is kept in step with the Parcel navigator and the
			// parcel's ParcelSNTransMapping collection.
			get { return (System.Int32)GetValue((int)ParcelSNTransMappingFieldIndex.ParcelDBID, true); }
			set { SetValue((int)ParcelSNTransMappingFieldIndex.ParcelDBID, value); }
		}

		/// <summary>Gets the ParcelEntity object this ParcelSNTransMappingEntity references.</summary>
		/// <returns>Entity of type 'ParcelEntity' which is related to this entity.</returns>
		[Browsable(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ParcelEntity Parcel
		{
			get { return _parcel; }
			// Routed through the framework so the foreign key and the parcel's collection are
			// updated together; null detaches the mapping from its parcel.
			set { SetSingleRelatedEntityNavigator(value, "Parcel"); }
		}
		/// <summary>Gets the TransactionsEntity object this ParcelSNTransMappingEntity references.</summary>
		/// <returns>Entity of type 'TransactionsEntity' which is related to this entity.</returns>
		[Browsable(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
		public virtual TransactionsEntity Transactions
		{
			get { return _transactions; }
			// Routed through the framework so TransactionDBID and the reverse collection stay
			// consistent with the assigned transaction.
			set { SetSingleRelatedEntityNavigator(value, "Transactions"); }
		}
		#endregion
		

	}
}
