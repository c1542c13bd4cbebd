namespace ElviZa.DAL.FactoryClasses
{
	public partial class PredicateFactory
	{
		#region Class Member Methods

		#region CategoryFeaturesFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CategoryFeaturesFieldIndex indexOfField, System.String pattern)
		{
			// The pattern is passed on exactly as given and no wildcards are added. For example,
			// "abc%" matches values starting with abc, "%abc%" matches values containing it, and
			// "abc" alone matches only abc.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CategoryFeaturesFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// When negate is true the predicate renders as NOT LIKE. Under SQL null logic, rows
			// whose field is NULL match neither LIKE nor NOT LIKE, so negating does not pull them
			// in.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CategoryFeaturesFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The alias comes before the pattern, in this signature and in the constructor. Both
			// are strings, so swapping them still compiles and filters on the wrong text.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CategoryFeaturesFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// Alias and negate combine here. The alias must be the same text given to that entity
			// instance elsewhere in the query, or the condition is tied to a different instance.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // CategoryFeaturesFieldIndex based methods



		#region CommodityGroupFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CommodityGroupFieldIndex indexOfField, System.String pattern)
		{
			// The null fills the persistence-info slot of the constructor. Nothing in this factory
			// supplies it, so the predicate holds only the field produced by EntityFieldFactory.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CommodityGroupFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// Passing false should build the same plain LIKE as the overload without the flag.
			// Only true reverses the operator.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CommodityGroupFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// A call with two string arguments binds to this alias overload. For example,
			// Like(field, "x%", "y") treats "x%" as the alias, not as the pattern.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(CommodityGroupFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// This is the only overload that aliases a CommodityGroup field and negates it
			// together. A self-join needs it when one side must exclude a pattern.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // CommodityGroupFieldIndex based methods



		#region DbuserFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DbuserFieldIndex indexOfField, System.String pattern)
		{
			// The field enum type picks the overload at compile time. A DbuserFieldIndex value
			// always yields a Dbuser field, so entities cannot be mixed by mistake.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DbuserFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// The pattern is not checked for null or empty before it is passed on.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DbuserFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// An alias tells apart two copies of the same entity in one query. Without one, the
			// condition applies to the unaliased instance.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(DbuserFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// In SQL, % matches any run of characters and _ matches exactly one. For example,
			// "a_c" matches abc and aXc but not ac.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // DbuserFieldIndex based methods



		#region EbayuserFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EbayuserFieldIndex indexOfField, System.String pattern)
		{
			// The field is requested from EntityFieldFactory on every call. This factory never
			// caches or shares it between predicates.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EbayuserFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// A literal % or _ in the pattern still acts as a wildcard. For example, "50%" matches
			// 50 followed by anything, not only the text 50%.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EbayuserFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The alias is a plain string with no check here. A mistyped alias is passed on
			// unchanged.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EbayuserFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// A negated, aliased condition keeps NULL rows out as well, because NOT LIKE on NULL
			// is not true.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // EbayuserFieldIndex based methods



		#region EnvironmentFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EnvironmentFieldIndex indexOfField, System.String pattern)
		{
			// An empty pattern does not match everything. A match-all filter needs "%".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EnvironmentFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// The flag only flips LIKE to NOT LIKE. The pattern text itself is not altered in
			// either case.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EnvironmentFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The order is alias first, then pattern, matching the constructor argument order used
			// here.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(EnvironmentFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// Every entity region provides the same four overloads: with or without an alias, each
			// with or without negate. A new entity needs all four for callers to keep the same
			// choices.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // EnvironmentFieldIndex based methods



		#region FeedbacksFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(FeedbacksFieldIndex indexOfField, System.String pattern)
		{
			// Whether matching is case sensitive depends on the database collation, not on this
			// code.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(FeedbacksFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// With negate set to true, "%spam%" keeps rows whose field does not contain spam and
			// is not NULL.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(FeedbacksFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// Use this overload when Feedbacks appears more than once in a query. Otherwise the
			// condition cannot tell the instances apart.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(FeedbacksFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// The alias and the pattern are both strings. Keep them in this order when calling,
			// because the compiler will not catch a swap.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // FeedbacksFieldIndex based methods



		#region ItemImagesFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemImagesFieldIndex indexOfField, System.String pattern)
		{
			// Each call returns a new predicate. Changing one returned object does not affect
			// others built from the same field index.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemImagesFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// A null pattern is passed through without a check, whatever the value of negate.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemImagesFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The alias must match the one used when the ItemImages entity was aliased for the
			// same query.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemImagesFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// NOT LIKE with an alias applies only to the aliased instance. Other instances of
			// ItemImages in the query are not filtered.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // ItemImagesFieldIndex based methods



		#region ItemsFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemsFieldIndex indexOfField, System.String pattern)
		{
			// No trimming or escaping is done on the pattern. Leading or trailing spaces become
			// part of the match.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemsFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// false means LIKE and true means NOT LIKE. No other value changes the operator.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemsFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// Two strings after the field select this alias overload rather than a
			// pattern-plus-flag call.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemsFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// Only this overload negates and aliases an Items field together.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // ItemsFieldIndex based methods



		#region ItemVariationFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationFieldIndex indexOfField, System.String pattern)
		{
			// An ItemVariationFieldIndex argument always yields an ItemVariation field. Choosing
			// the enum is what chooses the entity.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// Negation is stored on the predicate, so it is decided at build time, not at query
			// time.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The alias text is forwarded unchanged and must match the alias used for that
			// ItemVariation instance.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// The alias names which ItemVariation instance is filtered, and negate reverses the
			// test on that instance only.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // ItemVariationFieldIndex based methods



		#region ItemVariationImagesMappingFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationImagesMappingFieldIndex indexOfField, System.String pattern)
		{
			// The pattern needs its own % to match part of a value. Without one, only whole-value
			// matches are found.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationImagesMappingFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// A negated match with an empty pattern keeps every non-empty, non-NULL value.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationImagesMappingFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// For a self-join of the mapping entity, give each side its own alias and call this
			// once per side.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ItemVariationImagesMappingFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// Alias goes before pattern and negate comes last, as in the constructor call.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // ItemVariationImagesMappingFieldIndex based methods



		#region ListingdetailsFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ListingdetailsFieldIndex indexOfField, System.String pattern)
		{
			// The null here is the persistence-info argument, left unset by this factory as in
			// every other overload.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ListingdetailsFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// With negate true, "Draft%" keeps rows whose value does not start with Draft, except
			// NULL rows.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ListingdetailsFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The alias must be the one the query gave the Listingdetails instance this condition
			// belongs to.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(ListingdetailsFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// An alias combined with negation filters only that instance. The unaliased
			// Listingdetails is unaffected.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // ListingdetailsFieldIndex based methods



		#region MailAttachmentsFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailAttachmentsFieldIndex indexOfField, System.String pattern)
		{
			// As elsewhere, the pattern goes in unchanged, so "%.pdf" matches values ending in
			// .pdf.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailAttachmentsFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// A literal underscore in the pattern still matches any single character unless the
			// database escapes it.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailAttachmentsFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// A mistyped alias compiles and is passed on as is. This factory does no alias lookup.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailAttachmentsFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// Both string parameters sit next to each other. Check the order at every call site.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // MailAttachmentsFieldIndex based methods



		#region MailFoldersFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailFoldersFieldIndex indexOfField, System.String pattern)
		{
			// Each call asks EntityFieldFactory for a MailFolders field. Nothing is reused from
			// earlier calls.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailFoldersFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// Negation applies only to this one condition. Combining it with other predicates does
			// not flip those.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailFoldersFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// Use this overload only when MailFolders is aliased in the query.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailFoldersFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// An aliased NOT LIKE still leaves out rows where that instance's field is NULL.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // MailFoldersFieldIndex based methods



		#region MailInboxFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailInboxFieldIndex indexOfField, System.String pattern)
		{
			// An empty pattern matches only empty values. A pattern that matches every row needs
			// "%".
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailInboxFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// The flag reverses only the operator. The pattern text is used the same way in both
			// cases.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailInboxFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// The alias picks which MailInbox instance in the query the field refers to.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailInboxFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// The alias comes first, then the pattern, then the flag. A swapped alias and pattern
			// still compile.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // MailInboxFieldIndex based methods



		#region MailOutboxFieldIndex based methods
		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailOutboxFieldIndex indexOfField, System.String pattern)
		{
			// Case sensitivity of the match follows the database collation for this column.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailOutboxFieldIndex indexOfField, System.String pattern, bool negate)
		{
			// true renders NOT LIKE, and false gives the same result as the overload without a
			// flag.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, pattern, negate);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailOutboxFieldIndex indexOfField, string objectAlias, System.String pattern)
		{
			// A call with two strings after a MailOutboxFieldIndex resolves to this alias
			// overload.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate instance</summary>
		/// <param name="indexOfField">The indexOfField to use within the predicate</param>
		/// <param name="objectAlias">The alias of the object, used in the query, which the field refers to. If you're using self-joins / aliases, use this overload.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="negate">Flag to specify if the operator should be reversed, ie: a LIKE becomes NOT LIKE.</param>
		/// <returns>Ready to use predicate</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate Like(MailOutboxFieldIndex indexOfField, string objectAlias, System.String pattern, bool negate)
		{
			// This overload is needed when one aliased MailOutbox instance must exclude a pattern.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, pattern, negate);
		}

		#endregion // MailOutboxFieldIndex based methods


		#endregion // Class Member Methods
	}
}
