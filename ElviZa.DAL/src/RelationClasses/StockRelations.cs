namespace ElviZa.DAL.RelationClasses
{
	using System;

	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for Stock relations.
	/// </summary>
	public class StockRelations : RelationFactory
	{
		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Stock and the Document entity.
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingSN_StockDBID
		{
			get
			{
				// The navigator name "Document" matches the Document entity, and the FK is
				// SN_StockDBID rather than a plain StockDBID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Document", true, HelperClasses.StockFields.ID, HelperClasses.DocumentFields.SN_StockDBID);
			}
		}

		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Stock and the PickList entity.
		/// </summary>
		public virtual IEntityRelation PickListEntityUsingStockFromDBID
		{
			get
			{
				// The navigator is "PickListsFrom" because PickList references Stock through
				// StockFromDBID, the source stock. Other Stock columns on PickList need their own
				// relations.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "PickListsFrom", true, HelperClasses.StockFields.ID, HelperClasses.PickListFields.StockFromDBID);
			}
		}

		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Stock and the StockItemHistory entity.
		/// </summary>
		public virtual IEntityRelation StockItemHistoryEntityUsingStockDBID
		{
			get
			{
				// StockItemHistory rows belong to a Stock through StockDBID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemHistory", true, HelperClasses.StockFields.ID, HelperClasses.StockItemHistoryFields.StockDBID);
			}
		}

		/// <summary>
		/// Returns an IEntityRelation object, which represents the 1:n relation between the Stock and the StockLocation entity.
		/// </summary>
		public virtual IEntityRelation StockLocationEntityUsingStockDBID
		{
			get
			{
				// StockLocation rows belong to a Stock through StockDBID. The pattern is the same
				// as for the history rows.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockLocation", true, HelperClasses.StockFields.ID, HelperClasses.StockLocationFields.StockDBID);
			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the Stock and the Address entity.
		/// </summary>
		public virtual IEntityRelation AddressEntityUsingAddressDBID
		{
			get
			{
				// In the m:1 direction the PK field of the related Address comes first and Stock's
				// AddressDBID comes second, with the flag false.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Address", false, HelperClasses.AddressFields.ID, HelperClasses.StockFields.AddressDBID);

			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the Stock and the Ebayuser entity.
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingSupplierDBID
		{
			get
			{
				// The navigator is named "Ebayuser" but the join column is SupplierDBID. The
				// related user acts as the supplier of this stock.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Ebayuser", false, HelperClasses.EbayuserFields.ID, HelperClasses.StockFields.SupplierDBID);
			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the Stock and the Environment entity.
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			get
			{
				// This has no navigator name, so there is no Environment property, only the EnvID
				// join.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, HelperClasses.EnvironmentFields.ID, HelperClasses.StockFields.EnvID);

			}
		}

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticStockRelations
	{
		/// <summary>
		/// These seven shared instances are created in declaration order when the type first
		/// initializes.
		/// </summary>
		internal static readonly IEntityRelation DocumentEntityUsingSN_StockDBIDStatic = new StockRelations().DocumentEntityUsingSN_StockDBID;
		internal static readonly IEntityRelation PickListEntityUsingStockFromDBIDStatic = new StockRelations().PickListEntityUsingStockFromDBID;
		internal static readonly IEntityRelation StockItemHistoryEntityUsingStockDBIDStatic = new StockRelations().StockItemHistoryEntityUsingStockDBID;
		internal static readonly IEntityRelation StockLocationEntityUsingStockDBIDStatic = new StockRelations().StockLocationEntityUsingStockDBID;
		internal static readonly IEntityRelation AddressEntityUsingAddressDBIDStatic = new StockRelations().AddressEntityUsingAddressDBID;
		internal static readonly IEntityRelation EbayuserEntityUsingSupplierDBIDStatic = new StockRelations().EbayuserEntityUsingSupplierDBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockRelations().EnvironmentEntityUsingEnvID;

		/// <summary>CTor</summary>
		static StaticStockRelations()
		{
		}
	}
}
