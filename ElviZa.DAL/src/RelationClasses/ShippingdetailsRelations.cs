namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for Shippingdetails relations.
	/// </summary>
	public class ShippingdetailsRelations : RelationFactory
	{
		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Shippingdetails and the Document entity.
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingShippingDetailsId
		{
			// Each read builds a new relation object, so callers that change aliases or join hints
			// on it don't affect other callers.
			get
			{
				// The property name is "ApOrders" although the related entity is Document, so
				// navigators reached through this relation are looked up under that name. The
				// start entity is the primary-key side, so ShippingdetailsFields.ID comes before
				// the foreign key DocumentFields.ShippingDetailsId.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApOrders", true, HelperClasses.ShippingdetailsFields.ID, HelperClasses.DocumentFields.ShippingDetailsId);
			}
		}

		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Shippingdetails and the Items entity.
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingShippingDetailsDBID
		{
			get
			{
				// Items refers to its Shippingdetails through ShippingDetailsDBID, so the Items
				// rows of a shipment are the ones whose ShippingDetailsDBID equals ID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Items", true, HelperClasses.ShippingdetailsFields.ID, HelperClasses.ItemsFields.ShippingDetailsDBID);
			}
		}

		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Shippingdetails and the Transactions entity.
		/// </summary>
		public virtual IEntityRelation TransactionsEntityUsingShippingDetailsDBID
		{
			get
			{
				// The same PK-to-FK pattern as Items, here through
				// TransactionsFields.ShippingDetailsDBID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Transactions", true, HelperClasses.ShippingdetailsFields.ID, HelperClasses.TransactionsFields.ShippingDetailsDBID);
			}
		}

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticShippingdetailsRelations
	{
		/// <summary>
		/// The static fields are built once, when the type is first used, and are then shared for
		/// syncing, so code holding them must not change them.
		/// </summary>
		internal static readonly IEntityRelation DocumentEntityUsingShippingDetailsIdStatic = new ShippingdetailsRelations().DocumentEntityUsingShippingDetailsId;
		internal static readonly IEntityRelation ItemsEntityUsingShippingDetailsDBIDStatic = new ShippingdetailsRelations().ItemsEntityUsingShippingDetailsDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingShippingDetailsDBIDStatic = new ShippingdetailsRelations().TransactionsEntityUsingShippingDetailsDBID;

		/// <summary>CTor</summary>
		static StaticShippingdetailsRelations()
		{
		}
	}
}
