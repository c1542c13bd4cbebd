using System;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Utils.LLBLGenUtils
{
    /// <summary>
    /// Variant op FieldLikePredicate met ondersteuning voor collate 
    /// </summary>
    public class FieldLikeCollatePredicate : FieldLikePredicate
    {
        #region Class Member Declarations
        private string _Collate;
        private string _EscapeChar;
        #endregion

        #region Class Property Declarations
        public string Collation
        {
            get { return _Collate; }
            set { _Collate = value; }
        }

        public string EscapeChar
        {
            get { return _EscapeChar; }
            set { _EscapeChar = value; }
        }
        #endregion

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_ObjectAlias">The object alias.</param>
        /// <param name="x_Pattern">The pattern.</param>
        /// <param name="x_Collation">The collation.</param>
        /// <param name="x_Negate">When set to true, the like is negated.</param>
        /// <param name="x_EscapeChar">The escape character.</param>
        public FieldLikeCollatePredicate(IEntityField2 x_Field, string x_ObjectAlias, string x_Pattern, string x_Collation, bool x_Negate = false, string x_EscapeChar = "@")
            : base(PrepareField(x_Field, x_ObjectAlias, x_Collation), null, x_Pattern, x_Negate)
        {
            Collation = x_Collation;
            EscapeChar = x_EscapeChar;
        }

        /// <summary>
        /// Voorziet het veld van de opgegeven collate
        /// </summary>
        /// <returns></returns>
        public static IEntityFieldCore PrepareField(IEntityFieldCore x_Field, string x_ObjectAlias, string x_Collation)
        {
            if (string.IsNullOrEmpty(x_Collation))
            {
                return x_Field;
            }
            // The collation is placed in SQL text directly, not as a parameter, so only letters,
            // digits and underscores pass to keep the fragment well formed.
            if (!Regex.IsMatch(x_Collation, "^[A-Za-z0-9_]+$"))
            {
                throw new ArgumentException("Ongeldige collate: " + x_Collation, "x_Collation");
            }
            if (!string.IsNullOrEmpty(x_ObjectAlias))
            {
                // The alias is set on the caller's field instance itself, not on a copy.
                x_Field.ObjectAlias = x_ObjectAlias;
            }

            // Wraps the field as "(field COLLATE name)", so the LIKE compares using that
            // collation.
            return new EntityField2(x_Field.Name, new DbFunctionCall("({0} COLLATE " + x_Collation + ")", new object[] { x_Field }));
        }

        /// <summary>
        /// Creates the query text snippet for this predicate, specific for LIKE fields.
        /// </summary>
        /// <param name="x_InHavingClause">If set to true, will create query text for an expression in a having clause, otherwise for an expression in a where clause.</param>
        /// <returns>The query text snippet</returns>
        public override string ToQueryText(bool x_InHavingClause)
        {
            string l_QueryText = base.ToQueryText(x_InHavingClause);
            // The ESCAPE clause is added only for exactly one character that is not a single
            // quote, because a quote would break the SQL literal.
            if (string.IsNullOrEmpty(EscapeChar) || EscapeChar.Length != 1 || EscapeChar == "'")
            {
                return l_QueryText;
            }
            return l_QueryText + " ESCAPE '" + EscapeChar + "'";
        }
    }
}
