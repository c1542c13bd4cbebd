using System;
using System.Collections.Generic;

using ElviZa.DAL.HelperClasses;

using log4net;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// Field definition list that can hold ONLY field definitions for a single entity type and provides lookups by key.
    /// </summary>
    public class FieldDefinitionList: IEnumerable<FieldDefinition> 
    {
        #region Declarations

        private Dictionary<string, FieldDefinition> _ByKey = new Dictionary<string, FieldDefinition>();
        
        #endregion

        #region Methods
        /// <summary>
        /// Adds a field definition to the list, raises an exception if a field with the key is already added
        /// </summary>
        /// <param name="x_FieldDefinition">Field definition to add</param>
        public void Add(FieldDefinition x_FieldDefinition)
        {
            // Keys are unique. A repeated key throws here, before the dictionary is touched, so
            // the list is left unchanged when the add fails.
            if (_ByKey.ContainsKey(x_FieldDefinition.Key)) throw new ArgumentException("ListType " + x_FieldDefinition.Key+" is already added");

            _ByKey.Add(x_FieldDefinition.Key, x_FieldDefinition);
        }

        /// <summary>
        /// Return a field definition by the key
        /// </summary>
        /// <param name="x_Key">key to look up</param>
        /// <returns>The field definition, null if it isn't found</returns>
        public FieldDefinition GetByKey(string x_Key)
        {
            // A missing key returns null rather than throwing, so every caller has to check the
            // result for null.
            if (_ByKey.ContainsKey(x_Key)) return _ByKey[x_Key];
            return null;
        }

        /// <summary>
        /// Return a field definition by the field's name, which is its key
        /// </summary>
        public FieldDefinition GetByFieldName(string x_FieldName)
        {
            return GetByKey(x_FieldName);
        }

        /// <summary>
        /// This is a linear scan by caption. If two definitions share a caption, whichever comes
        /// first in dictionary enumeration order wins, and no match returns null.
        /// </summary>
        public FieldDefinition GetByCaption(string x_Caption)
        {
            foreach (KeyValuePair<string, FieldDefinition> kvp in _ByKey)
            {
                if (kvp.Value.Caption == x_Caption) return kvp.Value;
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Number of definitions in the list
        /// </summary>
        public int Count
        {
            get { return _ByKey.Count; }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Get an object that supports enumeration
        /// </summary>
        public IEnumerator<FieldDefinition> GetEnumerator()
        {
            // Enumeration follows the dictionary's value order. BuildResultSetFields relies on
            // this order for column positions.
            return _ByKey.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Get an object that supports enumeration
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _ByKey.Values.GetEnumerator();
        }

        #endregion
    }
}
