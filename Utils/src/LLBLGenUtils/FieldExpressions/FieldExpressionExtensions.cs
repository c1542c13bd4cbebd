using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;


namespace Utils.LLBLGenUtils.FieldExpressions
{
    /// <summary>
    /// Static functions to make a field-based expression with the common functions found in databases, such as Round(), Trim()
    /// </summary>
    public static class FieldExpressionExtensions
    {
        /// <summary>           
        /// Returns Field or Expression + Value. Bij value = 0 wordt de expressie ongewijzigd teruggegeven.
        /// </summary>
        /// <param name="x_Expr">Field/Expression</param>
        /// <param name="x_Value"></param>
        /// <returns></returns>
        public static DbFunctionCall Increase(this IExpression x_Expr, double x_Value)
        {
            return CreateIncreaseExpression(x_Expr, x_Value);
        }

        /// <summary>
        /// Returns Field + Value. Bij value = 0 wordt het veld ongewijzigd teruggegeven.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        public static DbFunctionCall Increase(this IEntityField2 x_Field, double x_Value)
        {
            return CreateIncreaseExpression(x_Field, x_Value);
        }

        /// <summary>
        /// Begrenst de Field/Expression tot het bereik x_Min..x_Max.
        /// </summary>
        /// <param name="x_Expr">Field/Expression</param>
        /// <param name="x_Min">The min.</param>
        /// <param name="x_Max">The max.</param>
        /// <returns></returns>
        public static DbFunctionCall LimitTo(this IExpression x_Expr, double x_Min, double x_Max)
        {
            return CreateLimitToExpression(x_Expr, x_Min, x_Max);
        }

        /// <summary>
        /// Begrenst het veld tot het bereik x_Min..x_Max.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Min">The min.</param>
        /// <param name="x_Max">The max.</param>
        /// <returns></returns>
        public static DbFunctionCall LimitTo(this IEntityField2 x_Field, double x_Min, double x_Max)
        {
            return CreateLimitToExpression(x_Field, x_Min, x_Max);
        }

        /// <summary>
        /// Telt x_Amount eenheden x_Unit op bij de datum in het veld
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Amount">The amount.</param>
        /// <param name="x_Unit">The unit.</param>
        /// <returns></returns>
        public static DbFunctionCall AddDate(this IEntityField2 x_Field, int x_Amount, DateAddUnit x_Unit)
        {
            return CreateDateAddExpression(x_Field, x_Amount, x_Unit);
        }

        /// <summary>
        /// Telt x_Amount eenheden x_Unit op bij de datum in het veld
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Amount">The amount.</param>
        /// <param name="x_Unit">The unit.</param>
        /// <returns></returns>
        public static DbFunctionCall AddDate(this IEntityField2 x_Field, IEntityField2 x_Amount, DateAddUnit x_Unit)
        {
            return CreateDateAddExpression(x_Field, x_Amount, x_Unit);
        }

        /// <summary>
        /// Telt x_Amount eenheden x_Unit op bij de datum in het veld
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Amount">The amount.</param>
        /// <param name="x_Unit">The unit.</param>
        /// <returns></returns>
        public static DbFunctionCall AddDate(this IEntityField2 x_Field, IExpression x_Amount, DateAddUnit x_Unit)
        {
            return CreateDateAddExpression(x_Field, x_Amount, x_Unit);
        }

        /// <summary>
        /// Telt x_Amount eenheden x_Unit op bij de datum in de expressie
        /// </summary>
        /// <param name="x_Expr">The expr.</param>
        /// <param name="x_Amount">The amount.</param>
        /// <param name="x_Unit">The unit.</param>
        /// <returns></returns>
        public static DbFunctionCall AddDate(this IExpression x_Expr, int x_Amount, DateAddUnit x_Unit)
        {
            return CreateDateAddExpression(x_Expr, x_Amount, x_Unit);
        }

        /// <summary>
        /// Telt x_Amount eenheden x_Unit op bij de datum in de expressie
        /// </summary>
        /// <param name="x_Expr">The expr.</param>
        /// <param name="x_Amount">The amount.</param>
        /// <param name="x_Unit">The unit.</param>
        /// <returns></returns>
        public static DbFunctionCall AddDate(this IExpression x_Expr, IEntityField2 x_Amount, DateAddUnit x_Unit)
        {
            return CreateDateAddExpression(x_Expr, x_Amount, x_Unit);
        }

        /// <summary>
        /// Telt x_Amount eenheden x_Unit op bij de datum in de expressie
        /// </summary>
        /// <param name="x_Expr">The expr.</param>
        /// <param name="x_Amount">The amount.</param>
        /// <param name="x_Unit">The unit.</param>
        /// <returns></returns>
        public static DbFunctionCall AddDate(this IExpression x_Expr, IExpression x_Amount, DateAddUnit x_Unit)
        {
            return CreateDateAddExpression(x_Expr, x_Amount, x_Unit);
        }

        /// <summary>
        /// Hulpfunctie van Increase
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        /// <remarks>
        /// Bij value = 0 wordt de input expressie gewoon terug gegeven...
        /// </remarks>
        private static DbFunctionCall CreateIncreaseExpression(object x_FieldOrExpression, double x_Value)
        {
            // A zero increment gives a pass-through "{0}" call, so the caller still gets a
            // DbFunctionCall and the SQL has no "+ 0".
            if (x_Value == 0) return new DbFunctionCall("{0}", new[] { x_FieldOrExpression });

            // The value goes in as a parameter, e.g. value 2.5 gives "(field + @p)" with @p = 2.5.
            return new DbFunctionCall("({0} + {1})", new object[] { x_FieldOrExpression, x_Value });
        }

        /// <summary>
        /// Hulpfunctie van LimitTo
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <param name="x_Min">The min.</param>
        /// <param name="x_Max">The max.</param>
        /// <returns>min(max(field, min), max)</returns>
        private static DbFunctionCall CreateLimitToExpression(object x_FieldOrExpression, double x_Min, double x_Max)
        {
            // Clamps as MINVALUE(MAXVALUE(x, min), max); with min 0 and max 10, -3 becomes 0 and
            // 14 becomes 10. When min > max the result is always max.
            return new DbFunctionCall("MINVALUE(MAXVALUE({0}, {1}), {2})", new object[] { x_FieldOrExpression, x_Min, x_Max });
        }


        /// <summary>
        /// Creates a DbFunctionCall of type 'SubString' on the field
        /// </summary>
        /// <param name="x_Field">The Field.</param>
        /// <param name="x_StartPos">The startpos.</param>
        /// <param name="x_Length">Length of the string</param>
        /// <returns>DbFunctionCall with 3 parameters</returns>
        public static DbFunctionCall Substring(this IEntityField2 x_Field, int x_StartPos, int x_Length)
        {
            return CreateSubStringExpression(x_Field, x_StartPos, x_Length);
        }

        /// <summary>
        /// Creates a DbFunctionCall of type 'SubString' on the expression
        /// </summary>
        /// <param name="x_Expression">The Expression</param>
        /// <param name="x_StartPos">The startpos.</param>
        /// <param name="x_Length">Length of the string</param>
        /// <returns>DbFunctionCall with 3 parameters</returns>
        public static DbFunctionCall Substring(this IExpression x_Expression, int x_StartPos, int x_Length)
        {
            return CreateSubStringExpression(x_Expression, x_StartPos, x_Length);
        }

        /// <summary>
        /// Creëert een cast functie op een Field/Expressie
        /// </summary>
        /// <param name="x_Field">Veldnaam</param>
        /// <param name="x_CastAsDbType"></param>
        /// <param name="x_CharSet"></param>
        /// <param name="x_Collate"></param>
        /// <returns></returns>
        public static DbFunctionCall Cast(this IEntityField2 x_Field, string x_CastAsDbType, string x_CharSet = "", string x_Collate = "")
        {
            return CreateCastExpression(x_Field, x_CastAsDbType, x_CharSet, x_Collate);
        }

        /// <summary>
        /// Creëert een cast functie op een Field/Expressie
        /// </summary>
        /// <param name="x_Expression">Expressie</param>
        /// <param name="x_CastAsDbType"></param>
        /// <param name="x_CharSet"></param>
        /// <param name="x_Collate"></param>
        /// <returns></returns>
        public static DbFunctionCall Cast(this IExpression x_Expression, string x_CastAsDbType, string x_CharSet = "", string x_Collate = "")
        {
            return CreateCastExpression(x_Expression, x_CastAsDbType, x_CharSet, x_Collate);
        }

        /// <summary>
        /// Creëert een coalesce functie op een Field/Expressie
        /// </summary>
        /// <param name="x_Field">Veldnaam</param>
        /// <param name="x_DBNullValue"></param>
        /// <returns></returns>
        public static DbFunctionCall Coalesce(this IEntityField2 x_Field, object x_DBNullValue)
        {
            return CreateCoalesceExpression(x_Field, x_DBNullValue);
        }

        /// <summary>
        /// Creëert een coalesce functie op een Field/Expressie
        /// </summary>
        /// <param name="x_Expression">Expressie</param>
        /// <param name="x_DBNullValue"></param>
        /// <returns></returns>
        public static DbFunctionCall Coalesce(this IExpression x_Expression, object x_DBNullValue)
        {
            return CreateCoalesceExpression(x_Expression, x_DBNullValue);
        }

        /// <summary>
        /// Selects the maximum of x_Value and the field
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns>The field value, but not less than x_Value</returns>
        public static DbFunctionCall NotLessThan(this IEntityField2 x_Field, decimal x_Value)
        {
            return CreateMaxValueExpression(x_Field, x_Value);
        }

        /// <summary>
        /// Selects the maximum of x_Value and the expressie
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns>The expression value, but not less than x_Value</returns>
        public static DbFunctionCall NotLessThan(this IExpression x_Expression, decimal x_Value)
        {
            return CreateMaxValueExpression(x_Expression, x_Value);
        }

        /// <summary>
        /// Trims the field. If x_Value is given, that value is trimmed instead of spaces.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        public static DbFunctionCall Trim(this IEntityField2 x_Field, string x_Value)
        {
            return CreateTrimExpression(x_Field, x_Value);
        }
        /// <summary>
        /// Trims the expression. If x_Value is given, that value is trimmed instead of spaces.
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        public static DbFunctionCall Trim(this IExpression x_Expression, string x_Value)
        {
            return CreateTrimExpression(x_Expression, x_Value);
        }

        /// <summary>
        /// Removes leading and trailing line breaks from the field.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <returns></returns>
        public static DbFunctionCall TrimNewLine(this IEntityField2 x_Field)
        {
            return CreateTrimNewLineExpression(x_Field);
        }

        /// <summary>
        /// Removes leading and trailing line breaks from the expression.
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <returns></returns>
        public static DbFunctionCall TrimNewLine(this IExpression x_Expression)
        {
            return CreateTrimNewLineExpression(x_Expression);
        }

        /// <summary>
        /// Appends the specified value.
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        public static DbFunctionCall Append(this IEntityField2 x_Field, string x_Value)
        {
            return CreateStringConcatExpression(x_Field, x_Value);
        }

        /// <summary>
        /// Appends the specified value.
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        public static DbFunctionCall Append(this IExpression x_Expression, string x_Value)
        {
            return CreateStringConcatExpression(x_Expression, x_Value);
        }

        /// <summary>
        /// Round the specified field to Decimals decimals, using ROUND
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Decimals">The decimals.</param>
        /// <returns></returns>
        public static DbFunctionCall Round(this IEntityField2 x_Field, int x_Decimals)
        {
            return CreateRoundExpression(x_Field, x_Decimals);
        }

        /// <summary>
        /// Round the specified expression to Decimals decimals, using ROUND
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_Decimals">The decimals.</param>
        /// <returns></returns>
        public static DbFunctionCall Round(this IExpression x_Expression, int x_Decimals)
        {
            return CreateRoundExpression(x_Expression, x_Decimals);
        }

        /// <summary>
        /// Round the specified field to Decimals decimals, halves rounded upwards
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Decimals">The decimals.</param>
        /// <returns></returns>
        public static DbFunctionCall CompatibleRound(this IEntityField2 x_Field, int x_Decimals)
        {
            return CreateCompatibleRoundExpression(x_Field, x_Decimals);
        }

        /// <summary>
        /// Round the specified expression to Decimals decimals, halves rounded upwards
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_Decimals">The decimals.</param>
        /// <returns></returns>
        public static DbFunctionCall CompatibleRound(this IExpression x_Expression, int x_Decimals)
        {
            return CreateCompatibleRoundExpression(x_Expression, x_Decimals);
        }

        /// <summary>
        /// Creates a case expression
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_When">When.</param>
        /// <param name="x_Then">Then.</param>
        /// <param name="x_Else">Else.</param>
        /// <returns></returns>
        public static DbFunctionCall Case(this IEntityField2 x_Field, object x_When, object x_Then, object x_Else)
        {
            return CreateCaseExpression(x_Field, x_When, x_Then, x_Else);
        }

        /// <summary>
        /// Creates a case expression
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_When">When.</param>
        /// <param name="x_Then">Then.</param>
        /// <param name="x_Else">Else.</param>
        /// <returns></returns>
        public static DbFunctionCall Case(this IExpression x_Expression, object x_When, object x_Then, object x_Else)
        {
            return CreateCaseExpression(x_Expression, x_When, x_Then, x_Else);
        }

        /// <summary>
        /// Creates a case expression
        /// </summary>
        /// <param name="x_Field">The field.</param>
        /// <param name="x_Map">The Hashtable mappings</param>
        /// <param name="x_Default">The unmapped value = default.</param>
        /// <returns></returns>
        public static DbFunctionCall Case(this IEntityField2 x_Field, Hashtable x_Map, object x_Default = null)
        {
            return CreateCaseExpression(x_Field, x_Map, x_Default);
        }

        /// <summary>
        /// Creates a case expression
        /// </summary>
        /// <param name="x_Expression">The expression.</param>
        /// <param name="x_Map">The Hashtable mappings</param>
        /// <param name="x_Default">The unmapped value = default.</param>
        /// <returns></returns>
        public static DbFunctionCall Case(this IExpression x_Expression, Hashtable x_Map, object x_Default = null)
        {
            return CreateCaseExpression(x_Expression, x_Map, x_Default);
        }


        /// <summary>
        /// Sets up a DbFunctionCall that removes leading and trailing line breaks
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <returns></returns>
        private static DbFunctionCall CreateTrimNewLineExpression(object x_FieldOrExpression)
        {
            // Strips CRLF pairs, then line feeds (10), then carriage returns (13), so leading and
            // trailing CRLFs are removed entirely; ASCII_CHAR and TRIM BOTH must exist in the target SQL dialect.
            return new DbFunctionCall("TRIM(BOTH ASCII_CHAR(13) FROM TRIM(BOTH ASCII_CHAR(10) FROM TRIM(BOTH ASCII_CHAR(13) || ASCII_CHAR(10) FROM {0})))", new[] { x_FieldOrExpression });
        }

        /// <summary>
        /// Sets up a DbFunctionCall with the 'Trim' function
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        private static DbFunctionCall CreateTrimExpression(object x_FieldOrExpression, string x_Value)
        {
            // A null or empty value falls back to a plain TRIM, which removes spaces.
            if (string.IsNullOrEmpty(x_Value))
            {
                return new DbFunctionCall("TRIM({0})", new[] { x_FieldOrExpression });
            }
            // The trim characters go in as parameter {1}, not as SQL text.
            return new DbFunctionCall("TRIM(BOTH {1} FROM {0})", new object[] { x_FieldOrExpression, x_Value });
        }

        /// <summary>
        /// Creates a DbFunctionCall of type 'Case' on the field or expression
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <param name="x_When">When.</param>
        /// <param name="x_Then">Then.</param>
        /// <param name="x_Else">Else.</param>
        /// <returns></returns>
        private static DbFunctionCall CreateCaseExpression(object x_FieldOrExpression, object x_When, object x_Then, object x_Else)
        {
            return new DbFunctionCall("CASE {0} WHEN {1} THEN {2} ELSE {3} END", new[]
                                            {
                                                 x_FieldOrExpression,
                                                 x_When,
                                                 x_Then,
                                                 x_Else
                                             });
        }

        /// <summary>
        /// Creates a DbFunctionCall of type 'Case' on the field or expression
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <param name="x_Map">The map.</param>
        /// <param name="x_Default">The unmapped value = default.</param>
        /// <returns></returns>
        private static DbFunctionCall CreateCaseExpression(object x_FieldOrExpression, Hashtable x_Map, object x_Default)
        {
            // The placeholder numbers follow the parameter count, e.g. two entries give WHEN {1}
            // THEN {2} WHEN {3} THEN {4}, then ELSE {5}.
            StringBuilder l_Pattern = new StringBuilder("CASE {0}");
            List<object> l_Parameters = new List<object> { x_FieldOrExpression };

            // Hashtable enumeration order is not defined, so the WHEN order cannot be relied on.
            foreach (DictionaryEntry l_Entry in x_Map)
            {
                l_Pattern.Append(" WHEN {" + l_Parameters.Count + "}");
                l_Parameters.Add(l_Entry.Key);
                l_Pattern.Append(" THEN {" + l_Parameters.Count + "}");
                l_Parameters.Add(l_Entry.Value);
            }
            // Without a default there is no ELSE, so unmapped values give NULL.
            if (x_Default != null)
            {
                l_Pattern.Append(" ELSE {" + l_Parameters.Count + "}");
                l_Parameters.Add(x_Default);
            }
            l_Pattern.Append(" END");

            return new DbFunctionCall(l_Pattern.ToString(), l_Parameters.ToArray());

        }

        /// <summary>
        /// Sets up a DbFunctionCall with the 'Round' function
        /// </summary>
        /// <param name="x_FieldOrExpression"></param>
        /// <param name="x_Decimals"></param>
        /// <returns></returns>
        private static DbFunctionCall CreateRoundExpression(object x_FieldOrExpression, int x_Decimals)
        {
            // Invariant culture keeps the digits free of culture formatting such as a minus sign
            // variant.
            return new DbFunctionCall("ROUND({0}, " + x_Decimals.ToString(CultureInfo.InvariantCulture) + ")", new[] { x_FieldOrExpression });
        }

        /// <summary>
        /// Sets up a DbFunctionCall that rounds halves upwards
        /// </summary>
        /// <param name="x_FieldOrExpression"></param>
        /// <param name="x_Decimals"></param>
        /// <returns></returns>
        private static DbFunctionCall CreateCompatibleRoundExpression(object x_FieldOrExpression, int x_Decimals)
        {
            string l_Decimals = x_Decimals.ToString(CultureInfo.InvariantCulture);
            // Rounds halves up by shifting the value: 2.345 with 2 decimals becomes FLOOR(234.5 +
            // 0.5) / 100 = 2.35; negative halves also go upward, so -2.345 gives -2.34.
            return new DbFunctionCall("(FLOOR({0} * POWER(10, " + l_Decimals + ") + 0.5) / POWER(10, " + l_Decimals + "))", new[] { x_FieldOrExpression });
        }

        /// <summary>
        /// Sets up a DbFunctionCall that concatenates the value after the field or expression
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression.</param>
        /// <param name="x_Value">The value.</param>
        /// <returns></returns>
        private static DbFunctionCall CreateStringConcatExpression(object x_FieldOrExpression, string x_Value)
        {
            // "||" is the SQL-standard concatenation operator; the appended value goes in as
            // parameter {1}.
            return new DbFunctionCall("({0} || {1})", new object[] { x_FieldOrExpression, x_Value });
        }

        private static DbFunctionCall CreateMaxValueExpression(object x_FieldOrExpression, decimal x_Value)
        {
            return new DbFunctionCall("MAXVALUE({0}, {1})", new object[] { x_FieldOrExpression, x_Value });
        }

        private static DbFunctionCall CreateCoalesceExpression(object x_FieldOrExpression, object x_DBNullValue)
        {
            return new DbFunctionCall("COALESCE({0}, {1})", new[] {
                     x_FieldOrExpression,
                     x_DBNullValue
                });
        }

        /// <summary>
        /// Creëert een cast functie op een Field/Expressie
        /// </summary>
        /// <param name="x_FieldOrExpression">Veldnaam</param>
        /// <param name="x_CastAsDbType"></param>
        /// <param name="x_CharSet"></param>
        /// <param name="x_Collate"></param>
        /// <returns></returns>
        private static DbFunctionCall CreateCastExpression(object x_FieldOrExpression, string x_CastAsDbType, string x_CharSet, string x_Collate)
        {
            foreach (string l_Part in new[] { x_CastAsDbType, x_CharSet, x_Collate })
            {
                // Type, charset and collation are placed into SQL text directly, so only letters,
                // digits, underscore, space, parentheses and commas are allowed, e.g.
                // "VARCHAR(20)".
                if (!string.IsNullOrEmpty(l_Part) && !Regex.IsMatch(l_Part, @"^[A-Za-z0-9_ (),]+$"))
                {
                    throw new ArgumentException("Ongeldige waarde voor cast: " + l_Part);
                }
            }

            switch (Mappings.LLBLGenDbType)
            {
                // This branch uses CONVERT and ignores charset and collation.
                case Mappings.SqlServerType:
                {
                    return new DbFunctionCall("CONVERT(" + x_CastAsDbType + ", {0})", new[] { x_FieldOrExpression });
                }

                case Mappings.MySqlServerType:
                {
                    // This branch is the only one that uses the collation, placed after the
                    // closing CAST parenthesis.
                    return new DbFunctionCall("CAST({0} AS " + x_CastAsDbType
                                              + (string.IsNullOrEmpty(x_CharSet) ? "" : " CHARACTER SET " + x_CharSet) + ")"
                                              + (string.IsNullOrEmpty(x_Collate) ? "" : " COLLATE " + x_Collate), new[] { x_FieldOrExpression });   
                }
                case Mappings.FirebirdServerType:
                {
                    // This branch ignores charset and collation.
                    return new DbFunctionCall("CAST({0} AS " + x_CastAsDbType + ")", new[] { x_FieldOrExpression });
                }
                default:
                {
                    return new DbFunctionCall("CAST({0} AS " + x_CastAsDbType
                                              + (string.IsNullOrEmpty(x_CharSet) ? "" : " CHARACTER SET " + x_CharSet) + ")", new[] { x_FieldOrExpression });
                }
            }
        }

        /// <summary>
        /// Sets up a DbFunctionCall with the 'Substring' function
        /// </summary>
        /// <param name="x_FieldOrExpression">The field or expression</param>
        /// <param name="x_StartPos">The startpos.</param>
        /// <param name="x_Length">Length of the string</param>
        /// <returns></returns>
        private static DbFunctionCall CreateSubStringExpression(object x_FieldOrExpression, int x_StartPos, int x_Length)
        {           
            // Passed as a function name with three arguments: the source, the start position and
            // the length.
            DbFunctionCall subStr = new DbFunctionCall("subString", new object[]
            {
                x_FieldOrExpression,
                x_StartPos,
                x_Length
            });
            return subStr;
        }

        private static DbFunctionCall CreateDateAddExpression(object x_FieldOrExpression, int x_Value, DateAddUnit x_Unit)
        {
            // The unit name becomes SQL text, e.g. Day with 3 gives "DATEADD(DAY, 3, {0})";
            // invariant culture keeps negative amounts such as -3 in plain form.
            return new DbFunctionCall("DATEADD(" + x_Unit.ToString().ToUpperInvariant() + ", " + x_Value.ToString(CultureInfo.InvariantCulture) + ", {0})"
                                      , new[] { x_FieldOrExpression });
        }

        private static DbFunctionCall CreateDateAddExpression(object x_FieldOrExpression, object x_AmountFieldOrExpression, DateAddUnit x_Unit)
        {
            // The amount is placed as parameter {1} before the date argument {0}, in the
            // DATEADD(unit, amount, date) order.
            return new DbFunctionCall("DATEADD(" + x_Unit.ToString().ToUpperInvariant() + ", {1}, {0})"
                                      , new[] { x_FieldOrExpression, x_AmountFieldOrExpression });
        }

        /// <summary>
        /// Creates an IEntityField out of the expression. This field has no field name, it's intended to be used inside queries
        /// </summary>
        /// <param name="x_Expression">Expression.</param>
        /// <param name="x_FieldName">Name of the field (query identifier)</param>
        /// <returns></returns>
        public static EntityField2 ToField(this IExpression x_Expression, string x_FieldName = "")
        {
            return FieldExpression.Create(x_Expression, x_FieldName).ToField2();
        }

        /// <summary>
        /// Date Add Unit
        /// </summary>
        public enum DateAddUnit
        {
#pragma warning disable 1591
            /// <summary>
            /// Member names are written into SQL as upper-case text, so renaming a member changes
            /// the generated unit keyword.
            /// </summary>
            Millisecond,
            Second,
            Minute,
            Hour,
            Day,
            Month,
            Year
#pragma warning restore 1591
        }
    }
}
