using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Hood
{
    /// <summary>
    /// What a reply of the older partner format tells of the login; the login replies are not defined, so
    /// HasError tells only a reply carrying an ErrorMessage (or none at all) from a good one.
    /// </summary>
    public enum HoodQueryError
    {
        None,
        ShopUsernameWrong,
        ShopPasswordWrong,
        UnknownError
    }

    public class AuthenticationException : Exception
    {
        public AuthenticationException(object x_Sender, string x_Message) : base(x_Message)
        {
        }
    }

    // The client's calls: the older partner-format functions post their XML as a form field (Post), the
    // commands' calls post a hood-xml document of HoodMapping (SendXml); both go to the setting's Url.
    public partial class HoodClient
    {
        public HoodClient(StatusPublisherHelper x_Sph)
        {
            _Sph = x_Sph;
        }

        private string Url
        {
            get { return _Url ?? m_Synchronizer.Core.Settings.Url; }
        }

        /// <summary>
        /// Posts the form fields to the function x_Function, the last path segment under the setting's address.
        /// </summary>
        private string Post(string x_Function, NameValueCollection x_Params)
        {
            StringBuilder body = new StringBuilder();
            foreach (string key in x_Params)
            {
                if (body.Length > 0) body.Append('&');
                body.Append(HttpUtility.UrlEncode(key)).Append('=').Append(HttpUtility.UrlEncode(x_Params[key]));
            }
            return Send(Url.TrimEnd('/') + "/" + x_Function, "application/x-www-form-urlencoded", body.ToString());
        }

        private string Send(string x_Url, string x_ContentType, string x_Body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(x_Url);
            request.Method = "POST";
            request.ContentType = x_ContentType;
            request.Credentials = new NetworkCredential(m_Synchronizer.Core.Settings.ApiUsername, m_Synchronizer.Core.Settings.ApiPassword);
            byte[] data = Encoding.UTF8.GetBytes(x_Body);
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private HoodQueryError HasError(string x_Content)
        {
            if (string.IsNullOrEmpty(x_Content)) return HoodQueryError.UnknownError;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(x_Content);
            return doc.GetElementsByTagName("ErrorMessage").Count > 0 ? HoodQueryError.UnknownError : HoodQueryError.None;
        }

        /// <summary>
        /// Posts a hood-xml document to the setting's address and reads the reply; a failed call gives the
        /// response of its exception.
        /// </summary>
        private HoodResponse SendXml(string x_Xml)
        {
            try
            {
                return new HoodResponse(Send(Url, "text/xml; charset=utf-8", x_Xml));
            }
            catch (Exception ex)
            {
                return new HoodResponse(ex);
            }
        }

        public HoodResponse AddItem(UploadItemCommandData x_Data, int x_CategoryID, int x_Category2ID, string x_SmartCatID)
        {
            return SendXml(HoodMapping.GetAddShopProdcutXml(x_Data, x_CategoryID, x_Category2ID, false, x_SmartCatID, null, ResolvedSynchronizer));
        }

        public HoodResponse UpdateItem(UploadItemCommandData x_Data, int x_CategoryID, int x_Category2ID, string x_SmartCatID)
        {
            return SendXml(HoodMapping.GetAddShopProdcutXml(x_Data, x_CategoryID, x_Category2ID, true, x_SmartCatID, null, ResolvedSynchronizer));
        }

        public HoodResponse InactivateItem(ShopConnectorStockItemMappingsEntity x_Mapping)
        {
            return SendXml(HoodMapping.MapShopProductToInactivateToXml(x_Mapping));
        }

        /// <summary>
        /// No delete request of the hood-xml format is defined; the item is set unavailable instead.
        /// </summary>
        public HoodResponse DeleteItem(ShopConnectorStockItemMappingsEntity x_Mapping)
        {
            return SendXml(HoodMapping.MapShopProductToInactivateToXml(x_Mapping));
        }

        public HoodResponse SetOrderState(UploadOrderStateData x_Data)
        {
            return SendXml(HoodMapping.GetUploadOrderStateXml(x_Data));
        }

        public HoodResponse UpdateStockAndPrice(IUploadItemStockCommandData x_Data)
        {
            return SendXml(HoodMapping.MapShopProductForStockUploadToXml(x_Data, ResolvedSynchronizer));
        }

        /// <summary>
        /// The hood-xml request for one category is not defined, so the reply is an error and the caller
        /// passes the category over.
        /// </summary>
        public HoodResponse GetCategory(int x_ID)
        {
            return new HoodResponse(new NotSupportedException("category " + x_ID));
        }
    }

    public partial class HoodResponse
    {
        /// <summary>
        /// The raw reply of the older partner-format calls, which their callers read themselves.
        /// </summary>
        public string m_Response;

        public HoodResponse()
        {
            InitInternal();
        }
    }
}

namespace ElviZa.BLL.Helpers
{
    /// <summary>
    /// The XML reading helper HoodClient takes in through its using static: the text of a reply element's child.
    /// </summary>
    public static class SystemHelper
    {
        /// <summary>The inner text of x_Element's first child named x_Name; empty when it has none.</summary>
        public static string GetInnerTextFromXml(this XmlElement x_Element, string x_Name)
        {
            XmlElement child = x_Element[x_Name];
            return child == null ? string.Empty : child.InnerText;
        }
    }

    /// <summary>
    /// The key HoodClient matches a reply's element to the data it sent: the item's reference and its shop item id.
    /// </summary>
    public static class ModelHelper
    {
        public static string CreateMappingKey(string x_ReferenceID, string x_ExternalItemID)
        {
            return x_ReferenceID + "_" + x_ExternalItemID;
        }
    }
}
