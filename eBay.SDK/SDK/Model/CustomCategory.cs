/*
 * Converts a custom category, an integer id plus a name, to and from XML. ParseXml reads Id and
 * Name child elements relative to the navigator's current node, and ToXmlNode writes the same two
 * elements under a CustomCategory element. A null name is written as an empty element and so comes
 * back as an empty string, not null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.XPath;

namespace eBay.SDK.Model
{
    [Serializable()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class CustomCategory : ICustomCategory
    {
        #region IResource Members
        /// <summary>
        /// Expects the navigator to be on the category element itself, because both paths are
        /// relative child names without a namespace. A missing child leaves that property at its
        /// default (Id 0, Name null). ValueAsInt throws if the Id text is not an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ICustomCategory ParseXml(XPathNavigator nav)
        {
            CustomCategory cat = new CustomCategory();
            XPathNavigator id = nav.SelectSingleNode("Id");
            XPathNavigator name = nav.SelectSingleNode("Name");
            if (id != null) cat.Id = id.ValueAsInt;
            if (name != null) cat.Name = name.Value;
            return cat;
        }

        /// <summary>
        /// The element is created in the given document but not attached, so the caller must append
        /// it. For example, Id 7 with a null Name gives
        /// &lt;CustomCategory&gt;&lt;Id&gt;7&lt;/Id&gt;&lt;Name&gt;&lt;/Name&gt;&lt;/CustomCategory&gt;.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument xml, ICustomCategory cat)
        {
            System.Xml.XmlElement node = xml.CreateElement("CustomCategory");
            node.AppendChild(xml.CreateElement("Id")).InnerText = cat.Id.ToString();
            node.AppendChild(xml.CreateElement("Name")).InnerText = cat.Name ?? "";
            return node;
        }

        private int mId;
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mId = value; }
        }

        private string mName;
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mName = value; }
        }
        #endregion
    }
}
