/*
 * Wraps another XmlWriter and passes most calls straight through. It can optionally drop the XML
 * declaration, the namespaces of element names, and the root element together with its attributes.
 * Element depth is counted in _CurrentElementLevel, where depth 1 is the root. A newline is
 * written before each top-level element starts and after each one ends. Root attributes are
 * suppressed through the _SkipAttribute flag, which WriteStartAttribute sets, WriteString honours
 * and WriteEndAttribute clears.
 */
using System;
using System.Xml;

namespace Utils.DataManipulation
{
    public class XmlWriterEx : XmlWriter
    {
        private XmlWriter _BaseWriter;
        private bool _OmitNamespaces;        
        private bool _OmitRootNode;
        private bool _OmitXmlTypeDeclaration;
        private bool _SkipAttribute;
        private int _CurrentElementLevel;

        public XmlWriterEx(XmlWriter x_BaseWriter, bool x_OmitXmlTypeDeclaration = false, bool x_OmitNamespaces = false, bool x_OmitRootNode = false)
        {
            _BaseWriter = x_BaseWriter;
            _OmitNamespaces = x_OmitNamespaces;            
            _OmitRootNode = x_OmitRootNode;
            _OmitXmlTypeDeclaration = x_OmitXmlTypeDeclaration;
            _CurrentElementLevel = 0;            
        }

        public override void Close()
        {
            _BaseWriter.Close();
        }

        public override void Flush()
        {
            _BaseWriter.Flush();
        }

        public override string LookupPrefix(string ns)
        {
            return _BaseWriter.LookupPrefix(ns);
        }

        public override void WriteBase64(byte[] buffer, int index, int count)
        {
            _BaseWriter.WriteBase64(buffer, index, count);
        }

        public override void WriteCData(string text)
        {
            _BaseWriter.WriteCData(text);
        }

        public override void WriteCharEntity(char ch)
        {
            _BaseWriter.WriteCharEntity(ch);
        }

        public override void WriteChars(char[] buffer, int index, int count)
        {
            _BaseWriter.WriteChars(buffer, index, count);
        }

        public override void WriteComment(string text)
        {
            _BaseWriter.WriteComment(text);
        }

        public override void WriteDocType(string name, string pubid, string sysid, string subset)
        {
            _BaseWriter.WriteDocType(name, pubid, sysid, subset);
        }

        public override void WriteEndAttribute()
        {
            // Clears the flag set by WriteStartAttribute, so the next attribute outside the root
            // is written again.
            if (_SkipAttribute)
            {
                _SkipAttribute = false;
                return;
            }

            _BaseWriter.WriteEndAttribute();
        }

        public override void WriteEndDocument()
        {
            _BaseWriter.WriteEndDocument();
        }

        public override void WriteEndElement()
        {
            // The depth is checked before decrementing, so only the root's own end tag is dropped.
            // Example with the root omitted: writing Root with attribute a=1 around an empty Item
            // element yields a newline, then <Item />, then a newline.
            if (!(_OmitRootNode && _CurrentElementLevel == 1))
                _BaseWriter.WriteEndElement();

            if (--_CurrentElementLevel == 0)
            {
                // The newline goes through the base writer, so it lands after the closing tag or,
                // when the root is omitted, after the last child.
                WriteWhitespace(Environment.NewLine);
            }
        }

        public override void WriteEntityRef(string name)
        {
            _BaseWriter.WriteEntityRef(name);
        }

        public override void WriteFullEndElement()
        {
            if (!(_OmitRootNode && _CurrentElementLevel == 1))
                _BaseWriter.WriteFullEndElement();

            if (--_CurrentElementLevel == 0)
            {
                WriteWhitespace(Environment.NewLine);
            }            
        }

        public override void WriteProcessingInstruction(string name, string text)
        {
            _BaseWriter.WriteProcessingInstruction(name, text);
        }

        public override void WriteRaw(string data)
        {
            _BaseWriter.WriteRaw(data);
        }

        public override void WriteRaw(char[] buffer, int index, int count)
        {
            _BaseWriter.WriteRaw(buffer, index, count);
        }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            // Attributes are skipped only at depth 1, inside the root start tag. Attribute
            // prefixes and namespaces pass unchanged even when namespaces are omitted.
            if (_OmitRootNode && _CurrentElementLevel == 1)
            {
                _SkipAttribute = true;
                return;
            }

            _BaseWriter.WriteStartAttribute(prefix, localName, ns);
        }

        public override void WriteStartDocument(bool standalone)
        {
            // With the declaration omitted, both WriteStartDocument overloads do nothing.
            if (!_OmitXmlTypeDeclaration)
                _BaseWriter.WriteStartDocument(standalone);
        }

        public override void WriteStartDocument()
        {
            if (!_OmitXmlTypeDeclaration)
                _BaseWriter.WriteStartDocument();
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            // The post-increment means the check sees the old depth, so the newline goes before
            // each element that starts at depth 0.
            if (_CurrentElementLevel++ == 0)
            {
                WriteWhitespace(Environment.NewLine);
            }

            if (_OmitRootNode && _CurrentElementLevel == 1)
            {
                return;
            }

            // With namespaces omitted, both prefix and namespace become empty, so the element is
            // written unqualified.
            _BaseWriter.WriteStartElement((_OmitNamespaces ? string.Empty : prefix), localName, (_OmitNamespaces ? string.Empty : ns));
        }

        public override WriteState WriteState
        {
            get 
            {                
                return _BaseWriter.WriteState;
            }
        }

        public override void WriteString(string text)
        {
            // Text belonging to a skipped root attribute is discarded; element text is still
            // written.
            if (_SkipAttribute)
            {
                return;
            }

            _BaseWriter.WriteString(text);
        }

        public override void WriteSurrogateCharEntity(char lowChar, char highChar)
        {
            _BaseWriter.WriteSurrogateCharEntity(lowChar, highChar);
        }

        public override void WriteWhitespace(string ws)
        {
            _BaseWriter.WriteWhitespace(ws);
        }
    }
}
