/*
 * Pairs a column's source description with its mapped description for XML serialization.
 */
using Utils.DataManipulation;

namespace ElviZa.Helpers.DatabaseConverter
{
    public class FieldMappingData : SerializeableObject
    {
        private FieldData _MappedField;
        private FieldData _SourceField;

        public FieldData SourceField { get => _SourceField; set => _SourceField = value; }
        public FieldData MappedField { get => _MappedField; set => _MappedField = value; }

    }
}
