using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CommodityGroup. </summary>
	public class CommodityGroupRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and CommodityGroupEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - CommodityGroup.ParentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingParentID
		{
			// Self-reference: a group's child groups are the rows whose ParentID equals this
			// group's ID. The PK field goes first in the pair. The true flag matches every 1:n
			// relation in these files.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, CommodityGroupFields.ParentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - Items.GroupID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingGroupID
		{
			// Items points at CommodityGroup through four separate foreign keys. Each one needs
			// its own relation, so a join or prefetch must pick the right property, not just the
			// entity type.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, ItemsFields.GroupID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - Items.Group2ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingGroup2ID
		{
			// Same entity pair as GroupID, but over Group2ID. Swapping the two would silently
			// return items linked through the other field.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, ItemsFields.Group2ID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - Items.TemplateGroupDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingTemplateGroupDBID
		{
			// The template group link uses TemplateGroupDBID. It stays independent of GroupID and
			// Group2ID even when they hold the same value.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, ItemsFields.TemplateGroupDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - Items.StockItemTemplate_GroupID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingStockItemTemplate_GroupID
		{
			// The fourth Items link. Its field name keeps the underscore, and the generated field
			// constant must match it exactly.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, ItemsFields.StockItemTemplate_GroupID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - StockItem.GroupDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingGroupDBID
		{
			// StockItem has three group foreign keys: GroupDBID, Group2DBID and Group3DBID. Each
			// gets its own relation, mirroring the Items links.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, StockItemFields.GroupDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - StockItem.Group2DBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingGroup2DBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, StockItemFields.Group2DBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - StockItem.Group3DBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingGroup3DBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { CommodityGroupFields.ID, StockItemFields.Group3DBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and StockItemCommodityGroupMappingEntity over the 1:n relation they have, using the relation between the fields: CommodityGroup.ID - StockItemCommodityGroupMapping.GroupDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemCommodityGroupMappingEntityUsingGroupDBID
		{
			// This is the only 1:n here with a non-empty mapped name, so this relation backs a
			// named navigator on the group. The empty-named relations back none shown here.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StockItemCommodityGroupMapping", true, new[] { CommodityGroupFields.ID, StockItemCommodityGroupMappingFields.GroupDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CommodityGroupEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields: CommodityGroup.ID - CommodityGroup.ParentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingIDParentID
		{
			// Reverse of the ParentID self-relation. It walks from a child to its parent and uses
			// the same field pair, with the PK field still first. The false flag matches every m:1
			// relation in these files. A group with a null ParentID has no parent to join to.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { CommodityGroupFields.ID, CommodityGroupFields.ParentID }); }
		}

		/// <summary>CTor</summary>
		public CommodityGroupRelations()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCommodityGroupRelations
	{
		/// <summary>
		/// One cached instance per relation property. Adding a relation property without a matching
		/// static here leaves syncing code with nothing to reuse.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingParentIDStatic = new CommodityGroupRelations().CommodityGroupEntityUsingParentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingGroupIDStatic = new CommodityGroupRelations().ItemsEntityUsingGroupID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingGroup2IDStatic = new CommodityGroupRelations().ItemsEntityUsingGroup2ID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingTemplateGroupDBIDStatic = new CommodityGroupRelations().ItemsEntityUsingTemplateGroupDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingStockItemTemplate_GroupIDStatic = new CommodityGroupRelations().ItemsEntityUsingStockItemTemplate_GroupID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingGroupDBIDStatic = new CommodityGroupRelations().StockItemEntityUsingGroupDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingGroup2DBIDStatic = new CommodityGroupRelations().StockItemEntityUsingGroup2DBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingGroup3DBIDStatic = new CommodityGroupRelations().StockItemEntityUsingGroup3DBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemCommodityGroupMappingEntityUsingGroupDBIDStatic = new CommodityGroupRelations().StockItemCommodityGroupMappingEntityUsingGroupDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingIDParentIDStatic = new CommodityGroupRelations().CommodityGroupEntityUsingIDParentID;

		/// <summary>CTor</summary>
		static StaticCommodityGroupRelations()
		{
		}
	}
}
