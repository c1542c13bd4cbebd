/*
 * Holds one filter condition for a grid column: the column name, a comparison operator and the
 * value as text.
 */
using Infragistics.Win.UltraWinGrid ;

using Utils.DataManipulation ;
using Utils.Collections ;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Summary description for UltraGridColumnFilter.
    /// </summary>
    [global::Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public class UltraGridColumnFilter: SerializeableObject
    {
        public string ColumnName;
        public FilterComparisionOperator FilterOperator;
        public string Value;

        public UltraGridColumnFilter(string x_ColumnName, FilterComparisionOperator x_FilterOperator, string x_Value)
        {
            ColumnName = x_ColumnName;
            FilterOperator = x_FilterOperator;
            Value = x_Value;
        }
        /// <summary>
        /// Leaves every field at its default value, with null strings, so callers must set the
        /// fields afterwards.
        /// </summary>
        public UltraGridColumnFilter()
        {
        }
    }
}
