using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using Utils.Sys;
using Utils.Web;

// What PrestaClient calls of the older generation (its reply class, raw submitter, status helper and the
// shop module's request, path and key texts). The request, URL, XPath, table and key texts are blank
// (none), so a request has no address and fails as it would. Nothing in the program creates the client.

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public partial class PrestaClient
    {
        /// <summary>
        /// The shop's web-service address: the synchronizer setting's Url.
        /// </summary>
        private string ShopUrl
        {
            get { return Synchronizer.Core.Settings.Url; }
        }

        // The path parts of a resource URL: not given, so blank.
        private const string SlashId = "";
        private const string SlashIdString = "";
        private const string OpenSlash = "";
        private const string ClosingSlash = "";

        /// <summary>
        /// The older XML helpers on a reply text; a path is an XPath below the document. None when the
        /// path is blank.
        /// </summary>
        private static class Xml
        {
            public static string GetFieldValueFromXml(string x_Xml, string x_Path)
            {
                return RestClientBase.GetFieldValueFromXml(x_Xml, x_Path);
            }

            public static XmlNode GetNodeFromXml(string x_Xml, string x_Path)
            {
                if (string.IsNullOrEmpty(x_Path))
                    return null;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(x_Xml);
                return GetNodeFromXml(doc, x_Path);
            }

            public static XmlNode GetNodeFromXml(XmlNode x_Node, string x_Path)
            {
                return string.IsNullOrEmpty(x_Path) ? null : x_Node.SelectSingleNode("//" + x_Path);
            }
        }
    }

    public partial class PrestaResponse
    {
        private readonly Exception _Exception;
        private readonly List<XmlNode> _Collection = new List<XmlNode>();

        /// <summary>
        /// A request (x_Xml) that failed with x_Exception: no objects listed.
        /// </summary>
        public PrestaResponse(string x_Xml, Exception x_Exception)
            : this(x_Exception)
        {
            _Exception = x_Exception;
        }

        /// <summary>
        /// The reply x_Response to a request (x_Xml), parsed as the (string) constructor parses it; its
        /// listed objects are the elements of the root's lists.
        /// </summary>
        public PrestaResponse(string x_Xml, string x_Response)
            : this(x_Response)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(x_Response);
            foreach (XmlNode node in doc.SelectNodes("prestashop/*/*"))
                _Collection.Add(node);
        }

        public Exception Exception
        {
            get { return _Exception; }
        }

        public List<XmlNode> Collection
        {
            get { return _Collection; }
        }
    }

    /// <summary>
    /// The shop module's resource names, as the client's resource enum names them: they are given
    /// only as these names, so each is its name.
    /// </summary>
    public static class RessourceStrings
    {
        public const string categories = nameof(categories);
        public const string category = nameof(category);
        public const string combination = nameof(combination);
        public const string combinations = nameof(combinations);
        public const string image = nameof(image);
        public const string images = nameof(images);
        public const string language = nameof(language);
        public const string languages = nameof(languages);
        public const string manufacturer = nameof(manufacturer);
        public const string manufacturers = nameof(manufacturers);
        public const string product = nameof(product);
        public const string product_option = nameof(product_option);
        public const string product_option_value = nameof(product_option_value);
        public const string product_option_values = nameof(product_option_values);
        public const string product_options = nameof(product_options);
        public const string products = nameof(products);
        public const string shops = nameof(shops);
        public const string stock_available = nameof(stock_available);
        public const string stock_availables = nameof(stock_availables);
        public const string tax_rules = nameof(tax_rules);
        public const string taxes = nameof(taxes);
    }

    /// <summary>
    /// The module's request texts: not given, so blank.
    /// </summary>
    public static class PrestaRequests
    {
        public const string AccessStatistics = "";
        public const string GetLastOrder = "";
    }

    /// <summary>
    /// The reply paths of an order and the linked-object names the client fetches: not given, so
    /// blank and none.
    /// </summary>
    public static class PrestaXmlPaths
    {
        public const string SingleOrder = "";
        public const string Orders = "";
        public const string OrderRows = "";
        public static readonly List<string> idKeys = new List<string>();
        public static readonly List<string> defaultKeys = new List<string>();
        public static readonly Dictionary<string, string> PrestaTypes = new Dictionary<string, string>();
    }

    /// <summary>
    /// The module's web-service key and table names: not given, so blank.
    /// </summary>
    public static class PrestaKeys
    {
        public const string ApiKey = "";
        public const string ApiKey64 = "";

        public static class Table
        {
            public const string Orders = "";
            public const string Products = "";
        }
    }

    /// <summary>
    /// A language of an order.
    /// </summary>
    public class POrderLanguage
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ISOCode { get; set; }
        public string LanguageCode { get; set; }
    }

    /// <summary>
    /// How grave a published error is.
    /// </summary>
    public enum ErrorLevel
    {
        Warning,
        Fatal
    }

    internal static class PrestaClientSupport
    {
        /// <summary>
        /// What a submitter's request gave: its reply or the error it threw. Sent once, on the first read.
        /// </summary>
        private class Sent
        {
            public string Response;
            public Exception Error;
        }

        private static readonly ConditionalWeakTable<HttpPostRawSubmitter, Sent> _Sent = new ConditionalWeakTable<HttpPostRawSubmitter, Sent>();

        private static Sent Send(HttpPostRawSubmitter x_Submitter)
        {
            return _Sent.GetValue(x_Submitter, s =>
            {
                Sent sent = new Sent();
                try
                {
                    sent.Response = s.Post();
                }
                catch (Exception ex)
                {
                    sent.Error = ex;
                }
                return sent;
            });
        }

        extension(HttpPostRawSubmitter x_Submitter)
        {
            public string Response => Send(x_Submitter).Response;

            public bool HasError => Send(x_Submitter).Error != null;

            public Exception Error => Send(x_Submitter).Error;

            /// <summary>
            /// The URL asking for the given fields only. The display parameter is not given, so the
            /// URL is left as it is.
            /// </summary>
            public string GetPrestaIOUrlDisplay(string x_Url, string[] x_Fields)
            {
                return x_Url;
            }
        }

        extension(StatusPublisherHelper x_Sph)
        {
            public void PublishError(Exception x_Exception)
            {
                x_Sph.PublishError(x_Exception.Message, x_Exception);
            }

            /// <summary>
            /// A warning is published as such, a fatal error as an error.
            /// </summary>
            public void PublishError(Exception x_Exception, ErrorLevel x_Level)
            {
                if (x_Level == ErrorLevel.Warning)
                    x_Sph.PublishWarning(x_Exception.Message);
                else
                    x_Sph.PublishError(x_Exception);
            }

            /// <summary>
            /// Hands the first result of a run (an order's XML) on with a finished-operation notice.
            /// </summary>
            public void PublishFirstResult(object x_Result)
            {
                x_Sph.PublishFinishedOperation(string.Empty, x_Result);
            }

            /// <summary>
            /// Hands a further result of a run on as the first.
            /// </summary>
            public void PublishNextResult(object x_Result)
            {
                x_Sph.PublishFinishedOperation(string.Empty, x_Result);
            }
        }
    }

    internal static class PrestaXmlNodeExtensions
    {
        /// <summary>
        /// The node's ID: its id attribute, else its id element's text; none without either.
        /// </summary>
        public static string PrestaGetID(this XmlNode x_Node)
        {
            XmlNode id = x_Node.Attributes?["id"] ?? x_Node.SelectSingleNode("id");
            return id?.InnerText;
        }

        /// <summary>
        /// Sets the node's id attribute to its id element's text, so a fetched object reads its ID as a
        /// listed one does.
        /// </summary>
        public static void PrestaSetID(this XmlNode x_Node)
        {
            XmlNode id = x_Node.SelectSingleNode("id");
            if (id != null && x_Node is XmlElement element)
                element.SetAttribute("id", id.InnerText);
        }

        /// <summary>
        /// The names of the node's child elements, each once, in their order.
        /// </summary>
        public static List<string> GetAllChildElementNames(this XmlNode x_Node)
        {
            List<string> names = new List<string>();
            foreach (XmlNode child in x_Node.ChildNodes)
                if (child is XmlElement && !names.Contains(child.Name))
                    names.Add(child.Name);
            return names;
        }

        /// <summary>
        /// The names of the node's ancestor elements, the nearest first.
        /// </summary>
        public static List<string> GetParentElementNames(this XmlNode x_Node)
        {
            List<string> names = new List<string>();
            for (XmlNode parent = x_Node.ParentNode; parent is XmlElement; parent = parent.ParentNode)
                names.Add(parent.Name);
            return names;
        }
    }
}
