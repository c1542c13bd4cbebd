/*
 * Describes one column for XML serialization: its name, primary-key flag, sequence name, the table
 * it depends on, and its .NET type. The Type itself is not serialized; DotNetDataType carries it
 * as a string instead.
 */
using System;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Helpers.DatabaseConverter
{
    public class FieldData : SerializeableObject
    {
        private string _IsDependingOnTable;
        private bool   _IsPrimaryKeyField;
        private string _IdentityValueSequenceName;

        private Type _DataType;

        private string _Name;

        public string IsDependingOnTable { get => _IsDependingOnTable; set => _IsDependingOnTable = value; }
        public string IdentityValueSequenceName { get => _IdentityValueSequenceName; set => _IdentityValueSequenceName = value; }
        public bool   IsPrimaryKeyField { get => _IsPrimaryKeyField; set => _IsPrimaryKeyField = value; }

        public string Name { get => _Name; set => _Name = value; }

        [XmlIgnore]
        public Type   DataType { get => _DataType; set => _DataType = value; }
        
        /// <summary>
        /// Stores FullName and resolves it with Type.GetType. That resolves only types findable
        /// without an assembly name, such as core library types; otherwise the setter leaves
        /// DataType null.
        /// </summary>
        public string DotNetDataType { 
            get => _DataType == null ? null : _DataType.FullName;
            set
            {
                if ( value == null)
                    _DataType = null;
                else
                  _DataType = Type.GetType(value);
            }
        }
    }
}
