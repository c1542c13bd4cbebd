/*
 * Parses the XML text a Presta webservice call returns into typed fields. The first constructor
 * loads the text, reads the "stat" attribute of the "prestashop" root and splits into two paths. A
 * status other than OK fills ErrorCode and ErrorMessage. An OK status walks each root child and,
 * by element name, fills the order ID list, the image ID list, the per-language values or one of
 * the single ID fields. The second constructor wraps a caught exception, so callers can test
 * HasError the same way whichever path produced the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    /// <summary>
    /// Class for parsing responses from Presta
    /// </summary>
    public partial class PrestaResponse
    {
        #region Members

        /// <summary>
        /// Error fields are filled only for a non-OK status (or the message from an exception), and
        /// hold an empty string when the node is absent.
        /// </summary>
        private string _ErrorCode;
        private string _ErrorMessage;
        /// <summary>
        /// Filled from an "orders" child, one entry per order, or appended to by "add" children;
        /// null when neither appears.
        /// </summary>
        private List<int> _OrderIDs;
        /// <summary>
        /// Each single ID field gets the id attribute of its matching root child. It is an empty
        /// string when that attribute is missing and stays null when the child is absent.
        /// </summary>
        private string _StockAvailableID;
        private string _ManufacturerID;
        private string _CategoryID;
        private string _Name;
        private string _ShopID;
        private string _ImageID;
        private string _ProductOptionValueID;
        private string _ProductOptionID;
        private string _ProductID;
        private string _CombinationID;
        private string _TaxRulesGroupID;
        private string _TaxRuleID;
        private string _TaxID;
        /// <summary>
        /// An empty list when an "images" child has no "image" nodes; null when there is no
        /// "images" child.
        /// </summary>
        private List<string> _ImageIDs;

        /// <summary>
        /// Raw response text, set only by the XML constructor; the exception constructor leaves it
        /// null.
        /// </summary>
        private readonly string _ResponseXml;

        /// <summary>
        /// Neither constructor sets this; it stays null until a caller assigns it.
        /// </summary>
        private PrestaCategoryUtil _PrestaCategoryUtil;

        private bool _WasParsed = false;

        /// <summary>
        /// Keyed by each value node's id attribute; null unless a "languages" or "langue" child
        /// with at least one value node is present.
        /// </summary>
        private Dictionary<string, string> _ValuesByLanguageID;
        #endregion Members

        #region Properties
        public string ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
        public string ErrorMessage { get { return _ErrorMessage; } set { _ErrorMessage = value; } }
        public List<int> OrderIDs { get { return _OrderIDs; } set { _OrderIDs = value; } }
        public string StockAvailableID { get { return _StockAvailableID; } set { _StockAvailableID = value; } }
        public string ManufacturerID { get { return _ManufacturerID; } set { _ManufacturerID = value; } }
        public string CategoryID { get { return _CategoryID; } set { _CategoryID = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string ShopID { get { return _ShopID; } set { _ShopID = value; } }
        public string ImageID { get { return _ImageID; } set { _ImageID = value; } }
        public string ProductOptionValueID { get { return _ProductOptionValueID; } set { _ProductOptionValueID = value; } }
        public string ProductOptionID { get { return _ProductOptionID; } set { _ProductOptionID = value; } }
        public string ProductID { get { return _ProductID; } set { _ProductID = value; } }
        public string CombinationID { get { return _CombinationID; } set { _CombinationID = value; } }
        public string TaxRulesGroupID { get { return _TaxRulesGroupID; } set { _TaxRulesGroupID = value; } }
        public string TaxRuleID { get { return _TaxRuleID; } set { _TaxRuleID = value; } }
        public string TaxID { get { return _TaxID; } set { _TaxID = value; } }
        public List<string> ImageIDs { get { return _ImageIDs; } set { _ImageIDs = value; } }
        /// <summary>
        /// Assignments are ignored because the backing field is readonly.
        /// </summary>
        public string ResposeXml { get { return _ResponseXml; } set { /* Do nothing.*/ } }

        public PrestaCategoryUtil CategoryUtil { get { return _PrestaCategoryUtil; } set { _PrestaCategoryUtil = value; } }
        /// <summary>
        /// Shares its field with HasError, so setting it here changes what HasError returns.
        /// </summary>
        public bool IsParsedSuccessful { get { return this._WasParsed; } set { _WasParsed = value; } }

        public Dictionary<string, string> ValuesByLanguageIDs { get { return _ValuesByLanguageID; } set { _ValuesByLanguageID = value; } }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Throws XmlException for text that is not well-formed. It throws NullReferenceException
        /// when the root is not named "prestashop" or lacks a "stat" attribute, because
        /// SelectSingleNode and GetNamedItem then return null.
        /// </summary>
        public PrestaResponse(string x_XmlResponse)
        {
            XmlDocument tmpXmlDocument;
            XmlNode tmpRootNode;
            XmlNodeList tmpRootSubNodes;
            string tmpStatus;

            _ResponseXml = x_XmlResponse;

            tmpXmlDocument = new XmlDocument();
            // With no resolver, external references such as DTDs are not fetched while loading.
            tmpXmlDocument.XmlResolver = null;
            tmpXmlDocument.LoadXml(x_XmlResponse);
            tmpRootNode = tmpXmlDocument.SelectSingleNode("prestashop");

            tmpStatus = tmpRootNode.Attributes.GetNamedItem("stat").InnerText;

            // The comparison is exact and case-sensitive, so "ok" or an empty status is treated as
            // an error.
            if (tmpStatus != "OK")
            {
                // Only the first errors/error element is read; further errors are dropped.
                _ErrorCode = GetSingleNodeValue(tmpRootNode, "errors/error/code");
                _ErrorMessage = GetSingleNodeValue(tmpRootNode, "errors/error/message");

                _WasParsed = false;
            }
            else
            {
                _WasParsed = true;

                if (tmpRootNode.HasChildNodes)
                {
                    tmpRootSubNodes = tmpRootNode.ChildNodes;

                    // Names are compared case-sensitively and unmatched children are skipped. A
                    // repeated child overwrites the single ID fields, and a second "orders" child
                    // replaces the whole order list.
                    foreach (XmlNode subNode in tmpRootSubNodes)
                    {
                        if (subNode.Name.Equals("orders"))
                        {
                            XmlNodeList tmpOrders = subNode.SelectNodes("order");
                            // Created before the count check, so an "orders" child with no orders
                            // gives an empty list, not null.
                            _OrderIDs = new List<int>();

                            if (tmpOrders.Count > 0)
                            {
                                foreach (XmlNode tmpOrderNode in tmpOrders)
                                {
                                    // An id such as "42" becomes 42. A missing id attribute throws
                                    // NullReferenceException and a non-numeric one throws
                                    // FormatException.
                                    _OrderIDs.Add(Convert.ToInt32(tmpOrderNode.Attributes["id"].Value));
                                }
                            }
                        }
                        else if (subNode.Name.Equals("images"))
                        {
                            XmlNodeList tmpImages = subNode.SelectNodes("image");
                            _ImageIDs = new List<string>();

                            // One entry per image in document order; an image without an id
                            // attribute adds an empty string.
                            if (tmpImages.Count > 0)
                                _ImageIDs = GetMultipleNodeValues(tmpImages, "@id");
                        }
                        else if (subNode.Name.Equals("languages") || subNode.Name.Equals("langue"))
                        {
                            XmlNodeList tmpValuesNodes;

                            // Two container forms are accepted: "languages" holding "language"
                            // nodes, and "langue" holding "valeur" nodes.
                            if (subNode.Name.Equals("languages"))
                                tmpValuesNodes = subNode.SelectNodes("language");
                            else
                                tmpValuesNodes = subNode.SelectNodes("valeur");

                            if (tmpValuesNodes.Count > 0)
                            {
                                // Dictionary.Add throws ArgumentException if two value nodes share
                                // an id.
                                _ValuesByLanguageID = new Dictionary<string, string>(tmpValuesNodes.Count);
                                foreach (XmlNode tmpValueNode in tmpValuesNodes)
                                {
                                    // A value node without an id attribute throws
                                    // NullReferenceException here.
                                    string tmpId = tmpValueNode.Attributes.GetNamedItem("id").InnerText;
                                    string tmpValue = tmpValueNode.InnerText;
                                    _ValuesByLanguageID.Add(tmpId, tmpValue);
                                }
                            }
                        }
                        else if (subNode.Name.Equals("add"))
                        {
                            if (_OrderIDs == null)
                                _OrderIDs = new List<int>();
                            // The id is read from the root's last child, not from subNode. The
                            // list is created on first need; an "orders" child later in the
                            // response replaces it and drops ids added here.
                            _OrderIDs.Add(Convert.ToInt32(tmpRootNode.LastChild.Attributes["id"].Value));
                        }
                        else if (subNode.Name.Equals("laStockDispo"))
                            _StockAvailableID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("category"))
                            _CategoryID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("laBouteille"))
                            _ProductID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("laTaille"))
                            _ProductOptionValueID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("laDeclinaison"))
                            _CombinationID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("laTaxe"))
                            _TaxRulesGroupID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("CeQuiEstLeImpot"))
                            _TaxRuleID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("taxe"))
                            _TaxID = GetSingleNodeValue(subNode, "@id");
                        else if (subNode.Name.Equals("image"))
                            _ImageID = GetSingleNodeValue(subNode, "@id");
                    }
                }
            }
        }
                
        /// <summary>
        /// Marks the response as failed and copies only the message; ErrorCode and every ID field
        /// stay null. A null exception throws NullReferenceException.
        /// </summary>
        public PrestaResponse(Exception x_Exception)
	    {
            _WasParsed = false;
            ErrorMessage = x_Exception.Message;
	    }
        #endregion Constructor
        
        #region Utility
        private static string GetSingleNodeValue(XmlNode x_Node, string x_Key)
        {
            string tmpResult = string.Empty;

            XmlNode tmpResNode = x_Node.SelectSingleNode(x_Key);

            if (tmpResNode != null)
                tmpResult = tmpResNode.Value ?? tmpResNode.InnerText;

            return tmpResult;
        }

        private static List<string> GetMultipleNodeValues(XmlNodeList x_Nodes, string x_Key)
        {
            // The result always has the same count and order as x_Nodes.
            List<string> tmpResult = new List<string>(x_Nodes.Count);

            foreach (XmlNode tmpNode in x_Nodes)
            {
                string tmpValue = GetSingleNodeValue(tmpNode, x_Key);

                tmpResult.Add(tmpValue);
            }

            return tmpResult;
        }

        /// <summary>
        /// Returns true if the response could not be parsed successfully
        /// </summary>
        /// <returns></returns>
        public bool HasError()
        {
            // True after a non-OK status, after the exception constructor, or after a caller sets
            // IsParsedSuccessful to false.
            return !_WasParsed;
        }
        #endregion
    }
}
