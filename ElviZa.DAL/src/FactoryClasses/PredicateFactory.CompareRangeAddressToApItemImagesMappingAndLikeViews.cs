namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory methods for all sorts of Predicate object instances</summary>
	public partial class PredicateFactory
	{
		/// <summary>Creates a new FieldCompareRangePredicate object with the Address field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the Address field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AddressFieldIndex indexOfField, params object[] values)
		{
			// The values arrive as C# builds the params array. An object[] or string[] argument
			// becomes the list itself, so three entries give three operands. An int[] or a List is
			// not an object[] and becomes one operand holding the whole collection: int[] {1, 2,
			// 3} gives values.Length == 1. A call with no values passes an empty array, not null.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the Address field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the Address field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AddressFieldIndex indexOfField, bool negate, params object[] values)
		{
			// A leading bool binds to negate, not to values. For a bit field, CompareRange(field,
			// true, false) builds NOT IN (false) rather than IN (true, false). Put flags meant as
			// operands into an object[] so the plain overload takes them.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, negate, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the Address field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the Address field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AddressFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// A leading string binds to objectAlias, not to values, because C# prefers the string
			// overload. CompareRange(field, "A", "B") gives alias "A" and the single value "B". To
			// filter on both strings, pass them as one object[] to the plain overload.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the Address field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the Address field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AddressFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// negate comes after objectAlias and before values because params must stay last. A
			// bool right after the alias is read as the flag, so CompareRange(field, "x", true, 5)
			// means alias "x" with NOT IN (5), not three operands.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, negate, values);
		}

		/// <summary>Creates a new FieldCompareRangePredicate object with the ApImages field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApImages field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApImagesFieldIndex indexOfField, params object[] values)
		{
			// The second constructor argument is always null in this class. Every overload
			// therefore differs from its siblings only in the trailing alias, negate and values
			// arguments, and their order decides which constructor is used.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApImages field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApImages field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApImagesFieldIndex indexOfField, bool negate, params object[] values)
		{
			// Under SQL rules a row whose field is NULL passes neither IN nor NOT IN. Negating
			// therefore does not return the complement: such rows drop out of both results.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, negate, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApImages field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApImages field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApImagesFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// objectAlias must be the alias the query gives this table. When one table appears
			// twice, as in a self-join, each predicate has to name the copy it filters. The
			// overloads without an alias never pass one.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApImages field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApImages field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApImagesFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// Alias and negate can be combined. CompareRange(field, "img", true, 1, 2) builds NOT
			// IN (1, 2) on the copy aliased "img".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, negate, values);
		}

		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemdescriptionImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemdescriptionImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemdescriptionImagesMappingFieldIndex indexOfField, params object[] values)
		{
			// The enum parameter type selects this overload. A field index of another table or
			// view is rejected at compile time rather than producing a filter on the wrong table.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemdescriptionImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemdescriptionImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemdescriptionImagesMappingFieldIndex indexOfField, bool negate, params object[] values)
		{
			// Duplicates and order in the list do not change the SQL result: IN (3, 3, 7) selects
			// the same rows as IN (7, 3).
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, negate, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemdescriptionImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemdescriptionImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemdescriptionImagesMappingFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// A null alias still binds here when the first value is not a string, because null
			// converts to string. CompareRange(field, null, 4) passes alias null with the single
			// value 4.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemdescriptionImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemdescriptionImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemdescriptionImagesMappingFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// Each call returns a new predicate. Adding it to one filter, or changing it
			// afterwards, does not touch predicates built by other calls.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, negate, values);
		}

		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemImagesMappingFieldIndex indexOfField, params object[] values)
		{
			// A single object[] argument is passed straight through as the value list. The
			// caller's array is the one the constructor receives.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="negate">If set to true, the predicate will create a NOT IN( ... ).</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemImagesMappingFieldIndex indexOfField, bool negate, params object[] values)
		{
			// As with the Address overloads, a bool value meant as an operand must be wrapped in
			// an object[]. Otherwise it is taken as the negate flag.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, negate, values);
		}
		
		/// <summary>Creates a new FieldCompareRangePredicate object with the ApItemImagesMapping field specified and the values passed in</summary>
		/// <param name="indexOfField">The index of the ApItemImagesMapping field to create the FieldCompareRangePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="values">The values to add as right hand side operands to the expression.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemImagesMappingFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// A string value placed first is read as the alias here too, so string keys for this
			// field must go in an object[].
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, values);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwImagesForUpload field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwImagesForUpload field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwImagesForUploadFieldIndex indexOfField, string pattern)
		{
			// The pattern is passed on as given, and nothing here adds or escapes % or _. Search
			// text that contains % or _ therefore acts as a wildcard, and text without them
			// matches only whole values under SQL LIKE rules.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwImagesForUpload field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwImagesForUpload field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwImagesForUploadFieldIndex indexOfField, string pattern, bool negate)
		{
			// In Like the negate flag comes last, while in CompareRange it sits before the values.
			// A call copied from one family to the other with its arguments in the same order
			// binds to another overload or fails to compile.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwImagesForUpload field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwImagesForUpload field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwImagesForUploadFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// With three arguments the first string is the alias and the second is the pattern.
			// Like(field, "abc%") filters on "abc%", but Like(field, "abc%", "x") treats "abc%" as
			// an alias and matches "x".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwImagesForUpload field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwImagesForUpload field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwImagesForUploadFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// Rows where this view column is NULL satisfy neither LIKE nor NOT LIKE. Flipping
			// negate splits only the non-NULL rows between the two results.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwItems field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwItemsFieldIndex indexOfField, string pattern)
		{
			// The pattern string is not checked. A null pattern compiles and reaches the predicate
			// unchanged.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwItems field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwItemsFieldIndex indexOfField, string pattern, bool negate)
		{
			// negate false is passed on explicitly. The sibling overload without the flag leaves
			// that argument out of the constructor call.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwItems field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwItemsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// Like(field, null, "abc") binds here, because null cannot be a bool. It gives a null
			// alias with pattern "abc".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwItems field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwItemsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// With four arguments the order is alias, pattern, flag. Like(field, "v", "a%", true)
			// builds NOT LIKE 'a%' on the view copy aliased "v".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwMailAttachmentInfos field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMailAttachmentInfos field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMailAttachmentInfosFieldIndex indexOfField, string pattern)
		{
			// Only the enum type separates this from the other views' overloads. The same member
			// name from another view's index enum builds a predicate on that view instead.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwMailAttachmentInfos field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMailAttachmentInfos field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMailAttachmentInfosFieldIndex indexOfField, string pattern, bool negate)
		{
			// A literal true here selects NOT LIKE. Pass a variable when the choice depends on
			// data, so the call stays on this overload.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwMailAttachmentInfos field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMailAttachmentInfos field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMailAttachmentInfosFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// The alias has to match the one given to this view in the query's relations.
			// Otherwise the column is not tied to the aliased copy.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwMailAttachmentInfos field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMailAttachmentInfos field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMailAttachmentInfosFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// The arguments go to the constructor in the same order as the parameters, so keep
			// alias before pattern when editing.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwMemberMessages field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMemberMessages field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMemberMessagesFieldIndex indexOfField, string pattern)
		{
			// To find a fragment anywhere in the text, the caller must wrap it as "%text%".
			// Nothing here does that.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwMemberMessages field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMemberMessages field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMemberMessagesFieldIndex indexOfField, string pattern, bool negate)
		{
			// NOT LIKE 'a%' keeps every non-NULL value that does not start with "a". NULL values
			// are not kept.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwMemberMessages field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMemberMessages field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMemberMessagesFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// Two string arguments always mean pattern then flag only when the second is a bool.
			// Two strings select this alias overload.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwMemberMessages field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwMemberMessages field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwMemberMessagesFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// This is the only Like form for this view that takes both an alias and negate. The
			// flag must stay last.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwOrders field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrders field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrdersFieldIndex indexOfField, string pattern)
		{
			// Under SQL rules, _ stands for exactly one character, so "A_1" matches "AB1" but not
			// "A1".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwOrders field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrders field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrdersFieldIndex indexOfField, string pattern, bool negate)
		{
			// The flag is the last parameter, and the compiler cannot catch a pattern and alias
			// that have been swapped, since both are strings.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwOrders field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrders field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrdersFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// Like(field, "o", "%") matches every non-NULL value of the column in the aliased
			// copy.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwOrders field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrders field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrdersFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// The constructor receives alias, pattern and negate in the order the parameters are
			// declared.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwOrphanedTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrphanedTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrphanedTransactionsFieldIndex indexOfField, string pattern)
		{
			// The pattern is not trimmed or changed before it reaches the predicate.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwOrphanedTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrphanedTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrphanedTransactionsFieldIndex indexOfField, string pattern, bool negate)
		{
			// Negating a pattern such as "%" selects no non-NULL rows, because every such value
			// matches it.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwOrphanedTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrphanedTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrphanedTransactionsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// A null first string binds here as the alias, and the second string is taken as the
			// pattern.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwOrphanedTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwOrphanedTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwOrphanedTransactionsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// The predicate is new on every call, so two calls with the same arguments give two
			// separate objects.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwStatisticTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStatisticTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStatisticTransactionsFieldIndex indexOfField, string pattern)
		{
			// A % used as a wildcard at both ends matches values that contain the fragment
			// anywhere: "%ab%" matches "xaby".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwStatisticTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStatisticTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStatisticTransactionsFieldIndex indexOfField, string pattern, bool negate)
		{
			// true gives NOT LIKE and false gives plain LIKE, as the parameter documentation
			// states.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwStatisticTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStatisticTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStatisticTransactionsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// An alias with no matching aliased copy in the query's relations does not refer to
			// this view's rows.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwStatisticTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStatisticTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStatisticTransactionsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// When alias, pattern and negate are combined, the flag stays last, unlike in
			// CompareRange.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwStockItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStockItems field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStockItemsFieldIndex indexOfField, string pattern)
		{
			// A wildcard character meant literally must be escaped by the caller. This method
			// passes the text on untouched.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwStockItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStockItems field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStockItemsFieldIndex indexOfField, string pattern, bool negate)
		{
			// Filtering with this flag set drops the matching rows and also the rows where the
			// column is NULL.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwStockItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStockItems field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStockItemsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// Keep the alias first. Swapped strings still compile and would filter on the wrong
			// text.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwStockItems field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwStockItems field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwStockItemsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// This overload fixes all three options, so the caller's argument order maps one to
			// one onto the constructor.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsFieldIndex indexOfField, string pattern)
		{
			// "abc%" matches values that start with "abc", including "abc" itself.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsFieldIndex indexOfField, string pattern, bool negate)
		{
			// The flag is not read here. It only selects which constructor receives it.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// The alias binds here whenever both extra arguments are strings, regardless of what
			// the first string contains.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactions field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactions field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// NOT LIKE on the aliased copy keeps its non-NULL rows that do not match.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFb field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFb field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbFieldIndex indexOfField, string pattern)
		{
			// A pattern with no wildcard behaves like an equality test on the whole value, under
			// SQL LIKE rules.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFb field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFb field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbFieldIndex indexOfField, string pattern, bool negate)
		{
			// A literal false gives the same LIKE filter as the two-argument overload, through a
			// different constructor.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFb field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFb field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// The enum type ties the field to this view, and the alias ties it to one copy of that
			// view in the query.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFb field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFb field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// The argument order is alias, pattern, negate, matching the constructor call below.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}

		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFbEx field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFbEx field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, string pattern)
		{
			// The predicate is built from this view's field index only, so an index from the view
			// without the Ex suffix cannot bind here.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFbEx field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFbEx field to create the FieldLikePredicate object for.</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, string pattern, bool negate)
		{
			// Rows with a NULL value in this column satisfy neither the LIKE nor the NOT LIKE
			// built here.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, pattern, negate);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFbEx field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFbEx field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, string objectAlias, string pattern)
		{
			// Two strings select this alias overload, with the first string as the alias and the
			// second as the pattern.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern);
		}
		
		/// <summary>Creates a new FieldLikePredicate object with the VwTransactionsWithoutGivenFbEx field specified and the like_pattern specified.</summary>
		/// <param name="indexOfField">The index of the VwTransactionsWithoutGivenFbEx field to create the FieldLikePredicate object for.</param>
		/// <param name="objectAlias">The object alias to use for the field</param>
		/// <param name="pattern">The pattern to compare the field to.</param>
		/// <param name="negate">If set to true, the predicate will create an NOT LIKE expression, if false it will created a regular LIKE expression</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			// All three options are passed through to the constructor unchanged, with the negate
			// flag last.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(
				(EntityFieldFactory.Create(indexOfField)), null, objectAlias, pattern, negate);
		}
	}
}
