using System.Collections.Generic;
using Newtonsoft.Json;
using System.Windows.Forms;
using Utils.Sys;
using System.Web;
using System.Diagnostics.CodeAnalysis;
using ElviZa.Helpers.Synchronizers.Magento;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    #region Products
    /// <summary>
    /// Attribute set fetched from the shop; attributes are keyed by their attribute code so callers
    /// can look them up without the numeric ID.
    /// </summary>
    public class MagentoProductAttributeSetData
    {
        private int fId;
        private Dictionary<string, MagentoProductAttributeData> fAttributesByCode;

        public int ID { get => fId; set => fId = value; }
        public Dictionary<string, MagentoProductAttributeData> AttributesByCode { get => fAttributesByCode; set => fAttributesByCode = value; }
    }
    /// <summary>
    /// One shop product attribute. ValueIDByValue maps an option's display value to its option ID,
    /// so an option text can be turned into the ID the shop expects.
    /// </summary>
    public class MagentoProductAttributeData
    {
        private int fID;
        private string fCode;
        private string fName;

        // Option(=Value) -> ID
        private Dictionary<string, int> fValueIDByValue;

        public int ID { get => fID; set => fID = value; }
        public string Code { get => fCode; set => fCode = value; }
        public string Name { get => fName; set => fName = value; }
        public Dictionary<string, int> ValueIDByValue { get => fValueIDByValue; set => fValueIDByValue = value; }
    }
    #endregion
}
