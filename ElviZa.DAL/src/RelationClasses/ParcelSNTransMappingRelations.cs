using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParcelSNTransMapping. </summary>
	public class ParcelSNTransMappingRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ParcelSNTransMappingEntity and ParcelEntity over the m:1 relation they have, using the relation between the fields: ParcelSNTransMapping.ParcelDBID - Parcel.ID</summary>
		public virtual IEntityRelation ParcelEntityUsingParcelDBID
		{
			// This is the m:1 side of ParcelRelations.ParcelSNTransMappingEntityUsingParcelDBID.
			// ParcelDBID is the foreign key held here.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Parcel", false, new[]{ ParcelFields.ID, ParcelSNTransMappingFields.ParcelDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between ParcelSNTransMappingEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields: ParcelSNTransMapping.TransactionDBID - Transactions.ID</summary>
		public virtual IEntityRelation TransactionsEntityUsingTransactionDBID
		{
			// TransactionDBID joins to Transactions.ID. Together with the Parcel relation this
			// makes the mapping row the junction of an m:n between parcels and transactions.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Transactions", false, new[]{ TransactionsFields.ID, ParcelSNTransMappingFields.TransactionDBID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticParcelSNTransMappingRelations
	{
		/// <summary>
		/// These are shared static instances, built once per type on first use.
		/// </summary>
		internal static readonly IEntityRelation ParcelEntityUsingParcelDBIDStatic = new ParcelSNTransMappingRelations().ParcelEntityUsingParcelDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingTransactionDBIDStatic = new ParcelSNTransMappingRelations().TransactionsEntityUsingTransactionDBID;

		/// <summary>CTor</summary>
		static StaticParcelSNTransMappingRelations()
		{
		}
	}
}
