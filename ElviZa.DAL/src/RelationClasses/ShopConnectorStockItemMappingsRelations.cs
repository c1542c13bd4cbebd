namespace ElviZa.DAL.RelationClasses
{
	using System;

	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for ShopConnectorStockItemMappings relations.
	/// </summary>
	public class ShopConnectorStockItemMappingsRelations : RelationFactory
	{
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the ShopConnectorStockItemMappings and the Ebayuser entity.
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingDbUserDBID
		{
			get
			{
				// An empty property name means this relation is mapped to no navigator on
				// ShopConnectorStockItemMappings. The flag is false because the start entity holds
				// the foreign key, so the PK field EbayuserFields.ID still comes first.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, HelperClasses.EbayuserFields.ID, HelperClasses.ShopConnectorStockItemMappingsFields.DbUserDBID);

			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the ShopConnectorStockItemMappings and the Environment entity.
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get
			{
				// As with Ebayuser, this has no navigator name, so environment rows can only be
				// reached by joining on EnvironmentID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, HelperClasses.EnvironmentFields.ID, HelperClasses.ShopConnectorStockItemMappingsFields.EnvironmentID);

			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the ShopConnectorStockItemMappings and the StockItem entity.
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get
			{
				// This is the only relation here with a navigator, "StockItem", so syncing a
				// mapping's StockItem sets StockItemDBID from StockItemFields.ID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, HelperClasses.StockItemFields.ID, HelperClasses.ShopConnectorStockItemMappingsFields.StockItemDBID);

			}
		}

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticShopConnectorStockItemMappingsRelations
	{
		/// <summary>
		/// Built once on first use of the type and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation EbayuserEntityUsingDbUserDBIDStatic = new ShopConnectorStockItemMappingsRelations().EbayuserEntityUsingDbUserDBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new ShopConnectorStockItemMappingsRelations().EnvironmentEntityUsingEnvironmentID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new ShopConnectorStockItemMappingsRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticShopConnectorStockItemMappingsRelations()
		{
		}
	}
}
