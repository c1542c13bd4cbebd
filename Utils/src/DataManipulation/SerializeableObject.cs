using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Utils.DataManipulation
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [XmlTypeAttribute(Namespace = "http://ws.vendor.example/ws/")]
    public class SerializeableObject
    {
        //XML Platzhalter
        protected XmlElementCollection mAny;

        /// <summary>
        /// Anydata-Element
        /// </summary>
        [XmlAnyElement]
        public XmlElementCollection Any
        {
            get { return this.mAny; }
            set { this.mAny = value; }
        }

        /// <summary>
        /// Holt anhand des Tagnamens einen Wert aus dem integrierten
        /// AnyElement-Array.
        /// </summary>
        /// <typeparam name="T">Rückgabetyp</typeparam>
        /// <param name="x_Name">Tagname</param>
        /// <param name="x_Default">Rückgabewert, wenn Element nicht gefunden wurde oder Parsing fehlschlägt</param>
        /// <returns>Gefundener Wert</returns>
        public T GetValueFromAny<T>(string x_Name, T x_Default)
        {
            if (Any == null)
                return x_Default;

            foreach (var child in Any.nodes)
            {
                if (child.LocalName != x_Name)
                    continue;

                try
                {
                    return (T)Convert.ChangeType(child.InnerText, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    return x_Default;
                }
            }

            return x_Default;
        }

        /// <summary>
        /// Löscht ein Element aus dem Any-Element
        /// </summary>
        /// <param name="x_Name"></param>
        public void RemoveValueFromAny(string x_Name)
        {
            if (Any == null)
                return;

            var remove = new List<System.Xml.XmlElement>();
            foreach (var child in Any.nodes)
            {
                if (child.LocalName != x_Name)
                    continue;

                if( ! remove.Contains(child))
                    remove.Add(child);
            }

            foreach (var child in remove)
            {
                Any.Remove(child);
            }
        }
    }
}
