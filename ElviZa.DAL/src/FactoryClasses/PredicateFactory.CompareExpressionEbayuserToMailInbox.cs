using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.FactoryClasses
{
	// <summary>Factory to produce various predicates which are (or might) need for DQE construction.</summary>
	public partial class PredicateFactory
	{
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(EbayuserFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// Every overload in this class has the same shape. The enum type of indexOfField picks
			// which EntityFieldFactory.Create overload builds the left-hand field, so a field
			// index always yields a field of its own entity. The cast repeats the parameter's own
			// type and adds no conversion. Nothing is checked before the constructor runs: a null
			// expression, a null alias or an undefined enum value reaches it exactly as given.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((EbayuserFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// Alias and negate are independent arguments, and any combination of them is forwarded
			// unchanged. This overload is the one that sets both in a single call.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((EnvironmentFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// This is the shortest form, with only field, operator and expression. A caller that
			// needs an alias or a negated comparison must use one of the longer overloads for the
			// same enum.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((EnvironmentFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// A bool fourth argument binds here rather than to the string overload.
			// CompareExpression(index, op, expr, true) lands here, but CompareExpression(index,
			// op, expr, null) lands on the alias overload, because null cannot convert to bool.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((EnvironmentFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(EnvironmentFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The alias string is forwarded as given. This method does not check whether it is
			// null, or whether another part of the same query already uses it.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((EnvironmentFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// indexOfField must be a defined member of FeedbacksFieldIndex. An integer cast to
			// that enum type still compiles, and no check for a defined member happens here before
			// Create is called.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((FeedbacksFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// Only the negate flag is added to the three-argument form, so the field keeps
			// whatever alias Create gave it.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((FeedbacksFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The alias applies only to the field built on this line. It does not change the
			// expression on the right-hand side, which goes to the constructor untouched.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((FeedbacksFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(FeedbacksFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// All five caller arguments are forwarded in their original order. The null is placed
			// second, so swapping or dropping it would shift every later argument into the wrong
			// constructor slot.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((FeedbacksFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// The method is static and touches no field of the class. Two calls with the same
			// arguments build two separate predicates from two separate Create calls.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemImagesFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// Passing negate false here gives the same arguments as the three-argument overload,
			// apart from the explicit flag.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemImagesFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The string parameter only selects this overload when the argument is typed as string
			// or is a null literal. A string variable that happens to hold null still binds here.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemImagesFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemImagesFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// A predicate from this overload both aliases the field and negates the operator. Two
			// predicates from this method with different aliases compare the same column of two
			// distinct occurrences of the entity.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemImagesFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// The ItemsFieldIndex overloads start with the full five-argument form. The shorter
			// forms that follow forward the same first four constructor arguments, and only the
			// trailing ones differ.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// Both the field and the operator come straight from the caller. Any combination the
			// constructor rejects is rejected there, not in this method.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// Negation is passed as a flag instead of being built into operatorToUse. Negating an
			// Equal comparison therefore keeps Equal as the operator and sets negate to true.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// Create runs again on every call, so this factory caches nothing between calls for
			// the same index.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// ItemVariationFieldIndex follows the same contract as the other entities. The enum
			// type alone decides which entity the left-hand field belongs to.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// This overload does no work beyond building the field and calling the constructor.
			// Any exception comes from EntityFieldFactory.Create or from the predicate
			// constructor.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// Compared with the three-argument form, this overload only adds the trailing flag.
			// The null persistence slot and argument order stay the same.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// Use this form for an aliased comparison without negation. The negated variant with
			// an alias is the five-argument overload above.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// The mapping entity's index enum gets its own overload set. Its fields are built by
			// the ItemVariationImagesMappingFieldIndex overload of Create, not by the
			// ItemVariationFieldIndex or ItemImagesFieldIndex overloads.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationImagesMappingFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// The expression argument is typed IExpression, so only an IExpression can be passed
			// through this signature, whatever operator is chosen.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationImagesMappingFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// The negate flag is the last argument in both the four-argument and the five-argument
			// forms. Keep that order if a new overload is added.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationImagesMappingFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(ItemVariationImagesMappingFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// Each predicate gets its own field object from Create. An alias set through this call
			// belongs to the new predicate's field and not to any field held by the caller.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ItemVariationImagesMappingFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// ListingdetailsFieldIndex is used exactly as spelled in the enum name. Overload
			// resolution needs that exact type, and an index of any other entity's enum will not
			// bind here.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ListingdetailsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// This overload passes no alias. When the same entity appears more than once in a
			// query, use an alias overload so that the negated comparison targets the intended
			// occurrence.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ListingdetailsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The alias is the fourth constructor argument here and sits before negate in the
			// five-argument overload. Both overloads keep the order field, null, operator,
			// expression, alias.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ListingdetailsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(ListingdetailsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// The full form for this entity forwards everything unchanged. No default is filled
			// in, so the caller owns the value of every argument.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((ListingdetailsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// MailAttachmentsFieldIndex overloads repeat the same four signatures. Adding a
			// signature for one entity and not the others gives the entities different call
			// shapes.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailAttachmentsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// The fourth argument must be a bool to reach this overload. An int or other value
			// type that has no implicit conversion to bool will not compile here.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailAttachmentsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The alias is not compared with any alias already present on the field. It is handed
			// to the constructor as given.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailAttachmentsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailAttachmentsFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// This overload forwards the alias and the negate flag together. Each predicate has
			// its own field, so the alias never carries over to other predicates.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailAttachmentsFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailFoldersFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// The folder entity's field comes from the MailFoldersFieldIndex overload of Create. A
			// mail folder comparison therefore cannot point at a column of another mail table.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailFoldersFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailFoldersFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// Building a negated comparison leaves the caller's ComparisonOperator value
			// unchanged. Only the flag passed to the constructor differs.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailFoldersFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailFoldersFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The alias is useful when MailFolders is joined to itself. Each side of such a join
			// needs its own predicate built with its own alias.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailFoldersFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailFoldersFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// This overload produces the same result as the four-argument alias form when negate
			// is false. Both pass identical first five constructor arguments.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailFoldersFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailInboxFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith)
		{
			// The inbox overloads end the class and follow the same pattern. A new entity added to
			// this factory needs all four signatures for call sites to stay uniform.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailInboxFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailInboxFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, bool negate)
		{
			// The negate flag is forwarded unchanged. This method never inspects or combines it
			// with operatorToUse.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailInboxFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, negate);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailInboxFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias)
		{
			// The null second argument is passed the same way in every overload here, whether or
			// not an alias is given.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailInboxFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias);
		}
		
		
		/// <summary>Creates a new Predicate instance which has to act as a compare expression for two parts at the left-side and right-side.</summary>
		/// <param name="indexOfField">First operand of the comparison is a field in the entity referenced to with the fieldindex.</param>
		/// <param name="operatorToUse">Operator to use in the comparison.</param>
		/// <param name="expressionToCompareWith">Second operand of the comparison, to compare the field referenced with indexOfField with. If the operator is ComparisonOperator.In,
		/// the passed parameter is presumed to be a FieldCollection or an Ilist instance, otherwise it's presumed to be an IExpression instance.</param>
		/// <param name="objectAlias">The object alias to set on the field used in this FieldCompareExpressionPredicate (if it contains a field and the fieldIndex does not already have an
		///object alias. (useful for self-joins)</param>
		/// <param name="negate">Flag to negate the compare operator to use. So when negate is true, operatorToUse will use the negated operator.</param>
		public static FieldCompareExpressionPredicate CompareExpression(MailInboxFieldIndex indexOfField, ComparisonOperator operatorToUse, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			// Full form for the inbox entity: the field comes from its own index, the alias and
			// flag go through unchanged, and nothing is validated before the constructor runs.
			return new FieldCompareExpressionPredicate(EntityFieldFactory.Create((MailInboxFieldIndex)indexOfField), null, operatorToUse, expressionToCompareWith, objectAlias, negate);
		}
	}
}
