using System;
using Utils.DataManipulation;

namespace ElviZa.DAL.TypeClasses
{
    /// <summary>
    /// Custom Type Class, as per LLBLGen documentation: "Typed classes are sent through entities. To create a typed class,
    /// create a POCO file with a single class having the same name and namespace as the typed list or view it's used with."
    /// </summary>
    public class ItemVariationInstanceValue : SerializeableObject
    {
        private string _Value = null;
        private string _Key = null;
        /// <summary>
        /// Unlike Value, the key can read back as null, which matches no variation name in the
        /// lookups.
        /// </summary>
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        public string Value
        {
            // A null value reads as empty text, so several unset values share one dictionary key
            // in image grouping.
            get { return _Value ?? ""; }
            set { _Value = value; }
        }
    }
}
