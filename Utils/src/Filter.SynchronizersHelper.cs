using System.Collections.Generic;
using System.Xml.Serialization;

namespace Utils
{
    // The older filter entry's members ElviZa SynchronizersHelper reads; not saved with the filter.
    public partial class LLBLGenFilter
    {
        /// <summary>The columns the entry searches: its one column.</summary>
        [XmlIgnore]
        public List<string> SearchColumns
        {
            get { return new List<string> { ColumnName }; }
        }

        /// <summary>A second value to search for; kept in memory, nothing sets it.</summary>
        [XmlIgnore]
        public object Value2 { get; set; }
    }
}
