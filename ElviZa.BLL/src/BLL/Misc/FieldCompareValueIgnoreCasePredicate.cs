/*
 * Defines an LLBLGen Pro field-to-value comparison predicate whose Value, when read, returns
 * string values lowercased. Every constructor chains down to the last overload, which hands all
 * arguments to the base FieldCompareValuePredicate. Overloads that omit them pass null persistence
 * info, a null object alias and negate false. Overloads without a value argument use the field's
 * CurrentValue, or null when the field itself is null. Only the Value getter changes behavior; the
 * value itself is still stored by the base class.
 */
using System;
using System.Data.SqlTypes;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Remotesoft; 

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// All members other than Value come from FieldCompareValuePredicate unchanged, so every other
    /// behavior of this predicate is the base class's.
    /// </summary>
    [Serializable()]
	[Obfuscation(Feature="renaming", Exclude=true, ApplyToMembers=true, StripAfterObfuscation=true)]
    [ObfuscatorAttribute(Obfuscate=false)]
    public class FieldCompareValueIgnoreCasePredicate : FieldCompareValuePredicate
    {
        #region Class Member Declarations
		#endregion

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate()
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityField field, ComparisonOperator comparisonOperator)
            : this(field, null, comparisonOperator, field?.CurrentValue, null, false)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityField field, ComparisonOperator comparisonOperator, object value)
            : this(field, null, comparisonOperator, value, null, false)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityField field, ComparisonOperator comparisonOperator, object value, bool negate)
            : this(field, null, comparisonOperator, value, null, negate)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityField field, ComparisonOperator comparisonOperator, object value, string objectAlias)
            : this(field, null, comparisonOperator, value, objectAlias, false)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityField field, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
            : this(field, null, comparisonOperator, value, objectAlias, negate)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator)
            : this(field, persistenceInfo, comparisonOperator, field?.CurrentValue, null, false)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value)
            : this(field, persistenceInfo, comparisonOperator, value, null, false)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, bool negate)
            : this(field, persistenceInfo, comparisonOperator, value, null, negate)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias)
            : this(field, persistenceInfo, comparisonOperator, value, objectAlias, false)
        {
        }

        /// <summary> CTor</summary>
        public FieldCompareValueIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
            : base(field, persistenceInfo, comparisonOperator, value, objectAlias, negate)
        {
        }

        /// <summary>
        /// Overrides the base Value. Reads take the value given to a constructor or the setter,
        /// so the predicate compares against the search value, not the field's current value.
        /// </summary>
        public override object Value
        {
            // Lowercasing happens on every read rather than once when the value is set, so a
            // stored "Smith" reads as "smith" each time, while a stored 42 reads as 42.
            get
            {
                // Only strings are lowercased. ToLower uses the current culture, so the result can
                // differ between machine locales.
                if (base.Value is string)
                {
                    // The result is a new string, so the stored value keeps its original case, and
                    // a later change of the current culture changes what this getter returns.
                    return ((string)base.Value).ToLower();
                }
                else
                {
                    // Numbers, dates, null and other non-string values pass through unchanged.
                    return base.Value;
                }
            }
            // Stores the value exactly as given, with no lowercasing, so the base class always
            // holds the original case and only reads through this property see the lowered form.
            set
            {
                base.Value = value;
            }
        }
    }
}
