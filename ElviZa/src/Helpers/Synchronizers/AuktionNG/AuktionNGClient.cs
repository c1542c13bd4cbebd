/*
 * Sends item changes to a REST items endpoint as form posts and fetches the order list with a
 * plain GET. Each item operation turns its data into a NameValueCollection through
 * AuktionNGMapping. It passes that collection with a post type to SubmitContent, which builds the
 * URL from the synchronizer's ApiToken and IssID, submits the fields and wraps the reply or the
 * exception in an AuktionNGResponse. While a post runs, a log hook cuts the token down before the
 * submitter writes its log. GetOrders returns the UTF-8 text of the order list from a start date,
 * or null when the server answers 404.
 */
using ElviZa.Config;
using System;
using System.Collections.Specialized;
using Utils.Web;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using Utils.DataTypes;
using System.Net;
using System.Text;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
    /// <summary>
    /// Works only while Synchronizer is an AuktionNGSynchronizer; otherwise ResolvedSynchronizer is
    /// null, and every call that reads its token or ids either throws or returns a failed response.
    /// </summary>
    public class AuktionNGClient : RestClientBaseLegacy
    {
        private AuktionNGSynchronizer ResolvedSynchronizer
        {
            get { return Synchronizer as AuktionNGSynchronizer; }
        }

        /// <summary>
        /// Any exception inside the try, including an unsupported post type from CreateUrl, comes
        /// back as a failed AuktionNGResponse with its message instead of propagating.
        /// </summary>
        public AuktionNGResponse SubmitContent(HttpPostSubmitter.PostTypeEnum x_PostType, NameValueCollection x_Content)
        {
            HttpPostSubmitter httpPostSubmitter = new HttpPostSubmitter();
            try
            {
                string url = CreateUrl(x_PostType);

                // The hook is attached before Submit so that whatever log text the submitter
                // writes during this call is already masked.
                httpPostSubmitter.BeforeWriteLogToFile += new EventHandler<HttpPostSubmitter.BeforeWriteLogToFileEventArgs>(httpPostSubmitter_BeforeWriteLogToFile);
                httpPostSubmitter.PostItems = x_Content;
                string responseString = httpPostSubmitter.Submit(url);
                return new AuktionNGResponse(responseString);
            }
            catch (Exception ex)
            {
                // After a failure the request stream is closed, the web request is aborted and
                // both references are cleared, so nothing from the failed post stays open.
                if (httpPostSubmitter.RequestInputStream != null)
                {
                    httpPostSubmitter.RequestInputStream.Close();
                    httpPostSubmitter.RequestInputStream = null;
                }

                if (httpPostSubmitter.MyHttpWebRequest != null)
                {
                    httpPostSubmitter.MyHttpWebRequest.Abort();
                    httpPostSubmitter.MyHttpWebRequest = null;
                }
                   
                return new AuktionNGResponse(ex);
            }
        }

        /// <summary>
        /// Masks only when a synchronizer with a non-null token is present; otherwise the log text
        /// is written as given.
        /// </summary>
        private void httpPostSubmitter_BeforeWriteLogToFile(object sender, HttpPostSubmitter.BeforeWriteLogToFileEventArgs e)
        {
            if (ResolvedSynchronizer != null && ResolvedSynchronizer.ApiToken != null)
            {
                e.LogText = ReplaceHalfTokenWithStars(e.LogText);
            }
        }

        /// <summary>
        /// Replaces every occurrence of the full token in the text. If its first half (integer
        /// division) is longer than three characters, that half is kept and followed by "**";
        /// otherwise only "**" remains. A 10-character token keeps 5 characters and an 8-character
        /// token keeps 4, while a 7-character token's half is 3, so it becomes just "**". Null text
        /// or an empty token returns the text unchanged.
        /// </summary>
        private string ReplaceHalfTokenWithStars(string x_Text)
        {
            string token = ResolvedSynchronizer.ApiToken;
            if (x_Text == null || token.Length == 0)
            {
                return x_Text;
            }
            string halfToken = token.Substring(0, token.Length / 2);

            if (halfToken.Length > 3)
            {
                return x_Text.Replace(token, halfToken + "**");
            }
            return x_Text.Replace(token, "**");
        }

        /// <summary>
        /// A non-null x_Token overrides the synchronizer's token for this call only; the
        /// application id always comes from the synchronizer.
        /// </summary>
        public string GetOrders(DateTime x_dateStart, string x_Token, StatusPublisherHelper x_Sph)
        {
            string token;

            if (x_Token != null)
            {
                token = x_Token;
            }
            else
            {
                token = ResolvedSynchronizer.ApiToken;
            }

            WebClient client = new WebClient();

            byte[] resp;
            try
            {
                // Token and application id are appended with '&' because the base URL already
                // carries InputType and date_begin after its '?'.
                resp = client.DownloadData(GetUrlForOrdersImport(x_dateStart) + "&token=" + token + "&applicationid=" + ResolvedSynchronizer.IssID);
            }
            catch (WebException notfound)
            {
                // The 404 is recognized by searching the exception's text; any other web error is
                // rethrown with throw, keeping its stack.
                if (notfound.ToString().Contains("404")) // no new orders found
                {
                    return null;
                }
                else throw;
            }

            string respStr = Encoding.UTF8.GetString(resp);
            return respStr;
        }

        /// <summary>
        /// Only the date part of x_DateStart is sent, formatted as yyyy-MM-dd; the time of day is
        /// dropped.
        /// </summary>
        private string GetUrlForOrdersImport(DateTime x_DateStart)
        {
            return string.Format("{0}?InputType=ListOfOrders&date_begin={1}", Helpers.Globals.AuktionNGSyncOrdersURLCommand, x_DateStart.ToString("yyyy-MM-dd"));
        }

        public AuktionNGResponse DeleteItem(ShopConnectorStockItemMappingsEntity x_ItemData)
        {
            return SubmitContent(HttpPostSubmitter.PostTypeEnum.DELETE, AuktionNGMapping.MapItemDataForDeletion(x_ItemData));
        }

        /// <summary>
        /// Shipping costs and the picture limit come from the synchronizer and its ShopConnector,
        /// which must both be set.
        /// </summary>
        public AuktionNGResponse UploadItem(UploadItemCommandData x_ItemData)
        {
            return SubmitContent(HttpPostSubmitter.PostTypeEnum.Post, AuktionNGMapping.MapItemDataToNameValueCollection(x_ItemData, (ResolvedSynchronizer).NationalShippingCosts, (ResolvedSynchronizer).InternationalShippingCosts, ResolvedSynchronizer.ShopConnector.MaxPictures));
        }

        /// <summary>
        /// Post, PUT and DELETE all give the same items URL with token and application id; any
        /// other post type throws, and SubmitContent turns that into a failed response.
        /// </summary>
        private string CreateUrl(HttpPostSubmitter.PostTypeEnum x_PostType)
        {
            switch (x_PostType)
            {
                case HttpPostSubmitter.PostTypeEnum.Post:

                    return "https://api.auktionguru.de/1/items?token=" + ResolvedSynchronizer.ApiToken + "&applicationid=" + ResolvedSynchronizer.IssID;
                case HttpPostSubmitter.PostTypeEnum.PUT:

                    return "https://api.auktionguru.de/1/items?token=" + ResolvedSynchronizer.ApiToken + "&applicationid=" + ResolvedSynchronizer.IssID;
                case HttpPostSubmitter.PostTypeEnum.DELETE:

                    return "https://api.auktionguru.de/1/items?token=" + ResolvedSynchronizer.ApiToken + "&applicationid=" + ResolvedSynchronizer.IssID;
                default:
                    throw new Exception("Cannot create URL for post type: " + x_PostType);
            }
        }

        public AuktionNGResponse UpdateStock(IUploadItemStockCommandData x_UploadData, StatusPublisherHelper x_Sph)
        {
            return SubmitContent(HttpPostSubmitter.PostTypeEnum.PUT, AuktionNGMapping.MapItemDataForStockUpdate(x_UploadData));
        }

        /// <summary>
        /// Inactivation goes through the same PUT path as a stock update, with available set to 0.
        /// </summary>
        public AuktionNGResponse SetItemInactive(ShopConnectorStockItemMappingsEntity x_UploadData, StatusPublisherHelper x_Sph)
        {
            return SubmitContent(HttpPostSubmitter.PostTypeEnum.PUT, AuktionNGMapping.MapItemDataForSetInactive(x_UploadData));
        }

        private WebClient CreateWebClient()
        {
            var hostWebClient = new WebClient();
            hostWebClient.Headers.Add("user-agent", "Mozilla/5.0 (Windows; U; Windows NT 5.1; de; rv:1.9.2.3) Gecko/20100401 Firefox/3.6.3 ( .NET CLR 3.5.30729; .NET4.0E)");
            hostWebClient.Headers.Add("Connection", "Keep-Alive");
            return hostWebClient;
        }
    }
}
