using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL;


namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class which produces predicates for usage inside a filter(bucket) </summary>
	public partial class PredicateFactory
	{
		#region CompareNull - produces FieldCompareNullPredicate instances
		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(StockItemFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The null argument is not a value to compare against. A null predicate always tests
			// for SQL NULL, so no comparison value is passed. The alias must match the one
			// StockItem was given in the query's relations, or the condition names a table the
			// query does not contain.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// With negate false this becomes IS NULL, and with true it becomes IS NOT NULL. For
			// example, alias "si" with true gives a condition like [si].[column] IS NOT NULL. In
			// this factory, StockItem fields can only be filtered with an alias.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(StockItemDetailFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Without an alias, the condition binds to StockItemDetail under its own table name.
			// That is enough when the query joins this table once.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemDetailFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Leaving out negate is the same as passing false, so the one-argument form always
			// yields IS NULL. This form is the only way to get IS NOT NULL without an alias.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(StockItemDetailFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// An alias is needed when StockItemDetail appears twice in one query, for instance as
			// "d1" and "d2". Each condition must name the alias of the copy it filters, or it
			// binds to neither copy.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemDetailFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Both choices together: "d2" with negate true keeps only rows where the field of that
			// copy holds a value, whatever "d1" holds.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(StockItemIdentifierFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The enum type of the argument picks the overload and with it the entity. A field
			// index from another entity is rejected at compile time instead of filtering the wrong
			// table.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemIdentifierFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// A stored zero or false counts as a value, not as NULL. So negate true matches such
			// rows and negate false does not.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(StockItemIdentifierFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Matches rows where the field of the aliased StockItemIdentifier is NULL. The alias
			// string must be spelled exactly as in the relation that introduced it.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemIdentifierFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Same as the overload above, with negate true inverting the test to IS NOT NULL for
			// that aliased table.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(StockItemImagesMappingFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// After a left join to StockItemImagesMapping, IS NULL on a field that every stored
			// mapping row fills matches only the items that have no mapping row.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemImagesMappingFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// With negate true the same left join keeps only items that do have a mapping row.
			// This is the opposite of the unnegated form.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(StockItemImagesMappingFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias selects which join of StockItemImagesMapping the test applies to, when the
			// mapping table is joined more than once.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(StockItemImagesMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Alias plus negate: for example "img" with true gives [img].[column] IS NOT NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TagFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a Tag field for NULL under the table's own name. Use the alias overloads once
			// Tag is joined under an alias.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true yields IS NOT NULL on the Tag field. negate false gives the same result
			// as the one-argument overload.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TagFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias must be the one used for Tag in the relation collection of the same query,
			// not the table name.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Combines alias and negate. For example, alias "t" with false gives [t].[column] IS
			// NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TagItemMappingFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// On a left-joined TagItemMapping, IS NULL on a field that stored rows always fill
			// finds rows with no tag mapping.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagItemMappingFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true keeps only rows that do have a TagItemMapping row through the join.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TagItemMappingFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias picks which joined copy of TagItemMapping is tested, for queries that join
			// it more than once.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagItemMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// With alias and negate, the IS NOT NULL or IS NULL test applies to that aliased copy
			// alone.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TagOrderMappingFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a TagOrderMapping field for NULL, binding to the table under its own name.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagOrderMappingFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true inverts the test to IS NOT NULL for the TagOrderMapping field.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TagOrderMappingFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// An alias that no relation in the query declares leaves the condition pointing at a
			// table the query does not contain.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagOrderMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// For example, "tom" with true gives [tom].[column] IS NOT NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TagStockItemMappingFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// On a left-joined TagStockItemMapping, IS NULL on a field that stored rows always
			// fill selects stock items with no such mapping.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagStockItemMappingFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true selects the stock items that have at least one joined
			// TagStockItemMapping row.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TagStockItemMappingFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias decides which joined TagStockItemMapping the test belongs to when there
			// are several.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagStockItemMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Alias with negate. The test stays tied to that one aliased copy of the mapping
			// table.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TagTransactionMappingFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a TagTransactionMapping field for NULL under its own table name.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagTransactionMappingFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true yields IS NOT NULL, and false matches the one-argument form.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TagTransactionMappingFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Give the alias exactly as declared in the relation for TagTransactionMapping, or the
			// condition names a table the query lacks.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagTransactionMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// For example, "ttm" with false gives [ttm].[column] IS NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TagUserMappingFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a TagUserMapping field for NULL. A left join plus IS NULL on a field that
			// stored rows always fill finds rows without a mapping.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagUserMappingFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true keeps the rows that do have a joined TagUserMapping.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TagUserMappingFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias selects which copy of TagUserMapping is tested when it is joined more than
			// once.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TagUserMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Both alias and negate: the test applies only to the aliased TagUserMapping.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(TransactionsFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a Transactions field for NULL under the table's own name. This suits a query
			// that includes Transactions once.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TransactionsFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true gives IS NOT NULL. A stored zero amount or false flag is a value, so it
			// passes this test.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(TransactionsFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// With Transactions joined under an alias, the condition has to carry the same alias
			// to bind to it.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(TransactionsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// For example, "tx" with true gives [tx].[column] IS NOT NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(VwEbayUsersFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// VwEbayUsers is filtered like a table. The condition goes into the WHERE clause of
			// the query on the view.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwEbayUsersFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true turns the test on the view column into IS NOT NULL.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(VwEbayUsersFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// An alias is needed when VwEbayUsers appears more than once in the same query.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwEbayUsersFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Alias with negate applies the inverted test to that aliased use of the view only.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(VwExportFeedbacksFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a VwExportFeedbacks column for NULL under the view's own name.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportFeedbacksFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true keeps rows whose view column holds a value. Leaving negate out equals
			// false.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(VwExportFeedbacksFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias must match the one the view was given in the query's relations.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportFeedbacksFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// For example, "fb" with false gives [fb].[column] IS NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(VwExportItemsFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a VwExportItems column for NULL under the view's own name.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportItemsFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true gives IS NOT NULL on the VwExportItems column.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(VwExportItemsFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// An alias binds the condition to one use of VwExportItems when the query contains it
			// more than once.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportItemsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Alias plus negate: the test applies only to the aliased use of the view.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(VwExportOrdersFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// Tests a VwExportOrders column for NULL under the view's own name.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportOrdersFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true inverts the test to IS NOT NULL for the VwExportOrders column.
			return new FieldCompareNullPredicate(field, null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		public static FieldCompareNullPredicate CompareNull(VwExportOrdersFieldIndex indexOfField, string objectAlias)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// The alias must match the one declared for VwExportOrders in the same query.
			return new FieldCompareNullPredicate(field, null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportOrdersFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// For example, "eo" with true gives [eo].[column] IS NOT NULL.
			return new FieldCompareNullPredicate(field, null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		public static FieldCompareNullPredicate CompareNull(VwExportStockItemsFieldIndex indexOfField)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// VwExportStockItems can only be filtered without an alias in this factory, so the
			// condition always binds to the view's own name.
			return new FieldCompareNullPredicate(field, null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to construct a Expression instance</summary>
		/// <param name="indexOfField">The field to execute the comparison on</param>
		/// <param name="negate">flag to indicate that the operator should be !=. </param>
		public static FieldCompareNullPredicate CompareNull(VwExportStockItemsFieldIndex indexOfField, bool negate)
		{
			// this conversion is normally not needed, but there might be cases where the field isn't of the right type (e.g. when it's from an iterator field)
			IEntityFieldCore field = EntityFieldFactory.Create(indexOfField);
			// negate true yields IS NOT NULL. As with the other overloads, false gives the same
			// test as the one-argument form.
			return new FieldCompareNullPredicate(field, null, negate);
		}
		#endregion
	}
}
