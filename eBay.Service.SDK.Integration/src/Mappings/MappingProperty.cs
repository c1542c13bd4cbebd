/*
 * Describes one property inside a mapping. It stores the property's name and type strings, its
 * flags, its null and default values, the names of its convert routines and a data-row name. The
 * class has no constructor and no checks. Every string starts as null and every flag as false
 * until a caller sets it, so readers must handle unset values themselves.
 */
using System;

namespace eBay.Service.SDK.Integration.Mappings
{
    internal class MappingProperty
    {
        private String m_Name;
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        private String m_Type;
        public String Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        private String m_RootType;
        public String RootType
        {
            get { return m_RootType; }
            set { m_RootType = value; }
        }
        private bool m_DirectAssign;
        public bool DirectAssign
        {
            get { return m_DirectAssign; }
            set { m_DirectAssign = value; }
        }
        private bool m_Required;
        public bool Required
        {
            get { return m_Required; }
            set { m_Required = value; }
        }
        private String m_NullSymbol;
        public String NullSymbol
        {
            get { return m_NullSymbol; }
            set { m_NullSymbol = value; }
        }
        private String m_Default;
        public String Default
        {
            get { return m_Default; }
            set { m_Default = value; }
        }
        /// <summary>
        /// The FromDataRowConvert property is backed by the field m_FromDataRowConvertMethod. Keep
        /// both names in mind when you search for its uses.
        /// </summary>
        private String m_FromDataRowConvertMethod;
        public String FromDataRowConvert
        {
            get { return m_FromDataRowConvertMethod; }
            set { m_FromDataRowConvertMethod = value; }
        }
        /// <summary>
        /// ToDataRowConvert works the same way, backed by m_ToDataRowConvertMethod.
        /// </summary>
        private String m_ToDataRowConvertMethod;
        public String ToDataRowConvert
        {
            get { return m_ToDataRowConvertMethod; }
            set { m_ToDataRowConvertMethod = value; }
        }
        private String m_DataRowName;
        public String DataRowName
        {
            get { return m_DataRowName; }
            set { m_DataRowName = value; }
        }
    }
}
