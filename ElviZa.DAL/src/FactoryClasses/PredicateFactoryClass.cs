namespace ElviZa.DAL.FactoryClasses
{
	using System;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	/// <summary>
	/// Factory class to produce concrete predicates for usage in the linq provider or in queries. 
	/// </summary> 
	public partial class PredicateFactory
	{
		/// <summary>
		/// ApItemImagesMapping.ApItemIdentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApItemImagesMappingFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// The field filtered on is whichever ApItemImagesMappingFieldIndex member is passed,
			// not only the one named in the summary. Negate true turns IN into NOT IN. The alias
			// must match one used for this entity in the query.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// ApOrders.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrdersFieldIndex indexOfField, params object[] values)
		{
			// Values reach the predicate through params, so the C# binding rules apply. Calling
			// with no values gives an empty, non-null array. An object[] argument is passed on as
			// the values array itself. An int[] or a list is not an object[], so it arrives as a
			// single element holding the whole collection, not as one value per entry. For
			// example, new[] { 3, 5 } gives a values array of length 1.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// ApOrders.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrdersFieldIndex indexOfField, bool negate, params object[] values)
		{
			// A bool first value binds to negate, not to values. CompareRange(index, true)
			// therefore means negate with no values, and CompareRange(index, false, true) means
			// not negated with the list (true). To filter a bit field on bool values, pass them as
			// an explicit object[].
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// ApOrders.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrdersFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// A string first value binds to objectAlias here, not to values. CompareRange(index,
			// "A") picks this overload with "A" as the alias and an empty values array.
			// CompareRange(index, "A", "B") uses alias "A" and the list ("B"). To filter on string
			// values with no alias, pass them as an object[] or cast the first one to object.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// ApOrders.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrdersFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// Alias and negate combine here. With alias "o2", negate true and values 3 and 5, the
			// filter reads roughly o2's field NOT IN (3, 5). The alias must match the alias given
			// to the same entity elsewhere in the query; it lets the filter target one occurrence
			// when the entity appears more than once, as in a self-join. The same string and bool
			// binding rules as the shorter overloads apply to the leading arguments.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// ApOrderSalesMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrderSalesMappingFieldIndex indexOfField, params object[] values)
		{
			// Values are matched for equality against the chosen ApOrderSalesMappingFieldIndex
			// field. A single string or bool first value selects the alias or negate overload
			// below instead of this one.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// ApOrderSalesMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrderSalesMappingFieldIndex indexOfField, bool negate, params object[] values)
		{
			// With negate false this behaves like the values-only overload. A leading bool is
			// always taken as negate here, so bool values must be wrapped in an object[].
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// ApOrderSalesMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrderSalesMappingFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// A leading string is always read as the alias in this overload. CompareRange(index,
			// "x") filters aliased field "x" against an empty list.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// ApOrderSalesMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApOrderSalesMappingFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// Alias and negate are both positional. Swapping their order does not compile into the
			// same call, because the string must come first.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// ApPaymentOrderMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentOrderMappingFieldIndex indexOfField, params object[] values)
		{
			// The field is any ApPaymentOrderMappingFieldIndex member. An int[] argument becomes
			// one element, so spread the values or box them into an object[].
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// ApPaymentOrderMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentOrderMappingFieldIndex indexOfField, bool negate, params object[] values)
		{
			// Negate true yields NOT IN over the given values. A bool first value is consumed as
			// negate, not filtered on.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// ApPaymentOrderMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentOrderMappingFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// The alias ties the field to one occurrence of the mapping entity in the query, and a
			// string first argument always lands here.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// ApPaymentOrderMapping.Apordersidentity - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentOrderMappingFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			// Both the alias and the negation apply to the one field built from indexOfField.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// ApPayments.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentsFieldIndex indexOfField, params object[] values)
		{
			// This overload is chosen only when the first value is neither a string nor a bool.
			// Otherwise the alias or negate overload wins.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// ApPayments.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentsFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// ApPayments.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentsFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// Strings passed after the index are split: the first becomes the alias and the rest
			// become values.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// ApPayments.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApPaymentsFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// Appsettings.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppsettingsFieldIndex indexOfField, params object[] values)
		{
			// Values-only form for any AppsettingsFieldIndex member. A lone string value is taken
			// as an alias by overload resolution.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// Appsettings.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppsettingsFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// Appsettings.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppsettingsFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// Appsettings.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppsettingsFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// AppUsers.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppUsersFieldIndex indexOfField, params object[] values)
		{
			// For AppUsersFieldIndex, each call builds its own field from the index before
			// wrapping it in the predicate.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// AppUsers.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppUsersFieldIndex indexOfField, bool negate, params object[] values)
		{
			// The leading bool is negate. CompareRange(index, true, 1, 2) gives NOT IN (1, 2).
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// AppUsers.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppUsersFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			// Pass the alias that the AppUsers entity carries in the query. A string value meant
			// for filtering must not be first here.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// AppUsers.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(AppUsersFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// ApUploadedImage.ApUploadedimageId - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApUploadedImageFieldIndex indexOfField, params object[] values)
		{
			// An empty values array results when only the index is given, since params never
			// passes null for an omitted list.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// ApUploadedImage.ApUploadedimageId - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApUploadedImageFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// ApUploadedImage.ApUploadedimageId - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApUploadedImageFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// ApUploadedImage.ApUploadedimageId - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ApUploadedImageFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// Categories.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoriesFieldIndex indexOfField, params object[] values)
		{
			// The same overload rules as the other types apply to the CategoriesFieldIndex
			// overloads: a leading string means alias, a leading bool means negate.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// Categories.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoriesFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// Categories.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoriesFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// Categories.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoriesFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// CategoryFeatures.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoryFeaturesFieldIndex indexOfField, params object[] values)
		{
			// For CategoryFeaturesFieldIndex, object[] values pass straight through, and typed
			// arrays arrive as one element.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// CategoryFeatures.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoryFeaturesFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// CategoryFeatures.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoryFeaturesFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// CategoryFeatures.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CategoryFeaturesFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// CommodityGroup.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CommodityGroupFieldIndex indexOfField, params object[] values)
		{
			// A string as the first value of a CommodityGroupFieldIndex filter is read as an
			// alias. Box it as object to filter on it.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// CommodityGroup.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CommodityGroupFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// CommodityGroup.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CommodityGroupFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// CommodityGroup.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(CommodityGroupFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// Dbuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DbuserFieldIndex indexOfField, params object[] values)
		{
			// For DbuserFieldIndex, an explicit object[] is the safe way to pass values of any
			// type.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// Dbuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DbuserFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// Dbuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DbuserFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// Dbuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(DbuserFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// Ebayuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EbayuserFieldIndex indexOfField, params object[] values)
		{
			// A string first value is read as an alias for EbayuserFieldIndex too. Wrap string
			// identifiers in an object[] to keep them as values.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// Ebayuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EbayuserFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// Ebayuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EbayuserFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// Ebayuser.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EbayuserFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// Environment.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EnvironmentFieldIndex indexOfField, params object[] values)
		{
			// In the EnvironmentFieldIndex filters, negate and alias, when wanted, must use the
			// longer overloads rather than being passed among the values.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// Environment.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EnvironmentFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// Environment.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EnvironmentFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// Environment.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(EnvironmentFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// Feedbacks.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(FeedbacksFieldIndex indexOfField, params object[] values)
		{
			// For FeedbacksFieldIndex, any value count works; with zero values the array is empty,
			// not null.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}

		/// <summary>
		/// Feedbacks.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(FeedbacksFieldIndex indexOfField, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, negate, values);
		}

		/// <summary>
		/// Feedbacks.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(FeedbacksFieldIndex indexOfField, string objectAlias, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, values);
		}

		/// <summary>
		/// Feedbacks.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(FeedbacksFieldIndex indexOfField, string objectAlias, bool negate, params object[] values)
		{
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, objectAlias, negate, values);
		}

		/// <summary>
		/// ItemImages.Id - CompareRange predicate. All values defined in values will be used to check on equality with field so WHERE field IN(value1..valueN)
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate CompareRange(ItemImagesFieldIndex indexOfField, params object[] values)
		{
			// Values-only form for ItemImagesFieldIndex. It shares the leading string and bool
			// binding rules of every other values-only overload in this class.
			return new FieldCompareRangePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, values);
		}
	}
}
