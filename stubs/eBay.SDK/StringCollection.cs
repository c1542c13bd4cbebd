// Stand-in for the older eBay SDK: only the types and members this project calls.
using System.IO;
using System.Xml.Serialization;

namespace eBay.SDK.Model
{
    /// <summary>A list of strings that can be kept as XML text.</summary>
    public class StringCollection : SdkCollection<string>, IStringCollection
    {
        public void AddRange(string[] items) { foreach (string s in items) Add(s); }
        public void AddRange(IStringCollection items) { foreach (string s in items) Add(s); }
        public int AddUnique(string value) { int i = IndexOf(value); return i >= 0 ? i : Add(value); }
        public bool Contains(string value) { return List.Contains(value); }
        public void CopyTo(string[] array, int index) { List.CopyTo(array, index); }
        public int IndexOf(string value) { return List.IndexOf(value); }
        public void Insert(int index, string value) { List.Insert(index, value); }
        public void Remove(string value) { List.Remove(value); }
        public override string ToString() { return ToString(","); }
        public string ToString(string x_Delimiter) { string[] a = new string[Count]; List.CopyTo(a, 0); return string.Join(x_Delimiter, a); }

        public static string ToXml(IStringCollection x_Strings)
        {
            if (x_Strings == null) return null;
            string[] a = new string[x_Strings.Count];
            x_Strings.CopyTo(a, 0);
            StringWriter w = new StringWriter();
            new XmlSerializer(typeof(string[])).Serialize(w, a);
            return w.ToString();
        }

        /// <summary>Reads what ToXml wrote; null or empty text gives null.</summary>
        public static StringCollection FromXml(string x_Xml)
        {
            if (string.IsNullOrEmpty(x_Xml)) return null;
            StringCollection c = new StringCollection();
            c.AddRange((string[])new XmlSerializer(typeof(string[])).Deserialize(new StringReader(x_Xml)));
            return c;
        }
    }
}
