using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Parcel. </summary>
	public partial class ParcelRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ParcelEntity and ParcelSNTransMappingEntity over the 1:n relation they have, using the relation between the fields: Parcel.ID - ParcelSNTransMapping.ParcelDBID</summary>
		public virtual IEntityRelation ParcelSNTransMappingEntityUsingParcelDBID
		{
			// The navigator name "ParcelSNTransMapping" is the collection on Parcel. The mapping
			// entity links parcels to transactions, so parcel to transaction takes two hops
			// through it.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ParcelSNTransMapping", true, new[]{ ParcelFields.ID, ParcelSNTransMappingFields.ParcelDBID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between ParcelEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields: Parcel.ShippingNoteDBID - Document.ApAppId</summary>
		public virtual IEntityRelation DocumentEntityUsingShippingNoteDBID
		{
			// This joins to Document.ApAppId rather than Document.ID. The navigator is named
			// "ShippingNote", not "Document".
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ShippingNote", false, new[]{ DocumentFields.ApAppId, ParcelFields.ShippingNoteDBID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticParcelRelations
	{
		/// <summary>
		/// These fields hold one instance per relation for the life of the app domain.
		/// </summary>
		internal static readonly IEntityRelation ParcelSNTransMappingEntityUsingParcelDBIDStatic = new ParcelRelations().ParcelSNTransMappingEntityUsingParcelDBID;
		internal static readonly IEntityRelation DocumentEntityUsingShippingNoteDBIDStatic = new ParcelRelations().DocumentEntityUsingShippingNoteDBID;

		/// <summary>CTor</summary>
		static StaticParcelRelations()
		{
		}
	}
}
