/*
 * Default converter whose AddNode accepts every node and whose ConvertNodeToValue returns null
 * without setting x_IsSupportedType; derived classes override both.
 */
using System;
using System.Xml;

namespace ElviZa.Config.Converter
{
    public class XmlConverterBase
    {
        /// <summary>
        /// Optional converter passed in by derived classes; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        protected XmlConverterBase _AdditionalConverter;

        public XmlConverterBase()
        {
        }
        public XmlConverterBase(XmlConverterBase x_AdditionalConverter)
        {
            _AdditionalConverter = x_AdditionalConverter;
        }

        public virtual bool AddNode(XmlNode x_ParentNode, string x_sKey, object x_Value, Type x_Type)
        {
            return true;
        }
        public virtual object ConvertNodeToValue(XmlNode x_Node, ref bool x_IsSupportedType)
        {
            return null;
        }
    }
}
