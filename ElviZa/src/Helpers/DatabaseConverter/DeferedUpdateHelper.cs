/*
 * Collects pending field updates, grouped first by table name and then by field name, each holding
 * a primary-key field, its key value and the new value. AddField appends through GetValues, which
 * creates missing buckets on demand. GetTables and GetFields then let a caller walk the groups.
 */
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Helpers.DatabaseConverter
{
    class DeferedUpdateFieldData
    {
        private string _PrimaryKeyField;

        private object _PrimaryKeyValue;

        private object _Value;

        public object Value { get => _Value; set => _Value = value; }
        public object PrimaryKeyValue { get => _PrimaryKeyValue; set => _PrimaryKeyValue = value; }
        public string PrimaryKeyField { get => _PrimaryKeyField; set => _PrimaryKeyField = value; }
    }

    /// <summary>
    /// Duplicate entries for the same key are kept in insertion order; nothing merges them.
    /// </summary>
    class DeferedUpdateHelper
    {
        private Dictionary<string, Dictionary<string, List<DeferedUpdateFieldData>>> _ht = new Dictionary<string, Dictionary<string, List<DeferedUpdateFieldData>>>();
        

        public void AddField(string x_Table, string x_Field, string x_PkField, object x_PkValue, object x_NewValue)
        {
            DeferedUpdateFieldData d = new DeferedUpdateFieldData();
            d.PrimaryKeyField = x_PkField;
            d.PrimaryKeyValue = x_PkValue;
            d.Value = x_NewValue;
            this.GetValues(x_Table,x_Field).Add(d);
        }

        public List<string> GetTables()
        {
            return _ht.Keys.ToList();
        }

        public List<string> GetFields(string x_Table)
        {
            // Unlike GetValues, this does not create the bucket, so an unknown table throws
            // KeyNotFoundException.
            return _ht[x_Table].Keys.ToList();
        }

        /// <summary>
        /// Calling this for a lookup also registers an empty table and field, which then show up in
        /// GetTables and GetFields.
        /// </summary>
        public List<DeferedUpdateFieldData> GetValues(string x_Table, string x_Field)
        {
            if(!_ht.ContainsKey(x_Table))
                _ht[x_Table] = new Dictionary<string, List<DeferedUpdateFieldData>>();
            var t= _ht[x_Table];
            if (!t.ContainsKey(x_Field))
                t[x_Field] = new List<DeferedUpdateFieldData>();
            return t[x_Field];
        }
    }
}
