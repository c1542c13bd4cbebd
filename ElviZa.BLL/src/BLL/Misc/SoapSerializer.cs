/*
 * Serialize copies the items into an array typed by x_ElementType, so XmlSerializer writes them as
 * that type, and Deserialize reads that array type back.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Writes and reads PersistentItemManager's files: the items as an XML array of their element type.
    /// </summary>
    public static class SoapSerializer
    {
        public static bool Serialize(Type x_ElementType, Stream x_Stream, PersistentItemCollection x_Items)
        {
            // A null collection gives an empty array, so an empty XML array is still written.
            Array items = Array.CreateInstance(x_ElementType, x_Items == null ? 0 : x_Items.Count);
            if (x_Items != null)
                ((System.Collections.ICollection)x_Items).CopyTo(items, 0);
            new XmlSerializer(items.GetType()).Serialize(x_Stream, items);
            return true;
        }

        public static bool Deserialize(Type x_ElementType, Stream x_Stream, out PersistentItem[] x_Items)
        {
            // The as-cast yields null when the element type is not a PersistentItem type, so the
            // method returns false.
            x_Items = new XmlSerializer(x_ElementType.MakeArrayType()).Deserialize(x_Stream) as PersistentItem[];
            return x_Items != null;
        }
    }
}
