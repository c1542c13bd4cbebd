namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>General purpose Factory for creating Predicate objects which contain FieldCompareExpressionPredicates.<br/><br/></summary>
	public partial class PredicateFactory
	{
		#region Class public Factory methods

		/// <summary>Creates a new FieldCompareExpressionPredicate object with the passed ComparisonOperator and IExpression object. The parameters specified are mere input for the predicate object and there will be no relation between the created object and the parameters specified.</summary>
		/// <param name="indexOfField">Type of VwTransactionsWithoutGivenFbEx field.</param>
		/// <param name="operatorToUse">Operator to use in the compare expression.</param>
		/// <param name="expressionToCompareWith">Expression to use in the predicate at the right side of the compare expression.</param>
		/// <returns>New FieldCompareExpressionPredicate object.</returns>
		/// <remarks>No EntityField objects which belong to an Entity Instance are used by this method: no reference is taken or held.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator operatorToUse, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith)
		{
			// EntityFieldFactory.Create builds a new field for each call, so the predicate never
			// shares a field object with an entity instance or with another predicate. The null
			// second argument is the persistence info, which this factory does not supply.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(indexOfField), null, operatorToUse, expressionToCompareWith);
		}

		/// <summary>Creates a new FieldCompareExpressionPredicate object with the passed ComparisonOperator and IExpression object. The parameters specified are mere input for the predicate object and there will be no relation between the created object and the parameters specified.</summary>
		/// <param name="indexOfField">Type of VwTransactionsWithoutGivenFbEx field.</param>
		/// <param name="operatorToUse">Operator to use in the compare expression.</param>
		/// <param name="expressionToCompareWith">Expression to use in the predicate at the right side of the compare expression.</param>
		/// <param name="negate">When true, the resulting expression will be negated.</param>
		/// <returns>New FieldCompareExpressionPredicate object.</returns>
		/// <remarks>No EntityField objects which belong to an Entity Instance are used by this method: no reference is taken or held.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator operatorToUse, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, bool negate)
		{
			// Same as the three-argument overload, except that negate is passed through. When
			// true, the comparison is wrapped in NOT, so the predicate keeps the rows the plain
			// comparison would drop.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}

		/// <summary>Creates a new FieldCompareExpressionPredicate object with the passed ComparisonOperator and IExpression object. The parameters specified are mere input for the predicate object and there will be no relation between the created object and the parameters specified.</summary>
		/// <param name="indexOfField">Type of VwTransactionsWithoutGivenFbEx field.</param>
		/// <param name="operatorToUse">Operator to use in the compare expression.</param>
		/// <param name="expressionToCompareWith">Expression to use in the predicate at the right side of the compare expression.</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <returns>New FieldCompareExpressionPredicate object.</returns>
		/// <remarks>No EntityField objects which belong to an Entity Instance are used by this method: no reference is taken or held.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator operatorToUse, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias)
		{
			// The alias ties the field to one named occurrence of the view in the query. It must
			// match the alias used in the relations or joins of that query, or the column
			// reference will not resolve to the intended source. With no alias, the field refers
			// to the view without one.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}

		/// <summary>Creates a new FieldCompareExpressionPredicate object with the passed ComparisonOperator and IExpression object. The parameters specified are mere input for the predicate object and there will be no relation between the created object and the parameters specified.</summary>
		/// <param name="indexOfField">Type of VwTransactionsWithoutGivenFbEx field.</param>
		/// <param name="operatorToUse">Operator to use in the compare expression.</param>
		/// <param name="expressionToCompareWith">Expression to use in the predicate at the right side of the compare expression.</param>
		/// <param name="objectAlias">The object alias.</param>
		/// <param name="negate">When true, the resulting expression will be negated.</param>
		/// <returns>New FieldCompareExpressionPredicate object.</returns>
		/// <remarks>No EntityField objects which belong to an Entity Instance are used by this method: no reference is taken or held.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate CompareExpression(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator operatorToUse, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// This overload combines the alias and the negation. The order of the last two
			// arguments matches the library constructor, the alias first and then negate, and the
			// two overloads above are the special cases without one of them.
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate(EntityFieldFactory.Create(indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		#endregion
	}
}
