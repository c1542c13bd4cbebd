using System.Transactions;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class to produce filter predicates (wrapped in a RelationPredicateBucket object for recursive embedding) to embed in expressions (IPredicateExpression objects) to use in queries, inserts, updates and deletes.</summary>
	public partial class PredicateFactory
	{
		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApOrderSalesMappingFieldIndex indexOfField, string objectAlias)
		{
			// The alias must be the one this entity was given where its relation was added to the
			// query. The field is then bound to that aliased instance. A different string points
			// the test at another instance of the table, or at one the query does not contain.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApOrderSalesMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// With negate set to true, the test on the aliased instance becomes 'is not null'.
			// With false, it is the same predicate the overload without the flag builds. The alias
			// and the flag are passed through as given, with no check in this method.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentOrderMappingFieldIndex indexOfField)
		{
			// Each single-argument overload here takes a different enum type, so the compiler
			// picks the overload from the enum type of the index. A literal 0 converts implicitly
			// to every enum type, so CompareNull(0) matches all of these overloads and fails to
			// compile as ambiguous. Pass a named member instead.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentOrderMappingFieldIndex indexOfField, bool negate)
		{
			// The flag inverts the test inside the predicate itself. One call gives either 'is
			// null' or 'is not null' without wrapping the result in a separate negated expression.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentOrderMappingFieldIndex indexOfField, string objectAlias)
		{
			// A bare null as the second argument binds to this overload, not to the negating one,
			// because null has no conversion to bool. The predicate class decides what a null
			// alias then means, not this method.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentOrderMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// The order is field, null, alias, negate, while the non-aliased form is field, null,
			// negate. In both forms the flag comes last.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentsFieldIndex indexOfField)
		{
			// The second constructor argument is null in every overload of this class. Only the
			// field, the alias and the flag ever vary, so callers have no way to pass anything
			// else through here.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentsFieldIndex indexOfField, bool negate)
		{
			// With true, this keeps payment rows where the field holds any value. With false, it
			// keeps rows where the field is NULL. A stored zero is a value in SQL, so a zero does
			// not match the 'is null' form.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentsFieldIndex indexOfField, string objectAlias)
		{
			// Use this form when payments take part in a query more than once under different
			// aliases. Each aliased copy needs its own predicate carrying its own alias string.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApPaymentsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// Alias and flag are independent. With payments joined under two aliases, the two flag
			// values give four distinct tests on a single payment field.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppsettingsFieldIndex indexOfField)
		{
			// No alias is passed, so the field refers to the settings entity under its own name.
			// If the query uses that entity only under an alias, this form does not target the
			// aliased instance.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppsettingsFieldIndex indexOfField, bool negate)
		{
			// Passing false here produces the same test as the single-argument overload. Passing
			// true produces the 'is not null' form on the same settings field.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppsettingsFieldIndex indexOfField, string objectAlias)
		{
			// Give the exact alias string used when the settings entity's relation was added to
			// the query. This method does not look the alias up or check that it exists.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppsettingsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// The result tests a single settings field and has no operator linking it to other
			// filters. Combining it with other tests happens in the enclosing predicate
			// expression.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppUsersFieldIndex indexOfField)
		{
			// Only one field is tested per call. To require that several user fields are all
			// empty, build one predicate per field and join them in a predicate expression.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppUsersFieldIndex indexOfField, bool negate)
		{
			// The overloads without a flag rely on the constructor default, which the negate
			// documentation describes as no negation. Passing false here gives exactly that 'is
			// null' test.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppUsersFieldIndex indexOfField, string objectAlias)
		{
			// The new operator makes a distinct predicate on every call, even for identical
			// arguments. Two calls never return the same object.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(AppUsersFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// For users joined under an alias, true keeps only rows whose field on that aliased
			// instance is set. False keeps only rows where it is NULL.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApUploadedImageFieldIndex indexOfField)
		{
			// The enum type of the index fixes the entity. An ApUploadedImage field index cannot
			// yield a predicate on another entity's table through this overload.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApUploadedImageFieldIndex indexOfField, bool negate)
		{
			// True selects uploaded-image rows where the field is set. False selects rows where it
			// is NULL, which is the same result as the overload without a flag.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApUploadedImageFieldIndex indexOfField, string objectAlias)
		{
			// Needed when uploaded images appear under an alias. Without the alias, the field
			// binds to the unaliased entity, even if the query only contains the aliased one.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ApUploadedImageFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// The combined form covers an aliased instance and either direction of the test in one
			// call.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoriesFieldIndex indexOfField)
		{
			// This factory keeps no field of its own. Every call asks EntityFieldFactory for the
			// field, so nothing is held between calls.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoriesFieldIndex indexOfField, bool negate)
		{
			// Choosing the direction with a runtime bool lets one call site switch between 'is
			// null' and 'is not null' for a category field without branching.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoriesFieldIndex indexOfField, string objectAlias)
		{
			// When categories are joined to themselves, each side needs its own alias. This
			// overload targets only the side whose alias is passed.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoriesFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// Both the alias and the flag must match the intended side and direction. Swapping
			// either one silently filters the other set of rows.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoryFeaturesFieldIndex indexOfField)
		{
			// The index type selects the category feature entity. Indexes of other entities
			// resolve to their own overloads, never to this one.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoryFeaturesFieldIndex indexOfField, bool negate)
		{
			// True keeps category feature rows where the field is set. False keeps rows where the
			// field is NULL.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoryFeaturesFieldIndex indexOfField, string objectAlias)
		{
			// The alias ties the test to one instance of the category feature entity in a query
			// that names it more than once.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CategoryFeaturesFieldIndex indexOfField, string objectAlias, bool negate)
		{
			// The aliased and negated form. The alias picks the instance, and the flag picks 'is
			// null' or 'is not null'.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CommodityGroupFieldIndex indexOfField)
		{
			// The plain 'is null' test for one commodity group field, bound to the unaliased
			// entity.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CommodityGroupFieldIndex indexOfField, bool negate)
		{
			// False here equals the single-argument overload. True gives the opposite row set.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CommodityGroupFieldIndex indexOfField, string objectAlias)
		{
			// The alias must be one already used for commodity groups in the query's relations.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(CommodityGroupFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(DbuserFieldIndex indexOfField)
		{
			// The same rules apply for the Dbuser entity. There is no alias, the test is 'is
			// null', and the index's enum type picks this overload.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(DbuserFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(DbuserFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(DbuserFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EbayuserFieldIndex indexOfField)
		{
			// Ebayuser fields follow the same pattern. A named index member is required, because a
			// literal 0 matches every single-argument overload.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EbayuserFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EbayuserFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EbayuserFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EnvironmentFieldIndex indexOfField)
		{
			// With no flag and no alias, this gives the plain 'is null' test on one Environment
			// field.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EnvironmentFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EnvironmentFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(EnvironmentFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(FeedbacksFieldIndex indexOfField)
		{
			// Feedback fields follow the same pattern. One field per predicate, combined in an
			// expression when several fields are tested.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(FeedbacksFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(FeedbacksFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(FeedbacksFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemImagesFieldIndex indexOfField)
		{
			// Item image fields follow the same pattern. The null second argument is the same as
			// in every other overload here.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemImagesFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemImagesFieldIndex indexOfField, string objectAlias)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemImagesFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemsFieldIndex indexOfField)
		{
			// Items fields follow the same pattern. With no alias, the field binds to the
			// unaliased items entity.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemsFieldIndex indexOfField, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemsFieldIndex indexOfField, string objectAlias)
		{
			// When items appear under an alias, only rows of that aliased instance are tested.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemVariationFieldIndex indexOfField)
		{
			// ItemVariation fields follow the same pattern, with the single-argument form giving
			// the plain 'is null' test.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}

		/// <summary>Creates a new FieldCompareNullPredicate instance which can be used to produce a 'is null' or 'is not null' predicate which is part of a filter for a query/update/delete statement</summary>
		/// <param name="indexOfField">The field of which the value should be checked if it is null.</param>
		/// <param name="negate">Bool to indicate if negation of the result is required. Optional, using default there is no negation.</param>
		/// <returns>A valid FieldCompareNullPredicate instance</returns>
		public static FieldCompareNullPredicate CompareNull(ItemVariationFieldIndex indexOfField, bool negate)
		{
			// True selects variation rows where the field is set. False selects rows where the
			// field is NULL.
			return new FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}
}
}
