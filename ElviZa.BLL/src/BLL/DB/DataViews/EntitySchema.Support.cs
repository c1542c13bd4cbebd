using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The entity factory, entity kinds, relation and field lookups and older-model fields EntitySchema.cs calls. Its auction and archived-order
// entities are of another DAL generation (auctions, auction archive, sales orders): this DAL has none of their tables, so
// their flag kinds are values outside this DAL's entity types, their fields name no column and no entity definition is
// registered for them (Instance, which looks them up, finds none; nothing in the build asks for it).
namespace ElviZa.BLL.DB.DataViews
{
	public partial class EntitySchema
	{
		/// <summary>
		/// The entity of that name (the document lists' print wrapper names its document type, the print log
		/// LL_Documents): this DAL's entity type of that name (underscores dropped, "Entity" appended), or none.
		/// </summary>
		public static IEntity2 CreateEntityUsingFactory(string x_EntityName)
		{
			EntityType type;
			if (!System.Enum.TryParse(x_EntityName.Replace("_", "") + "Entity", true, out type))
				return null;
			return GeneralEntityFactory.Create(type);
		}
	}

	public static class EntitySchemaEntityTypes
	{
		/// <summary>The older model's entity kinds, combined as flags (Auction | Archived): above every entity type of this DAL
		/// (the values are chosen here).</summary>
		extension(EntityType)
		{
			public static EntityType Auction => (EntityType)(1 << 16);
			public static EntityType SalesOrder => (EntityType)(1 << 17);
			public static EntityType Active => (EntityType)(1 << 20);
			public static EntityType Archived => (EntityType)(1 << 21);
		}
	}

	public static class RelationDefinitions
	{
		/// <summary>The definition of an LLBLGen relation.</summary>
		public static RelationDefinition GetByLLBLGenRelation(IRelation x_Relation)
		{
			return new RelationDefinition(x_Relation);
		}
	}

	public partial class FieldInstance
	{
		/// <summary>A field by its key: no key form is parsed, so none.</summary>
		public static FieldInstance FromString(string x_FieldKey)
		{
			return null;
		}
	}

	/// <summary>The active auctions' fields of the older model: no such table here.</summary>
	public static class AuctionsFields
	{
		public static readonly EntityField2 AuctionCategoryPath = new EntityField2("AuctionCategoryPath", typeof(string));
		public static readonly EntityField2 ArtikelnummerString = new EntityField2("ArtikelnummerString", typeof(string));
		public static readonly EntityField2 Artikelnummer = new EntityField2("Artikelnummer", typeof(int));
		public static readonly EntityField2 TitleString = new EntityField2("TitleString", typeof(string));
	}

	/// <summary>The archived auctions' fields of the older model: no such table here.</summary>
	public static class AuctionArchiveFields
	{
		public static readonly EntityField2 ID_Auction = new EntityField2("ID_Auction", typeof(int));
		public static readonly EntityField2 ArtikelnummerString = new EntityField2("ArtikelnummerString", typeof(string));
		public static readonly EntityField2 Artikelnummer = new EntityField2("Artikelnummer", typeof(int));
		public static readonly EntityField2 TitleString = new EntityField2("TitleString", typeof(string));
	}

	/// <summary>The sales orders' fields of the older model: no such table here.</summary>
	public static class SalesOrderFields
	{
		public static readonly EntityField2 SoldAt = new EntityField2("SoldAt", typeof(System.DateTime));
	}
}
