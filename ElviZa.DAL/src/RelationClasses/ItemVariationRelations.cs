///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ItemVariation. </summary>
	public class ItemVariationRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ItemVariationEntity and ItemVariationImagesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ItemVariation.ID - ItemVariationImagesMapping.ItemVariationDBID
		/// </summary>
		public virtual IEntityRelation ItemVariationImagesMappingEntityUsingItemVariationDBID
		{
			// "ItemVariationImagesMapping" must match the collection field on ItemVariationEntity.
			// ItemVariation is the PK side, with ItemVariationDBID as the FK.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ItemVariationImagesMapping", true, ItemVariationFields.ID, ItemVariationImagesMappingFields.ItemVariationDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemVariationEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Dbuser.ID - ItemVariation.DbUserID
		/// </summary>
		public virtual IEntityRelation DbuserEntityUsingDbUserID
		{
			// string.Empty means ItemVariationEntity has no Dbuser navigator. Items maps the same
			// kind of relation as "Dbuser".
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, DbuserFields.ID, ItemVariationFields.DbUserID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemVariationEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Environment.ID - ItemVariation.EnvironmentID
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, EnvironmentFields.ID, ItemVariationFields.EnvironmentID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemVariationEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields:
		/// Items.ID - ItemVariation.ItemDBID
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingItemDBID
		{
			// The "Items" navigator is the reverse of the "VariationEntities" collection on
			// ItemsEntity. Both use ItemVariation.ItemDBID, so the two must change together.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Items", false, ItemsFields.ID, ItemVariationFields.ItemDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemVariationEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.ID - ItemVariation.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This maps the "StockItem" navigator through StockItemDBID, the same shape as the
			// Items relation to StockItem.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, StockItemFields.ID, ItemVariationFields.StockItemDBID); }
		}
	
	}
}
