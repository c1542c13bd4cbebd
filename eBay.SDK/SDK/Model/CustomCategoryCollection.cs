/*
 * Holds custom-category objects in a typed list built on CollectionBase, and converts whole
 * collections to and from XML. The typed members delegate to the inherited List, so index checks
 * and exceptions come from it. ToXml and ParseXml pass each element to CustomCategory's per-item
 * conversion. On output the items go under a root element named by the caller. On input the code
 * collects the CustomCategory child nodes found under a path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.InteropServices;


namespace eBay.SDK.Model
{
	#region CustomCategory [class]

    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class CustomCategoryCollection : CollectionBase, ICustomCategoryCollection
    {
        public CustomCategoryCollection() { }
        public CustomCategoryCollection(ICustomCategory[] value) { AddRange(value); }

        public CustomCategoryCollection(ICustomCategoryCollection value) { AddRange(value); }

        public ICustomCategory this[int index]
        {
            get { return ((ICustomCategory)List[index]); }
            set { List[index] = value; }
        }

        public int ItemCount() { return Convert.ToInt32(List.Count); }

        public ICustomCategory ItemAt(int index) { return (ICustomCategory)List[index]; }

        public int Add(ICustomCategory value) { return (List.Add(value)); }

        public int IndexOf(ICustomCategory value) { return (List.IndexOf(value)); }

        public void Insert(int index, ICustomCategory value) { List.Insert(index, value); }

        public void Remove(ICustomCategory value) { List.Remove(value); }

        public bool Contains(ICustomCategory value) { return (List.Contains(value)); }

        public static string ToXml(ICustomCategoryCollection cats, string nodeName)
        {
            // A null collection yields null rather than an empty element. An empty one yields only
            // the root, so nodeName "Cats" gives "<Cats />".
            if (cats == null) return null;
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = xml.CreateElement(nodeName);
            xml.AppendChild(root);
            foreach (ICustomCategory cat in cats) root.AppendChild(CustomCategory.ToXmlNode(xml, cat));
            // No XML declaration is added, so the string is just the root element's markup.
            return xml.OuterXml;
        }

        public static ICustomCategoryCollection ParseXml(XPathNavigator nav, string nodePath)
        {
            CustomCategoryCollection cats = new CustomCategoryCollection();
            // The path is joined with "/CustomCategory", so "Store/Cats" selects CustomCategory
            // children of each Cats element. With no match the result is an empty collection,
            // never null.
            foreach (XPathNavigator node in nav.Select(nodePath + "/CustomCategory"))
                cats.Add(CustomCategory.ParseXml(node));
            return cats;
        }
        public void CopyTo(ICustomCategory[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Items are appended one at a time through Add, in source order. A null argument throws
        /// NullReferenceException, which the constructors pass on.
        /// </summary>
        public void AddRange(ICustomCategory[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                Add(items[i]);
            }
        }

        public void AddRange(ICustomCategoryCollection items)
        {
            foreach (ICustomCategory item in items)
                Add(item);
        }
    }

   
	#endregion

}
