using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ItemVariationImagesMapping. </summary>
	public class ItemVariationImagesMappingRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ItemVariationImagesMappingEntity and ApImagesEntity over the m:1 relation they have, using the relation between the fields:
		/// ApImages.ApImageId - ItemDBItemImages.ImageDBID (m:1)
		/// </summary>
		public virtual IEntityRelation ApImagesEntityUsingImageDBID
		{
			// The field array lists the primary key side first and the foreign key side second;
			// swapping them would reverse the join direction.
			get
			{
				// Each call builds a new relation object, so callers that keep one for reuse take
				// it from the static class below.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ApImages", false, new EntityField2[] { ApImagesFields.ApImageId, ItemVariationImagesMappingFields.ImageDBID });
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ItemVariationImagesMappingEntity and ItemVariationEntity over the m:1 relation they have, using the relation between the fields:
		/// ItemVariation.ID - ItemDBItemImages.ItemVariationDBID (m:1)
		/// </summary>
		public virtual IEntityRelation ItemVariationEntityUsingItemVariationDBID
		{
			// The second field here is the mapping row's foreign key to the variation, so many
			// image rows can point at one variation.
			get
			{
				// The final false marks this side as not holding the primary key, matching the
				// many-to-one direction.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ItemVariation", false, new EntityField2[] { ItemVariationFields.ID, ItemVariationImagesMappingFields.ItemVariationDBID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticItemVariationImagesMappingRelations
	{
		/// <summary>CTor.</summary>
		static StaticItemVariationImagesMappingRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the m:1 relation to ApImages Entity</summary>
		internal static readonly IEntityRelation ApImagesEntityUsingImageDBIDStatic = new ItemVariationImagesMappingRelations().ApImagesEntityUsingImageDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to ItemVariation Entity</summary>
		internal static readonly IEntityRelation ItemVariationEntityUsingItemVariationDBIDStatic = new ItemVariationImagesMappingRelations().ItemVariationEntityUsingItemVariationDBID;
	}
}
