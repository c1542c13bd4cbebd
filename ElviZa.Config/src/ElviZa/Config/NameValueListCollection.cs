using System.Collections.Generic;

namespace ElviZa.Config
{
    /// <summary>
    /// Collection of name value lists. This is possibly unneeded as a 2dimensional dictionary can be used for this purpose. It is used for storing EBAY Attributes with collection of values.
    /// </summary>
    public class NameValueListCollection<T> : List<NameValueListCollection<T>.Entry>
    {
        /// <summary>
        /// Represents a collection item of the name value list collection.
        /// </summary>
        public class Entry
        {
            /// <summary>
            /// Name of the entry.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Values of the collection.
            /// </summary>
            public List<T> Values { get; set; }
        }
    }
}
