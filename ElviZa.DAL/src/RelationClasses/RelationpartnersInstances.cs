using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relationfactory for the relations in the AddressEntity.</summary>
	public class AddressRelations : RelationFactory
	{
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'DocumentEntityUsingBillingAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation DocumentEntityUsingBillingAddressDBID
		{
			// One address row can be referenced by many documents through BillingAddressDBID; the
			// empty string means the relation has no named navigator on the address side.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, DocumentFields.BillingAddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'DocumentEntityUsingPayPalAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation DocumentEntityUsingPayPalAddressDBID
		{
			// Each document address role (billing, PayPal, seller, shipping, supplier) is a
			// separate relation on its own foreign key, so one address can play several roles.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, DocumentFields.PayPalAddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'DocumentEntityUsingSellerAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation DocumentEntityUsingSellerAddressDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, DocumentFields.SellerAddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'DocumentEntityUsingShippingAddressID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation DocumentEntityUsingShippingAddressID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, DocumentFields.ShippingAddressID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'DocumentEntityUsingSupplierAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation DocumentEntityUsingSupplierAddressDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, DocumentFields.SupplierAddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'EbayuserEntityUsingRegistrationAddressID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation EbayuserEntityUsingRegistrationAddressID
		{
			// Ebay users reference addresses through three separate foreign keys, each defined as
			// its own one-to-many relation.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, EbayuserFields.RegistrationAddressID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'EbayuserEntityUsingSeller_PaymentAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation EbayuserEntityUsingSeller_PaymentAddressDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, EbayuserFields.Seller_PaymentAddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'EbayuserEntityUsingBuyer_ShippingAddressID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation EbayuserEntityUsingBuyer_ShippingAddressID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, EbayuserFields.Buyer_ShippingAddressID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'StockEntityUsingAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation StockEntityUsingAddressDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, StockFields.AddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'TransactionsEntityUsingAddressDBID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation TransactionsEntityUsingAddressDBID
		{
			// Transactions link to addresses through both AddressDBID and ShippingAddressID, so
			// joins must pick the relation that matches the intended column.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, TransactionsFields.AddressDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'TransactionsEntityUsingShippingAddressID'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation TransactionsEntityUsingShippingAddressID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, AddressFields.ID, TransactionsFields.ShippingAddressID); }
		}

	
		/// <summary>Returns a new IEntityRelation object, between AddressEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: Address.EBayUserDBID - Ebayuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEBayUserDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EbayUser", false, new[] { ElviZa.DAL.HelperClasses.EbayuserFields.ID, ElviZa.DAL.HelperClasses.AddressFields.EBayUserDBID }); }
		}
}
	



	/// <summary>Static access class for getting the RelationInfo and other elements for specific relations.</summary>
	/// <remarks>The direct use of this class (e.g. via the RelationPredicateBucket) is discouraged. The re-routed versions via the referenced type should be used instead. </remarks>
	internal static class StaticAddressRelations
	{
		/// <summary>
		/// Each static field builds its relation once at type initialization, so later reads reuse
		/// that single object instead of calling the getter again.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingBillingAddressDBIDStatic = new AddressRelations().DocumentEntityUsingBillingAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingPayPalAddressDBIDStatic = new AddressRelations().DocumentEntityUsingPayPalAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingSellerAddressDBIDStatic = new AddressRelations().DocumentEntityUsingSellerAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingShippingAddressIDStatic = new AddressRelations().DocumentEntityUsingShippingAddressID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingSupplierAddressDBIDStatic = new AddressRelations().DocumentEntityUsingSupplierAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingRegistrationAddressIDStatic = new AddressRelations().EbayuserEntityUsingRegistrationAddressID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingSeller_PaymentAddressDBIDStatic = new AddressRelations().EbayuserEntityUsingSeller_PaymentAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingBuyer_ShippingAddressIDStatic = new AddressRelations().EbayuserEntityUsingBuyer_ShippingAddressID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingAddressDBIDStatic = new AddressRelations().StockEntityUsingAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingAddressDBIDStatic = new AddressRelations().TransactionsEntityUsingAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingShippingAddressIDStatic = new AddressRelations().TransactionsEntityUsingShippingAddressID;
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEBayUserDBIDStatic = new AddressRelations().EbayuserEntityUsingEBayUserDBID;
}
}

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relationfactory for the relations in the ApImagesEntity.</summary>
	public class ApImagesRelations : RelationFactory
	{
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'ApImagesEntity.ApItemdescriptionImagesMappingEntityUsingApImageId - OneToMany'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation ApItemdescriptionImagesMappingEntityUsingApImageId
		{
			// Unlike the address relations, this one names its navigator
			// "ApItemdescriptionImagesMapping", so it is exposed as a navigable collection from
			// the image entity.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApItemdescriptionImagesMapping", true, ApImagesFields.ApImageId, ApItemdescriptionImagesMappingFields.ApImageId);
			}
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'CompanyInfoEntityUsingLogoImageDBID - OneToMany'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation CompanyInfoEntityUsingLogoImageDBID
		{
			// Company info points to an image through LogoImageDBID, which the relation matches
			// against the image key ApImageId.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "CompanyInfo", true, ApImagesFields.ApImageId, CompanyInfoFields.LogoImageDBID);
			}
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'ItemVariationImagesMappingEntityUsingImageDBID - OneToMany'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation ItemVariationImagesMappingEntityUsingImageDBID
		{
			// This relation passes an empty navigator name, unlike its three siblings in this
			// class.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, ApImagesFields.ApImageId, ItemVariationImagesMappingFields.ImageDBID); }
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'ApImagesEntity.StockItemImagesMappingEntityUsingApImageDBID - OneToMany'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation StockItemImagesMappingEntityUsingApImageDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemImagesMapping", true, ApImagesFields.ApImageId, StockItemImagesMappingFields.ApImageDBID);
			}
		}

	}
	



	/// <summary>Static access class for getting the RelationInfo and other elements for specific relations.</summary>
	/// <remarks>The direct use of this class (e.g. via the RelationPredicateBucket) is discouraged. The re-routed versions via the referenced type should be used instead. </remarks>
	internal static class StaticApImagesRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApItemdescriptionImagesMappingEntityUsingApImageIdStatic = new ApImagesRelations().ApItemdescriptionImagesMappingEntityUsingApImageId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyInfoEntityUsingLogoImageDBIDStatic = new ApImagesRelations().CompanyInfoEntityUsingLogoImageDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemVariationImagesMappingEntityUsingImageDBIDStatic = new ApImagesRelations().ItemVariationImagesMappingEntityUsingImageDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemImagesMappingEntityUsingApImageDBIDStatic = new ApImagesRelations().StockItemImagesMappingEntityUsingApImageDBID;
	}
}

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relationfactory for the relations in the ApItemdescriptionImagesMappingEntity.</summary>
	public class ApItemdescriptionImagesMappingRelations : RelationFactory
	{
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'ApItemdescriptionImagesMappingEntity.ApImagesEntityUsingApImageId - ManyToOne'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation ApImagesEntityUsingApImageId
		{
			// The ManyToOne relation is built on the same two fields as the OneToMany on the image
			// side, with the start-entity flag false because the mapping row holds the foreign
			// key.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ApImages", false, ApImagesFields.ApImageId, ApItemdescriptionImagesMappingFields.ApImageId);
			}
		}
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'ApItemdescriptionImagesMappingEntity.ItemsEntityUsingAppItemId - ManyToOne'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation ItemsEntityUsingAppItemId
		{
			// AppItemId on the mapping row refers to the item's ID field; the names differ but
			// this is the key pair used for the join.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Items", false, ItemsFields.ID, ApItemdescriptionImagesMappingFields.AppItemId);
			}
		}

	}
	



	/// <summary>Static access class for getting the RelationInfo and other elements for specific relations.</summary>
	/// <remarks>The direct use of this class (e.g. via the RelationPredicateBucket) is discouraged. The re-routed versions via the referenced type should be used instead. </remarks>
	internal static class StaticApItemdescriptionImagesMappingRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApImagesEntityUsingApImageIdStatic = new ApItemdescriptionImagesMappingRelations().ApImagesEntityUsingApImageId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingAppItemIdStatic = new ApItemdescriptionImagesMappingRelations().ItemsEntityUsingAppItemId;
	}
}

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relationfactory for the relations in the ApItemImagesMappingEntity.</summary>
	public class ApItemImagesMappingRelations : RelationFactory
	{
		/// <summary>Returns an IEntityRelation object with all necessary information to create a relation available to traverse for the relation with name 'ApItemImagesMappingEntity.ItemsEntityUsingAppItemId - ManyToOne'.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation ItemsEntityUsingAppItemId
		{
			// This mapping has only the item relation; it has no relation back to the image entity
			// here.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Items", false, ItemsFields.ID, ApItemImagesMappingFields.AppItemId);
			}
		}

	}
	



	/// <summary>Static access class for getting the RelationInfo and other elements for specific relations.</summary>
	/// <remarks>The direct use of this class (e.g. via the RelationPredicateBucket) is discouraged. The re-routed versions via the referenced type should be used instead. </remarks>
	internal static class StaticApItemImagesMappingRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingAppItemIdStatic = new ApItemImagesMappingRelations().ItemsEntityUsingAppItemId;
	}
}
