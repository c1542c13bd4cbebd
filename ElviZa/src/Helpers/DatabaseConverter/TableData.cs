/*
 * Describes one table as a name plus its list of source-to-mapped field pairs. Both lookups search
 * by the source side of each mapping.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using Utils.DataManipulation;

namespace ElviZa.Helpers.DatabaseConverter
{
    public class TableData : SerializeableObject
    {
        private string _Name;

        private List<FieldMappingData> _Fields;

        public List<FieldMappingData> Fields { get => _Fields; set => _Fields = value; }

        public FieldMappingData GetField(string x_Name)
        {
            // The name is matched against SourceField, not MappedField. A mapping with a null
            // SourceField throws here.
            return (  from t in Fields where t.SourceField.Name == x_Name select  t).FirstOrDefault();
        }


        /// <summary>
        /// Returns the source name of the first mapping flagged as primary key, so only one key
        /// column is reported. Returns null when none is flagged.
        /// </summary>
        public string GetPrimaryKey()
        {
            FieldMappingData fmd =  (  from t in Fields where t.SourceField.IsPrimaryKeyField select  t).FirstOrDefault();

            if (fmd == null )
                return null;

            return fmd.SourceField.Name;
        }

        public string Name { get => _Name; set => _Name = value; }
    }
}
