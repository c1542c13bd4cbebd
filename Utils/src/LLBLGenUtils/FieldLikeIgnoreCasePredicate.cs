using System;
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Utils.LLBLGenUtils
{
    /// <summary>
    /// Predicate to check if a field matches a pattern, with optional wildcard chars. This like
    /// predicate always does a case insensitive search.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true,
        ApplyToMembers = true)]
    public class FieldLikeIgnoreCasePredicate : FieldLikePredicate
    {
        private bool _UseEscapeChar;

        /// <summary>
        /// Public static flag shared by every instance.
        /// </summary>
        public static bool UseUtf8;

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        public FieldLikeIgnoreCasePredicate()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="pattern">The pattern.</param>
        public FieldLikeIgnoreCasePredicate(IEntityField field, string pattern)
            : base(PrepareFieldForSearching(field, null), pattern)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="objectAlias">The object alias.</param>
        /// <param name="pattern">The pattern.</param>
        public FieldLikeIgnoreCasePredicate(IEntityField field, string objectAlias, string pattern)
            : base(PrepareFieldForSearching(field, objectAlias), pattern)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="pattern">The pattern.</param>
        /// <param name="negate">When set to true, the like is negated</param>
        public FieldLikeIgnoreCasePredicate(IEntityField field, string pattern, bool negate)
            : base(PrepareFieldForSearching(field, null), pattern, negate)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="objectAlias">The object alias.</param>
        /// <param name="pattern">The pattern.</param>
        /// <param name="negate">When set to true, the like is negated</param>
        public FieldLikeIgnoreCasePredicate(IEntityField field, string objectAlias, string pattern, bool negate)
            : base(PrepareFieldForSearching(field, objectAlias), pattern, negate)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="persistenceInfo">The persistence info.</param>
        /// <param name="pattern">The pattern.</param>
        public FieldLikeIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern)
            : base(PrepareFieldForSearching(field, null), persistenceInfo, pattern)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="persistenceInfo">The persistence info.</param>
        /// <param name="objectAlias">The object alias.</param>
        /// <param name="pattern">The pattern.</param>
        public FieldLikeIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, string pattern)
            : base(PrepareFieldForSearching(field, objectAlias), persistenceInfo, pattern)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="persistenceInfo">The persistence info.</param>
        /// <param name="pattern">The pattern.</param>
        /// <param name="negate">When set to true, the like is negated</param>
        /// <param name="x_UseEscapeChar">When set to true, the query tells the database that wildcards in the pattern are escaped</param> 
        public FieldLikeIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate, bool x_UseEscapeChar = false)
            : base(PrepareFieldForSearching(field, null), persistenceInfo, pattern, negate)
        {
            // Only the persistence-info constructors can enable the escape clause; the others
            // always leave it false.
            _UseEscapeChar = x_UseEscapeChar;
        }

        /// <summary>Initializes a new instance of the <see cref="T:FieldLikeIgnoreCasePredicate"/> class.</summary>
        /// <param name="field">The field.</param>
        /// <param name="persistenceInfo">The persistence info.</param>
        /// <param name="objectAlias">The object alias.</param>
        /// <param name="pattern">The pattern.</param>
        /// <param name="negate">When set to true, the like is negated</param>
        /// <param name="x_UseEscapeChar">When set to true, the query tells the database that wildcards in the pattern are escaped</param>
        public FieldLikeIgnoreCasePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, string pattern, bool negate, bool x_UseEscapeChar = false)
            : base(PrepareFieldForSearching(field, objectAlias), persistenceInfo, pattern, negate)
        {
            _UseEscapeChar = x_UseEscapeChar;
        }

        /// <summary>
        /// Gets or sets the pattern. The pattern is stored in upper case.
        /// </summary>
        /// <value>The pattern.</value>
        public override string Pattern
        {
            get
            {
                return base.Pattern;
            }
            set
            {
                // The pattern is upper-cased here and the field is wrapped in UPPER, so both sides
                // match case-insensitively; null stays null.
                base.Pattern = value == null ? null : value.ToUpperInvariant();
            }
        }

        /// <summary>
        /// Prepares the field by applying UPPER to it.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_ObjectAlias">The object alias.</param>
        /// <returns></returns>
        private static IEntityField PrepareFieldForSearching(IEntityField x_Field, string x_ObjectAlias)
        {
            if (!string.IsNullOrEmpty(x_ObjectAlias))
            {
                // The alias is set on the caller's field instance itself, before the field is
                // wrapped.
                x_Field.ObjectAlias = x_ObjectAlias;
            }
            // The wrapper keeps the original field name so the predicate still refers to the same
            // field.
            return new EntityField(x_Field.Name, new DbFunctionCall("UPPER({0})", new object[] { x_Field }));
        }

        /// <summary>
        /// Prepares the field by applying UPPER to it.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_ObjectAlias">The object alias.</param>
        /// <returns></returns>
        private static IEntityFieldCore PrepareFieldForSearching(IEntityFieldCore x_Field, string x_ObjectAlias)
        {
            if (!string.IsNullOrEmpty(x_ObjectAlias))
            {
                x_Field.ObjectAlias = x_ObjectAlias;
            }
            // Same UPPER wrapping for adapter-style fields, returned as EntityField2.
            return new EntityField2(x_Field.Name, new DbFunctionCall("UPPER({0})", new object[] { x_Field }));
        }

        /// <summary>
        /// Creates the query text snippet for this predicate, specific for LIKE fields.
        /// </summary>
        /// <param name="inHavingClause">If set to true, will create query text for an expression in a having clause, otherwise for an expression in a where clause.</param>
        /// <returns>The query text snippet</returns>
        public override string ToQueryText(bool inHavingClause)
        {
            string l_QueryText = base.ToQueryText(inHavingClause);
            // Declares backslash as the escape character, so callers must escape wildcards in the
            // pattern with a backslash.
            return _UseEscapeChar ? l_QueryText + " ESCAPE '\\'" : l_QueryText;
        }
    }
}
