using System.Xml.Serialization;

namespace Utils
{
    /// <summary>
    /// Whether a filter takes part in an export's query (BLL's ExportConfigFilterConverter). Only Always is declared; an
    /// unset filter (0) is not Always.
    /// </summary>
    public enum LLBLGenIncludeInFilter
    {
        Always = 1
    }

    /// <summary>
    /// The export members of a filter that BLL's ExportConfigFilterConverter reads. They are kept in memory only (not
    /// saved with the filter): unset, a filter is not included and names no sub export.
    /// </summary>
    public partial class LLBLGenFilter
    {
        [XmlIgnore]
        public LLBLGenIncludeInFilter FilterIncludeInResult { get; set; }

        [XmlIgnore]
        public string FilterSubExport { get; set; }

        /// <summary>True when the filter has a value to compare with (Value or Values).</summary>
        public bool IsFilterSet()
        {
            return !string.IsNullOrEmpty(Value) || (Values != null && Values.Count > 0);
        }
    }

    public partial class LLBLGenFilterList
    {
        /// <summary>
        /// How the list's filters are joined; kept in memory only. Unset it is And, as the program's other readers of a
        /// filter list join its top level.
        /// </summary>
        public LLBLGenFilterGroupOperator GroupOperator { get; set; } = LLBLGenFilterGroupOperator.And;
    }
}
