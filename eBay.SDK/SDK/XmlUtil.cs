/*
 * Static helpers for working with System.Xml documents. The methods that write nodes take the
 * owning XmlDocument together with the node to extend, because elements must be created by the
 * document they will belong to. The methods that read values take an XPathNavigator and a node
 * name and return a typed result. The rest convert between a Hashtable and XML nodes, copy or
 * remove nodes, and write a document to a TextWriter.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.XPath;

namespace eBay.SDK
{
    /// <summary>
    /// Hides the class from COM even if the assembly is COM-visible, so only .NET callers use these
    /// helpers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XmlUtil
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddAttributeNode(XmlDocument doc, XmlNode parent, string attrName, int attrValue)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddAttributeNode(XmlDocument doc, XmlNode parent, string attrName, string attrValue)
        {
            return null;
        }

        /// <summary>
        /// Creates an empty element through doc and appends it as the last child of parent, then
        /// returns the new element so callers can chain further additions beneath it. doc must be
        /// parent's owner document; otherwise AppendChild throws because the node came from a
        /// different document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName)
        {
            return parent.AppendChild(doc.CreateElement(nodeName));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, bool data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, DateTime data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, decimal data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, double data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, long data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, string data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddChild(XmlDocument doc, XmlNode parent, string nodeName, string data, bool useCData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddChildren(XmlDocument doc, XmlNode parent, Hashtable hashtable, string prefix)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddDate(XmlDocument doc, XmlNode parent, string nodeName, DateTime data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode AddSiblingNode(XmlDocument doc, XmlNode node, string nodeName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Display(XmlDocument doc, System.IO.TextWriter writer)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetBoolean(XPathNavigator nav, string nodeName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetBooleanYesNo(XPathNavigator nav, string nodeName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetCurrencyAmount(XPathNavigator nav, string nodeName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime GetDateTime(XPathNavigator nav, string nodeName)
        {
            return DateTime.MinValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetDecimal(XPathNavigator nav, string nodeName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetDouble(XPathNavigator nav, string nodeName)
        {
            return 0.0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInteger(XPathNavigator nav, string nodeName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long GetLong(XPathNavigator nav, string nodeName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(XPathNavigator nav, string nodeName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringTrim(XPathNavigator nav, string nodeName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlDocument HashtableToXmlNode(Hashtable ht, string nodeName, out XmlNode node)
        {
            node = null;

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode ImportNodeEx(XmlNode fromNode, XmlDocument toXml, XmlNode toParentNode, string newName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool NodeExists(XPathNavigator nav, string nodeName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveChildNode(XmlNode parentNode, string childNodePath, XmlNamespaceManager nsm)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Hashtable XmlNodeToHashTable(XmlDocument xml, XmlNode node)
        {
            return null;
        }
    }
}
