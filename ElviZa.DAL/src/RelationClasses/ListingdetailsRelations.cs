using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Listingdetails. </summary>
	public class ListingdetailsRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ListingdetailsEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields:
		/// Listingdetails.ID - Items.ListingDetailsDBID (1:n)
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingListingDetailsDBID
		{
			// This relation and the one below are built fresh on every get; the static class
			// caches one instance of each.
			get
			{
				// The true flag marks Listingdetails as the primary key side, since the items
				// carry the foreign key.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Items", true, new EntityField2[] { ListingdetailsFields.ID, ItemsFields.ListingDetailsDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ListingdetailsEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Environment.ID - Listingdetails.EnvironmentID (m:1)
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			// The "Environment" name is the navigator used when fetching related data; renaming it
			// must match the entity's property.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Environment", false, new EntityField2[] { EnvironmentFields.ID, ListingdetailsFields.EnvironmentID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticListingdetailsRelations
	{
		/// <summary>CTor.</summary>
		static StaticListingdetailsRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the 1:n relation to Items Entity</summary>
		internal static readonly IEntityRelation ItemsEntityUsingListingDetailsDBIDStatic = new ListingdetailsRelations().ItemsEntityUsingListingDetailsDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Environment Entity</summary>
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new ListingdetailsRelations().EnvironmentEntityUsingEnvironmentID;
	}
}
