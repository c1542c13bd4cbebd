/*
 * Builds LIKE filter predicates for LLBLGen Pro queries, with one group of static overloads for
 * each entity field-index enum in this part of the partial PredicateFactory class. Every overload
 * follows the same path. The enum value goes to EntityFieldFactory.Create, the resulting field is
 * passed as IEntityFieldCore into a new FieldLikePredicate with null as the second argument, and
 * the caller's pattern, optional alias and optional negate flag are forwarded unchanged. The
 * methods share no state, so they can be called in any order. Each call only builds the predicate;
 * it is run later, wherever the caller places it in a filter.
 */
namespace ElviZa.DAL.FactoryClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>A factory for producing <see cref="IPredicate"/> instances of different types on which a filter/predicate expression can be build.</summary>	
	public partial class PredicateFactory
	{
		#region Class Methods

		#region MemberMessageFieldIndex Like methods
		/// <summary>
		/// Only the enum type of indexOfField selects this overload, so any MemberMessageFieldIndex
		/// value lands here. This code adds no wildcards to the pattern, so under SQL LIKE rules
		/// "abc" matches only "abc", while "%abc%" matches any value containing it.
		/// </summary>
		public static FieldLikePredicate Like(MemberMessageFieldIndex indexOfField, string pattern)
		{
			// The second constructor argument is null in every overload of this file. Only the
			// field, pattern, alias and negate flag vary between them.
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		/// <summary>
		/// With negate set to true the test is inverted (NOT LIKE), so rows whose value matches the
		/// pattern are left out. Setting it to false gives the plain LIKE test of the two-argument
		/// overload.
		/// </summary>
		public static FieldLikePredicate Like(MemberMessageFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		/// <summary>
		/// Both string parameters are positional. In Like(idx, "m", "%x%"), "m" becomes objectAlias
		/// and "%x%" becomes the pattern, so swapping them compiles but filters on the wrong text.
		/// The alias ties the field to one aliased occurrence of the entity, which matters when the
		/// same entity is joined more than once.
		/// </summary>
		public static FieldLikePredicate Like(MemberMessageFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// The arguments run alias, pattern, negate, which is the three-argument alias overload
		/// with the flag added at the end. Turning an existing call into its negated form only
		/// needs one more argument.
		/// </summary>
		public static FieldLikePredicate Like(MemberMessageFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region PlaceholderFieldIndex Like methods
		/// <summary>
		/// Placeholder fields get the same four overloads as every other enum here. Adding a new
		/// value to PlaceholderFieldIndex needs no change in this file, because every value of the
		/// enum goes through this overload.
		/// </summary>
		public static FieldLikePredicate Like(PlaceholderFieldIndex indexOfField, string pattern)
		{
			// This code keeps no reference to the field returned by EntityFieldFactory.Create. It
			// is wrapped straight into the returned predicate.
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(PlaceholderFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		/// <summary>
		/// The alias given here must match the alias used for this entity in the query's relations.
		/// If it does not, the predicate points at an entity occurrence the query does not contain.
		/// </summary>
		public static FieldLikePredicate Like(PlaceholderFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// Because this overload differs from the three-argument alias form only by the trailing
		/// bool, a literal true or false is enough to pick it.
		/// </summary>
		public static FieldLikePredicate Like(PlaceholderFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region PromotionalSaleFieldIndex Like methods
		/// <summary>
		/// A PromotionalSaleFieldIndex argument is resolved at compile time to this group. A value
		/// of another field-index enum can never reach it.
		/// </summary>
		public static FieldLikePredicate Like(PromotionalSaleFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		/// <summary>
		/// For example, Like(PromotionalSaleFieldIndex.X, "%test%", true) keeps only rows whose
		/// field does not contain "test".
		/// </summary>
		public static FieldLikePredicate Like(PromotionalSaleFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		/// <summary>
		/// Passing the alias before the pattern keeps the order used by every alias overload in
		/// this file. Code that builds these calls by hand should keep that order.
		/// </summary>
		public static FieldLikePredicate Like(PromotionalSaleFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(PromotionalSaleFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region ResourcesFieldIndex Like methods
		/// <summary>
		/// Resources fields are filtered the same way. The pattern is handed on as given, so any
		/// escaping of % or _ that should match literally has to be done by the caller.
		/// </summary>
		public static FieldLikePredicate Like(ResourcesFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(ResourcesFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		/// <summary>
		/// If an aliased and a non-aliased predicate are built on the same Resources field, they
		/// target different occurrences of the entity in the query.
		/// </summary>
		public static FieldLikePredicate Like(ResourcesFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(ResourcesFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region SellingstatusFieldIndex Like methods
		/// <summary>
		/// LIKE compares text, so these overloads are most meaningful for string-typed
		/// Sellingstatus fields. The code itself accepts any value of the enum.
		/// </summary>
		public static FieldLikePredicate Like(SellingstatusFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		/// <summary>
		/// The negated form is built here rather than by wrapping a plain predicate, so the NOT
		/// travels inside the single returned FieldLikePredicate.
		/// </summary>
		public static FieldLikePredicate Like(SellingstatusFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(SellingstatusFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(SellingstatusFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region ShippingdetailsFieldIndex Like methods
		/// <summary>
		/// The Shippingdetails overloads repeat the pattern-only form. One call produces exactly
		/// one predicate on one field.
		/// </summary>
		public static FieldLikePredicate Like(ShippingdetailsFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(ShippingdetailsFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		/// <summary>
		/// For example, Like(ShippingdetailsFieldIndex.X, "s", "A%") filters the occurrence aliased
		/// "s" on values starting with "A".
		/// </summary>
		public static FieldLikePredicate Like(ShippingdetailsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(ShippingdetailsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region ShopConnectorStockItemMappingsFieldIndex Like methods
		/// <summary>
		/// Mapping entities get LIKE overloads as well, so text columns on
		/// ShopConnectorStockItemMappings can be filtered the same way as on the main entities.
		/// </summary>
		public static FieldLikePredicate Like(ShopConnectorStockItemMappingsFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(ShopConnectorStockItemMappingsFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(ShopConnectorStockItemMappingsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// All four parameters are used as given, and none is checked or defaulted in this method.
		/// </summary>
		public static FieldLikePredicate Like(ShopConnectorStockItemMappingsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region StatisticTransactionFieldIndex Like methods
		/// <summary>
		/// StatisticTransaction fields follow the same scheme. Combining several of these
		/// predicates with AND or OR happens in the caller's predicate expression, not here.
		/// </summary>
		public static FieldLikePredicate Like(StatisticTransactionFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(StatisticTransactionFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		/// <summary>
		/// The alias form lets one query filter two StatisticTransaction occurrences on different
		/// patterns by giving each predicate its own alias.
		/// </summary>
		public static FieldLikePredicate Like(StatisticTransactionFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(StatisticTransactionFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region StockItemFieldIndex Like methods
		/// <summary>
		/// StockItem overloads mirror the other groups. Choosing Like over a comparison predicate
		/// matters only when wildcards are needed.
		/// </summary>
		public static FieldLikePredicate Like(StockItemFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(StockItemFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(StockItemFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// With negate set to true and an alias, only rows of that aliased StockItem occurrence
		/// whose value does not match the pattern remain.
		/// </summary>
		public static FieldLikePredicate Like(StockItemFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region StockItemDetailFieldIndex Like methods
		/// <summary>
		/// StockItemDetail fields resolve here through their own enum type, even where a field name
		/// matches one in the StockItem group.
		/// </summary>
		public static FieldLikePredicate Like(StockItemDetailFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(StockItemDetailFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(StockItemDetailFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(StockItemDetailFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region StockItemIdentifierFieldIndex Like methods
		/// <summary>
		/// StockItemIdentifier values are matched with the raw pattern. Whether the match is
		/// case-sensitive depends on the database's collation, not on this code.
		/// </summary>
		public static FieldLikePredicate Like(StockItemIdentifierFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(StockItemIdentifierFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(StockItemIdentifierFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// This overload returns the predicate directly. Nothing is added to any existing filter by
		/// this call.
		/// </summary>
		public static FieldLikePredicate Like(StockItemIdentifierFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region StockItemImagesMappingFieldIndex Like methods
		/// <summary>
		/// The StockItemImagesMapping group completes the set for the image mapping entity, with
		/// the same four signatures.
		/// </summary>
		public static FieldLikePredicate Like(StockItemImagesMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(StockItemImagesMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(StockItemImagesMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(StockItemImagesMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region TagFieldIndex Like methods
		/// <summary>
		/// Tag fields are filtered the same way. For example, Like(TagFieldIndex.X, "sale%")
		/// matches tags that start with "sale".
		/// </summary>
		public static FieldLikePredicate Like(TagFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(TagFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(TagFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// This is the alias-and-negate form for Tag. It is useful when tags are joined twice and
		/// one occurrence must exclude a pattern.
		/// </summary>
		public static FieldLikePredicate Like(TagFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region TagItemMappingFieldIndex Like methods
		/// <summary>
		/// TagItemMapping is the item-side link entity. Its LIKE overloads work independently of
		/// the Tag group above.
		/// </summary>
		public static FieldLikePredicate Like(TagItemMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(TagItemMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(TagItemMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		public static FieldLikePredicate Like(TagItemMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion

		#region TagOrderMappingFieldIndex Like methods
		/// <summary>
		/// TagOrderMapping is the last group in this part of the class, and it uses the same four
		/// overload shapes as all earlier groups.
		/// </summary>
		public static FieldLikePredicate Like(TagOrderMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern);
		}
		public static FieldLikePredicate Like(TagOrderMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}
		public static FieldLikePredicate Like(TagOrderMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}
		/// <summary>
		/// As in every group, the negate flag is forwarded last. This keeps the constructor
		/// argument order equal to the method's parameter order.
		/// </summary>
		public static FieldLikePredicate Like(TagOrderMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}
		#endregion
		#endregion
	}
}
