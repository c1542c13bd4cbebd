using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.DAL.FactoryClasses {
	/// <summary>Factory class specialized for predicate creation. Because of the fact that the name of the method to create a predicate expression with differs
	/// per predicate, and using functionality or new functionality should be not too difficult to use, all predicate creation has been included in this factory. 
	/// Therefore using this factory class is the preferred method for predicate creation instead of the constructors of the predicates.<br/><br/>
	/// For predicate usage information, please see the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicate"/> class.
	/// </summary>
	/// <remarks>Use the methods in the predicate factory class in a import using-statement if you want to create long complex statements overseeable without many ( ) elements.</remarks>
	/// <example>See the example in the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicate"/> class.</example>
	public partial class PredicateFactory
	{
		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CategoryFeaturesFieldIndex.CategoryId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CategoryFeaturesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any member of CategoryFeaturesFieldIndex is accepted, not only CategoryId, because
			// the compared column depends solely on indexOfField. The explicit cast fixes the
			// field argument's static type to IEntityFieldCore, and that type decides which
			// constructor overload the compiler binds.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CategoryFeaturesFieldIndex.CategoryId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CategoryFeaturesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// The second constructor argument is always null in this factory. Only the field,
			// operator, value, alias and negate flag vary between overloads. With negate true the
			// operator is inverted, so Equal becomes not equal.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CategoryFeaturesFieldIndex.CategoryId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CategoryFeaturesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias is set on the field itself, so it has to match the alias under which this
			// entity appears elsewhere in the same query. A null or empty alias is passed through
			// unchanged.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CategoryFeaturesFieldIndex.CategoryId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CategoryFeaturesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// This combines the alias and negate overloads. The alias picks which occurrence of
			// the entity is filtered, and negate inverts the operator for that occurrence only.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CommodityGroupFieldIndex.CommodityGroupId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CommodityGroupFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Nothing here checks value against the column's type or rejects null. Whatever object
			// is given goes straight into the predicate, so a mismatch only shows up when the
			// query is built or run.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CommodityGroupFieldIndex.CommodityGroupId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CommodityGroupFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// The operator is not validated here either. Whether a given ComparisonOperator suits
			// this column is left to the predicate and the database.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CommodityGroupFieldIndex.CommodityGroupId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CommodityGroupFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// This overload and the negate overload differ only in the fourth parameter's type.
			// CompareValue(index, op, 5, null) binds here with a null alias, because null cannot
			// convert to bool.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field CommodityGroupFieldIndex.CommodityGroupId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(CommodityGroupFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// Negate here applies to the aliased field's comparison. An index that does not belong
			// to this enum cannot reach this overload without an explicit cast.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field DbuserFieldIndex.DbuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(DbuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// The field is requested from the factory on every call rather than kept in a static.
			// Because of that, aliasing or negating one predicate never touches a field held by
			// another predicate from this class.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field DbuserFieldIndex.DbuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(DbuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// The negate flag changes only the operator's sense, not the value. For example, Equal
			// with value 3 and negate true matches every row whose field is not 3.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field DbuserFieldIndex.DbuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(DbuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias goes into the target field only. The value side carries no alias because
			// it is a plain object, not a field.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field DbuserFieldIndex.DbuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(DbuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// The alias and negate flag are forwarded in the same order the constructor takes
			// them. Swapping the two trailing parameters would not compile, since one is a string
			// and the other is a bool.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EbayuserFieldIndex.EbayuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EbayuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// The enum type of indexOfField alone decides which entity's field is compared. An
			// EbayuserFieldIndex value can only be used through these four overloads.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EbayuserFieldIndex.EbayuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EbayuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// The value is boxed as object, so a numeric literal keeps its C# type, such as int.
			// The literal is not converted to the column's type at this point.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EbayuserFieldIndex.EbayuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EbayuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// Two predicates on the same entity with different aliases filter different joined
			// copies of it. Reusing one alias for both makes them filter the same copy.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EbayuserFieldIndex.EbayuserId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EbayuserFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// Aside from the enum type, this is the same construction as every other
			// alias-and-negate overload in the class. Edits to one overload's body need repeating
			// across all of them to keep behaviour uniform.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EnvironmentFieldIndex.Id
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any EnvironmentFieldIndex member works here, not just Id. The doc text names one
			// field, but the code uses whatever indexOfField holds.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EnvironmentFieldIndex.Id
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// A null value is not rejected here, whatever the negate flag says. How a null
			// compares is left to the predicate.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EnvironmentFieldIndex.Id
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias string is passed as given, with no trimming or case change. It must
			// therefore match the query's alias character for character.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field EnvironmentFieldIndex.Id
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// Negation and aliasing are independent. Either can be combined with any
			// ComparisonOperator the caller passes.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field FeedbacksFieldIndex.FeedbackId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any FeedbacksFieldIndex member can be compared, not only FeedbackId. The cast to
			// IEntityFieldCore keeps overload binding the same as in the other entities' methods.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field FeedbacksFieldIndex.FeedbackId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// Negate true with an ordering operator inverts it as a whole. For example, a
			// greater-than comparison against 10 then matches values of 10 or less.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field FeedbacksFieldIndex.FeedbackId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias selects the feedback occurrence in a query that joins this entity more
			// than once. Without an alias the predicate targets the unaliased occurrence.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field FeedbacksFieldIndex.FeedbackId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// The alias and negate flag reach the constructor in one call, so the field is aliased
			// before the predicate exists. No later step on the field is needed.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemImagesFieldIndex.ItemImageId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any ItemImagesFieldIndex member may be used here. The value is not copied or
			// converted by this method.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

        /// <summary>
        /// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemImagesFieldIndex.ItemImageId
        /// with the value specified. The Field will be compared with the value using the comparison operator specified
        /// </summary>
        /// <param name="indexOfField">Field to use for the comparison.</param>
        /// <param name="operatorToUse">Operator to use for the comparison.</param>
        /// <param name="value">Value to use for the comparison.</param>
        /// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
        /// <returns>Created FieldCompareValuePredicate</returns>
        public static FieldCompareValuePredicate CompareValue(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// Negate only changes the comparison's sense. Ordering inside a larger predicate
			// expression is still up to the caller.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemImagesFieldIndex.ItemImageId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// A misspelt alias here is not detected by this method. The mismatch only appears when
			// the query that uses this predicate is generated.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemImagesFieldIndex.ItemImageId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// This is the same construction as the other alias-and-negate overloads, with only the
			// field index type changed.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemsFieldIndex.ItemId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any ItemsFieldIndex member can be passed, not only ItemId. Because value is an
			// object, a string, a number or null all bind to this overload.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemsFieldIndex.ItemId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// When negate is false, the predicate keeps the operator as given.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemsFieldIndex.ItemId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias is set on the target field. A predicate built here only matches rows when
			// the query defines the same alias for this entity.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemsFieldIndex.ItemId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// Both the optional alias and the negate flag are forwarded unchanged. No default is
			// substituted when the alias is null.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any ItemVariationFieldIndex member is accepted, not only ItemVariationId.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// The negate overload for this entity leaves the value and field untouched. Only the
			// operator's sense differs from the three-argument form.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// Passing null for objectAlias binds here, not to the negate overload, because null
			// cannot convert to bool.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// Alias and negation apply to this entity's field only. Combining this predicate with
			// others does not spread either setting to them.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationImagesMappingFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// The doc text names ItemVariationId, but any ItemVariationImagesMappingFieldIndex
			// member is compared as given.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationImagesMappingFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// Negate with Equal on this mapping's field matches every row whose field holds
			// another value.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationImagesMappingFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias must match the one under which this mapping entity is joined in the query.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ItemVariationImagesMappingFieldIndex.ItemVariationId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// The argument order of field, null, operator, value, alias, negate is the same in
			// every five-parameter overload in this class.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ListingdetailsFieldIndex.ListingId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any ListingdetailsFieldIndex member can be passed, not only ListingId. The value is
			// forwarded without any type check.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

        /// <summary>
        /// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ListingdetailsFieldIndex.ListingId
        /// with the value specified. The Field will be compared with the value using the comparison operator specified
        /// </summary>
        /// <param name="indexOfField">Field to use for the comparison.</param>
        /// <param name="operatorToUse">Operator to use for the comparison.</param>
        /// <param name="value">Value to use for the comparison.</param>
        /// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
        /// <returns>Created FieldCompareValuePredicate</returns>
        public static FieldCompareValuePredicate CompareValue(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// The negate flag is the only difference from the three-argument
			// ListingdetailsFieldIndex overload.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ListingdetailsFieldIndex.ListingId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// An empty alias string is not treated as missing here. It is handed to the predicate
			// exactly as given.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field ListingdetailsFieldIndex.ListingId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// This predicate targets the aliased listing field and carries the inverted operator
			// when negate is true.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field MailAttachmentsFieldIndex.MailAttachmentId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any MailAttachmentsFieldIndex member is accepted, not only MailAttachmentId. The
			// field is requested from the factory anew on each call.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field MailAttachmentsFieldIndex.MailAttachmentId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, bool negate)
		{
			// Negate inverts the operator for this attachment field. The value is passed
			// unchanged.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field MailAttachmentsFieldIndex.MailAttachmentId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias)
		{
			// The alias decides which joined occurrence of the attachment entity this predicate
			// filters.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field MailAttachmentsFieldIndex.MailAttachmentId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <param name="objectAlias">The object alias to set in the target field. Specified as a {param}ObjectAlias{param}.</param>
		/// <param name="negate">Turn the operator into a negatable operator e.g. '==' will be '!=' (not equal to).</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, object value, string objectAlias, bool negate)
		{
			// This follows the same construction as the other alias-and-negate overloads, with
			// only the enum type differing.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value, objectAlias, negate);
		}

		/// <summary>
		/// Creates a new <see cref="FieldCompareValuePredicate"/> instance which is targeted at the specification of field MailFoldersFieldIndex.MailFolderId
		/// with the value specified. The Field will be compared with the value using the comparison operator specified
		/// </summary>
		/// <param name="indexOfField">Field to use for the comparison.</param>
		/// <param name="operatorToUse">Operator to use for the comparison.</param>
		/// <param name="value">Value to use for the comparison.</param>
		/// <returns>Created FieldCompareValuePredicate</returns>
		public static FieldCompareValuePredicate CompareValue(MailFoldersFieldIndex indexOfField, ComparisonOperator operatorToUse, object value)
		{
			// Any MailFoldersFieldIndex member is accepted, not only MailFolderId. Neither the
			// value nor the operator is validated before the predicate is created.
			return new FieldCompareValuePredicate((IEntityFieldCore)EntityFieldFactory.Create(indexOfField), null, operatorToUse, value);
		}
	}
}
