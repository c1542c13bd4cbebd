using System.Collections;

namespace ElviZa.Forms.Edit
{
    /// <summary>
    /// The shipping method mapping editor's dictionary comparison (FCountryTaxDataEditor compares
    /// its settings by it).
    /// </summary>
    public partial class FEditShippingMethodMappingDetailsEditor
    {
        /// <summary>
        /// True when both are null, or both hold the same keys with equal values.
        /// </summary>
        public static bool DictionariesAreEqual(IDictionary x_First, IDictionary x_Second)
        {
            if (x_First == null || x_Second == null)
                return x_First == x_Second;
            if (x_First.Count != x_Second.Count)
                return false;
            foreach (DictionaryEntry l_Entry in x_First)
            {
                if (!x_Second.Contains(l_Entry.Key) || !Equals(l_Entry.Value, x_Second[l_Entry.Key]))
                    return false;
            }
            return true;
        }
    }
}
