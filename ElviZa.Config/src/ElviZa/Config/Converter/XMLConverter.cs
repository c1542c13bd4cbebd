/*
 * Maps XML node names to configuration values when reading, and accepts every node when writing,
 * building on XmlConverterBase. ConvertNodeToValue recognises two element names and returns null
 * for all others. The nested AllowedSettingsInfos keeps type lists whose checks accept any type.
 */
using System;
using System.Collections.Generic;
using Utils;
using Utils.DataManipulation;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using ElviZa.Config.Data;

namespace ElviZa.Config.Converter
{
    public class XmlConverter : XmlConverterBase
    {
        private AllowedSettingsInfos _AllowedSettings;

        public XmlConverter()
        {
        }
        public XmlConverter(XmlConverterBase x_AdditionalConverter)
            : base(x_AdditionalConverter)
        {
        }

        private void InitializeAllowedSettings()
        {
            _AllowedSettings = new AllowedSettingsInfos();
        }

        /// <summary>
        /// Writes nothing to x_ParentNode and reports success for every key, value and type.
        /// </summary>
        public override bool AddNode(XmlNode x_ParentNode, string x_sKey, object x_Value, Type x_Type)
        {
            return true;
        }

        /// <summary>
        /// Matching uses the exact, case-sensitive element name. A CONFIGURATION node yields a new
        /// AuctionStudioConfiguration and leaves x_IsSupportedType untouched.
        /// AUTO_EXPORT_FILE_CONFIGS sets the flag to true but still returns null. Any other name
        /// returns null and leaves the flag as the caller passed it. _AdditionalConverter is not
        /// consulted.
        /// </summary>
        public override object ConvertNodeToValue(XmlNode x_Node, ref bool x_IsSupportedType)
        {
            if (x_Node.Name == "CONFIGURATION")
                return new AuctionStudioConfiguration();
            if (x_Node.Name == "AUTO_EXPORT_FILE_CONFIGS")
            {
                x_IsSupportedType = true;
                return null;
            }

            return null;
        }
        
        /// <summary>
        /// Returns the short name without its namespace, so typeof(List&lt;int&gt;) gives "List`1".
        /// A null x_Type throws NullReferenceException.
        /// </summary>
        public string GetTypeName(Type x_Type)
        {
            return x_Type.Name;
        }


        #region AllowedSettingsInfos
        /// <summary>
        /// Every IsTypeAllowed and IsListTypeAllowed overload returns true for any argument,
        /// GetTypeOfShortName returns null, and the Add methods store nothing.
        /// </summary>
        private class AllowedSettingsInfos
        {
            private List<Type> _Types;
            private List<Type> _ListTypes;
            private Hashtable _TypeNameToType;
            private Hashtable _ListTypeNameToType;

            public void AddList(Type x_ListType, Type x_ListItemType)
            {
            }
            public void AddType(Type x_Type)
            {
            }

            public bool IsListTypeAllowed(Type x_Type)
            {
                return true;
            }
            public bool IsListTypeAllowed(string x_Type, string x_ParentType)
            {
                return true;
            }
            public Type GetTypeOfShortName(string x_TypeShortName)
            {
                return null;
            }
            public bool IsTypeAllowed(string x_Type)
            {
                return true;
            }
            public bool IsTypeAllowed(Type x_Type)
            {
                return true;
            }
        }
        #endregion
    }
}
