// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace eBay.SDK
{
    public partial class SDKUtil
    {
        /// <summary>The "no date" value; it is stored as database NULL.</summary>
        public static readonly DateTime NULL_TIME = DateTime.MinValue;

        public static bool IsNonZeroString(string x_Value) { return !string.IsNullOrEmpty(x_Value); }

        /// <summary>Hex MD5 digest of the text, to compare texts without keeping them.</summary>
        public static string GetStringDigest(string x_Value)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(x_Value ?? ""));
            return BitConverter.ToString(hash).Replace("-", "");
        }
    }

    /// <summary>Reads values of the child elements of one XML node.</summary>
    public partial class XmlGetHelper
    {
        private readonly XmlNode mNode;
        public XmlGetHelper(XmlNode x_Node) { mNode = x_Node; }

        public XmlGetHelper GetChildNode(string x_Name)
        {
            XmlNode n = mNode == null ? null : mNode[x_Name];
            return n == null ? null : new XmlGetHelper(n);
        }

        public string GetStringTrim(string x_Name) { XmlNode n = mNode?[x_Name]; return n?.InnerText.Trim(); }
        public int GetInteger(string x_Name) { string s = GetStringTrim(x_Name); return string.IsNullOrEmpty(s) ? 0 : int.Parse(s); }
    }
}
