/*
 * Builds LLBLGen null-check predicates for fields of several database views. Each overload turns a
 * view-specific field index enum into an entity field through EntityFieldFactory.Create and wraps
 * it in a new FieldCompareNullPredicate. The overloads differ only in the enum type and in whether
 * they pass an object alias and a negate flag to the predicate constructor. No state is kept
 * between calls, and each call returns a fresh predicate object. The compiler picks the overload
 * from the enum type of the first argument, so the enum also decides which view's field is tested.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Static generic predicate object factory, for all concrete predicate classes in the project.</summary>
	public partial class PredicateFactory
	{
		#region CompareNull-VwExportStockItemsFieldIndex
		
		/// <summary>
		/// Tests the field for IS NULL on an aliased occurrence of the view, which is how the test
		/// is tied to one copy of the view when it is joined more than once; objectAlias reaches
		/// the predicate unchanged. Both overloads in this region take an alias.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportStockItemsFieldIndex indexOfField, string objectAlias)
		{
			// The null second argument is not a value to compare against; the predicate type
			// itself expresses the null test.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Same as the alias form, but negate true turns the condition into IS NOT NULL, so the
		/// predicate then matches rows where the field holds a value on the aliased view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportStockItemsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// Neither the index nor the alias is checked here; whatever the caller passes goes
			// straight into the predicate constructor.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwExportStockItemsFieldIndex
		#region CompareNull-VwExportTransactionsFieldIndex
		/// <summary>
		/// Plain form with no alias and no negation, giving an IS NULL test on the unaliased view.
		/// A literal 0 converts implicitly to any enum type, so CompareNull(0) would be ambiguous
		/// across these overloads and would not compile; callers must pass a typed enum value.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportTransactionsFieldIndex indexOfField)
		{
			// The two-argument constructor is used, so negation stays at the library default of
			// false.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>
		/// With negate false this builds the same predicate as the one-argument overload; with
		/// negate true it builds IS NOT NULL.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportTransactionsFieldIndex indexOfField, bool negate)
		{
			// The negate flag is passed straight through, so one call site can choose either test
			// at run time instead of branching between two calls.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>
		/// Alias form for the transactions export view; the alias must match the one the field's
		/// view carries in the query for the test to apply to that occurrence.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportTransactionsFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Combines both options: for example, alias "t" with negate true gives a NOT NULL test on
		/// the field of the view aliased "t".
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportTransactionsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwExportTransactionsFieldIndex
		#region CompareNull-VwExportUsersFieldIndex
		/// <summary>
		/// Each view region repeats the same set of shapes (plain, negate, alias, alias plus
		/// negate), and only the enum type changes. A field index of one view therefore cannot be
		/// routed to another view's field by accident.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportUsersFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>
		/// negate false keeps IS NULL and negate true flips it to IS NOT NULL; nothing else about
		/// the predicate changes.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportUsersFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>
		/// The alias is a plain string and is not checked against anything here.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportUsersFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Alias plus negate for the users export view, built the same way as the other
		/// four-argument overloads.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExportUsersFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwExportUsersFieldIndex
		#region CompareNull-VwExtOrderListFieldIndex
		/// <summary>
		/// The Create overload chosen here is the one taking VwExtOrderListFieldIndex, so the field
		/// built belongs to this view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExtOrderListFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>
		/// Equivalent to the plain overload when negate is false.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExtOrderListFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwExtOrderListFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Full form for this view; the alias and negate arguments keep the same order as in the
		/// constructor call below.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwExtOrderListFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwExtOrderListFieldIndex
		#region CompareNull-VwFeedbackFieldIndex
		/// <summary>
		/// Plain IS NULL test on a field of the feedback view, with no alias.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwFeedbackFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>
		/// negate true turns the test into IS NOT NULL on a feedback view field.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwFeedbackFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwFeedbackFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// The alias scopes the test and negate chooses NULL or NOT NULL, the same as in every
		/// other four-argument overload.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwFeedbackFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwFeedbackFieldIndex
		#region CompareNull-VwImageInfoFieldIndex
		/// <summary>
		/// Each call creates a new predicate, so changing one predicate's settings afterwards does
		/// not affect predicates built by earlier calls.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwImageInfoFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwImageInfoFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwImageInfoFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Aliased and optionally negated test for the image info view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwImageInfoFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwImageInfoFieldIndex
		#region CompareNull-VwImageInfoWithThumbnailsFieldIndex
		/// <summary>
		/// This enum is a separate type from VwImageInfoFieldIndex, so fields of the two image
		/// views reach different overloads even when their members share names.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwImageInfoWithThumbnailsFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwImageInfoWithThumbnailsFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwImageInfoWithThumbnailsFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Full form for the thumbnails view; negate false gives IS NULL and true gives IS NOT
		/// NULL.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwImageInfoWithThumbnailsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwImageInfoWithThumbnailsFieldIndex
		#region CompareNull-VwImagesForUploadFieldIndex
		/// <summary>
		/// Plain null test for a field of the upload images view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwImagesForUploadFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwImagesForUploadFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwImagesForUploadFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Alias plus negate for the upload images view, built the same way as the other
		/// four-argument overloads.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwImagesForUploadFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwImagesForUploadFieldIndex
		#region CompareNull-VwItemsFieldIndex
		/// <summary>
		/// Plain null test for a field of the items view, with no alias.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwItemsFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwItemsFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwItemsFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Aliased, optionally negated test for the items view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwItemsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwItemsFieldIndex
		#region CompareNull-VwMailAttachmentInfosFieldIndex
		/// <summary>
		/// Plain null test for the mail attachment info view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwMailAttachmentInfosFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwMailAttachmentInfosFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwMailAttachmentInfosFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Full form for the mail attachment info view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwMailAttachmentInfosFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwMailAttachmentInfosFieldIndex
		#region CompareNull-VwMemberMessagesFieldIndex
		/// <summary>
		/// Plain null test for the member messages view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwMemberMessagesFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwMemberMessagesFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwMemberMessagesFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Aliased, optionally negated test for the member messages view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwMemberMessagesFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwMemberMessagesFieldIndex
		#region CompareNull-VwOrdersFieldIndex
		/// <summary>
		/// Plain null test for the orders view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwOrdersFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwOrdersFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwOrdersFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Full form for the orders view; the alias is needed when that view appears more than once
		/// in a query.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwOrdersFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwOrdersFieldIndex
		#region CompareNull-VwOrphanedTransactionsFieldIndex
		/// <summary>
		/// Plain null test for the orphaned transactions view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwOrphanedTransactionsFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwOrphanedTransactionsFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwOrphanedTransactionsFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Aliased, optionally negated test for the orphaned transactions view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwOrphanedTransactionsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwOrphanedTransactionsFieldIndex
		#region CompareNull-VwStatisticTransactionsFieldIndex
		/// <summary>
		/// Plain null test for the transaction statistics view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwStatisticTransactionsFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwStatisticTransactionsFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwStatisticTransactionsFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Full form for the transaction statistics view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwStatisticTransactionsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwStatisticTransactionsFieldIndex
		#region CompareNull-VwStockItemsFieldIndex
		/// <summary>
		/// Plain null test for the stock items view, which has its own enum type distinct from the
		/// stock items export view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwStockItemsFieldIndex indexOfField)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		public static FieldCompareNullPredicate CompareNull(VwStockItemsFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		public static FieldCompareNullPredicate CompareNull(VwStockItemsFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		
		/// <summary>
		/// Aliased, optionally negated test for the stock items view.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwStockItemsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		#endregion CompareNull-VwStockItemsFieldIndex
		#region CompareNull-VwTransactionsFieldIndex
		/// <summary>
		/// The only overload in this region: an IS NULL test on a transactions view field, with no
		/// alias and no negation.
		/// </summary>
		public static FieldCompareNullPredicate CompareNull(VwTransactionsFieldIndex indexOfField)
		{
			// Uses the same two-argument constructor as the other plain overloads, so negation
			// stays at the library default of false.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		#endregion CompareNull-VwTransactionsFieldIndex
	}
}
