/*
 * Helpers, all static except WebFileExists, for web clients and ASP.NET pages: building WCF
 * bindings and channels, probing and downloading URLs, reading query-string and server values from
 * HttpContext.Current, and small URL and HTML string edits. CreateWCFWebService builds its binding
 * through CreateWcfBinding, and WebFileExists judges a URL by the size and status that
 * GetWebFileSize reports. CreateWCFWebService and DownloadString change process-wide
 * ServicePointManager and WebRequest settings that stay in effect for other code afterward.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.UI;
using System.Net;
using System.Text;

namespace Utils.Web
{
    public class WebUtils
    {
        /// <summary>
        /// Selects both the HTTP authentication scheme and whether CreateWcfBinding adds a
        /// WS-Security element; only HttpBasicAuth and HttpDigitAuth change the scheme from
        /// anonymous.
        /// </summary>
        public enum WcfWebServiceAuthSecurityMode
        {
            None,
            HttpBasicAuth,
            HttpDigitAuth,
            WsSecurity,
            WsSecruityWithoutTimestamp
        };

        /// <summary>
        /// The currency of an online exchange rate feed, named as eBay's CurrencyCodeType names it;
        /// Unbekannt: no feed for the currency.
        /// </summary>
        public enum CurrencyRateFeedType
        {
            /// <summary>
            /// Unbekannt is pinned to 0, so the currencies count on from 1: USD is 1, GBP 2, CHF 3.
            /// </summary>
            Unbekannt = 0,
            USD, GBP, CHF, PLN, CZK, SEK, DKK, NOK, HUF, CAD, AUD, JPY, CNY, HKD, SGD, NZD,
            AED, BGN, BRL, EGP, HRK, INR, ISK, MXN, MYR, PHP, RON, SAR, TRY, TWD
        }

        public WebUtils()
        {
        }

        /// <summary>
        /// The binding of a WCF web service client: HTTPS with the given authentication, WS-Security
        /// where asked; x_TimeoutSec (when above 0) is its send/receive/open timeout.
        /// </summary>
        public static Binding CreateWcfBinding(WcfWebServiceAuthSecurityMode x_AuthSecurityMode, int x_TimeoutSec, bool x_KeepAlive)
        {
            // Basic config
            HttpsTransportBindingElement transport = new HttpsTransportBindingElement();
            // The receive limit is raised from WCF's default of 65536 bytes so that large
            // responses are accepted.
            transport.MaxReceivedMessageSize = int.MaxValue;

            if (x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.HttpBasicAuth)
            {
                transport.AuthenticationScheme = System.Net.AuthenticationSchemes.Basic;
                transport.RequireClientCertificate = false;
            }

            else if (x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.HttpDigitAuth)
            {
                transport.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;
                transport.RequireClientCertificate = false;
            }

            else if (x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.WsSecruityWithoutTimestamp)
            {
                transport.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
                transport.RequireClientCertificate = false;
            }
            else
            {
                // None and WsSecurity land here and, like WsSecruityWithoutTimestamp, use
                // anonymous HTTP authentication.
                transport.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
                transport.RequireClientCertificate = false;
            }

            transport.KeepAliveEnabled = x_KeepAlive;

            System.ServiceModel.Channels.CustomBinding binding;

            // These three modes send SOAP 1.1 text over the transport configured above, with no
            // message-level security element.
            if (x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.HttpBasicAuth || x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.None || x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.HttpDigitAuth)
            {
                // We need a https binding, because the publication server
                // uses IIS and no dedicated webserver. BasicAuth are sent in clear
                // text, that's why we need to encrypt the transmission
                binding = new System.ServiceModel.Channels.CustomBinding(
                    new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8), transport);
            }
            else if (x_AuthSecurityMode == WcfWebServiceAuthSecurityMode.WsSecruityWithoutTimestamp)
            {
                // WS-Security encryption
                System.ServiceModel.Channels.SymmetricSecurityBindingElement security = new System.ServiceModel.Channels.SymmetricSecurityBindingElement();
                security.MessageSecurityVersion = System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
                security.SecurityHeaderLayout = System.ServiceModel.Channels.SecurityHeaderLayout.Strict;
                security.DefaultAlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128;

                // The WS-Security branches pass a new default HttpsTransportBindingElement, so the
                // size limit and keep-alive set above do not apply to them; this branch and the
                // next build identical elements.
                binding = new System.ServiceModel.Channels.CustomBinding(
                    security, new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8),
                    new HttpsTransportBindingElement());
            }
            else
            {
                // WS-Security encryption
                System.ServiceModel.Channels.SymmetricSecurityBindingElement security = new System.ServiceModel.Channels.SymmetricSecurityBindingElement();
                security.MessageSecurityVersion = System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
                security.SecurityHeaderLayout = System.ServiceModel.Channels.SecurityHeaderLayout.Strict;
                security.DefaultAlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128;

                binding = new System.ServiceModel.Channels.CustomBinding(
                    security, new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8),
                    new HttpsTransportBindingElement());
            }

            // A timeout of 0 or less leaves the binding's default timeouts; CreateWCFWebService
            // always passes 0.
            if (x_TimeoutSec > 0)
                binding.SendTimeout = binding.ReceiveTimeout = binding.OpenTimeout = TimeSpan.FromSeconds(x_TimeoutSec);
            return binding;
        }

        /// <summary>
        /// Helper method to build a complete binding and endpoint configuration for a WCF webservice client
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x_Url"></param>
        /// <param name="x_AuthSecurityMode"></param>
        /// <param name="x_KeepAlive"></param>
        /// <returns></returns>
        public static T CreateWCFWebService<T>(string x_Url, WcfWebServiceAuthSecurityMode x_AuthSecurityMode = WcfWebServiceAuthSecurityMode.None, bool x_KeepAlive = true)
        {
            Binding binding = CreateWcfBinding(x_AuthSecurityMode, 0, x_KeepAlive);

            // save self-signed certificates
            System.Net.ServicePointManager.CertificatePolicy =
                new Utils.Web.TrustAllCertificatePolicy();

            // endpoint
            EndpointAddress address = new EndpointAddress(x_Url);

            // The policy assignment above replaces the process-wide
            // ServicePointManager.CertificatePolicy, so it affects later HTTP connections in the
            // process, not just this channel.
            System.ServiceModel.ChannelFactory<T> factory =
                new System.ServiceModel.ChannelFactory<T>(binding, address);

            return factory.CreateChannel();
        }

        public bool WebFileExists(string sUrl)
        {
            // Probes with a 500 ms timeout.
            return WebFileExists(sUrl, 500);
        }

        public bool WebFileExists(string sUrl, int x_TimeoutMs)
        {
            WebExceptionStatus status = WebExceptionStatus.UnknownError;

            // Only a zero size together with a Timeout status gives false; any other result,
            // including other WebException statuses such as ProtocolError or
            // NameResolutionFailure, gives true.
            if (GetWebFileSize(sUrl, x_TimeoutMs, ref status) == 0 && status == WebExceptionStatus.Timeout)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Joins the pairs as key=value separated by '&amp;', in the dictionary's enumeration order
        /// and without encoding: {a:1, b:2} gives "?a=1&amp;b=2", and an empty dictionary gives
        /// "?".
        /// </summary>
        public static string GetQueryString(System.Collections.Generic.Dictionary<string, string> x_QueryStringParameter)
        {
            string sQuery = "?";
            foreach (string sKey in x_QueryStringParameter.Keys)
            {
                sQuery += sKey + "=" + x_QueryStringParameter[sKey] + "&";
            }
            if (sQuery.EndsWith("&"))
                sQuery = sQuery.Substring(0, sQuery.Length - 1);

            return sQuery;
        }

        /// <summary>
        /// Returns the default when the key is absent, the value is not a valid Guid, or there is
        /// no current HttpContext, since any exception is caught.
        /// </summary>
        public static Guid GetQueryStringValue(string x_Key, Guid x_DefaultValue)
        {
            try
            {
                if (HttpContext.Current.Request.QueryString[x_Key] == null)
                    return x_DefaultValue;
                return new Guid(HttpContext.Current.Request.QueryString[x_Key].ToString());
            }
            catch (Exception)
            {
                return x_DefaultValue;
            }
        }

        /// <summary>
        /// Works as the Guid overload does, with Utils.ICT.Conversion.ToBoolean doing the
        /// conversion; any exception from it gives the default.
        /// </summary>
        public static bool GetQueryStringValue(string x_Key, bool x_DefaultValue)
        {
            try
            {
                if (HttpContext.Current.Request.QueryString[x_Key] == null)
                    return x_DefaultValue;
                return Utils.ICT.Conversion.ToBoolean(HttpContext.Current.Request.QueryString[x_Key]);
            }
            catch (Exception)
            {
                return x_DefaultValue;
            }
        }

        public static string GetQueryStringValue(string x_Key, string x_DefaultValue)
        {
            try
            {
                if (HttpContext.Current.Request.QueryString[x_Key] == null)
                    return x_DefaultValue;
                return HttpContext.Current.Request.QueryString[x_Key];
            }
            catch (Exception)
            {
                return x_DefaultValue;
            }
        }

        /// <summary>
        /// Returns the url to the current page.
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentPageUrl()
        {
            // HTTP_REFERER holds the Referer header the client sent, so this is the page that
            // linked here, not the URL requested.
            string sUrl = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_REFERER"];

            return sUrl;
        }
        /// <summary>
        /// Returns Username
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentUsername()
        {
            return System.Web.HttpContext.Current.Request.ServerVariables["LOGON_USER"];
        }
        /// <summary>
        /// Returns the absolute path to the current page.
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentPagePath()
        {
            // PATH_TRANSLATED is a physical file-system path, not a URL.
            return System.Web.HttpContext.Current.Request.ServerVariables["PATH_TRANSLATED"];
        }

        public static long GetWebFileSize(string sUrl)
        {
            WebExceptionStatus x_ReturnedStatus = WebExceptionStatus.UnknownError;

            // Uses a 500 ms timeout and discards the status.
            return GetWebFileSize(sUrl, 500, ref x_ReturnedStatus);
        }

        /// <summary>
        /// Sends a GET but reads no body. The result is ContentLength cast to int: -1 when the
        /// server gives no length, and 0 when a WebException occurs. The status becomes Success
        /// only for HTTP 200 and the exception's status on failure; in any other case it stays
        /// UnknownError.
        /// </summary>
        public static long GetWebFileSize(string sUrl, int x_TimeoutMs, ref System.Net.WebExceptionStatus x_ReturnedStatus)
        {
            x_ReturnedStatus = System.Net.WebExceptionStatus.UnknownError;

            // Request creation and the cast sit outside the try, so a malformed URL or a non-HTTP
            // scheme throws to the caller instead of setting a status.
            System.Net.HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(sUrl);

            req.Timeout = x_TimeoutMs;

            System.Net.HttpWebResponse resp = null;

            int length = 0;

            try
            {
                resp = (System.Net.HttpWebResponse)req.GetResponse();
                length = (int)resp.ContentLength;
                x_ReturnedStatus = resp.StatusCode == System.Net.HttpStatusCode.OK ?
                    System.Net.WebExceptionStatus.Success : System.Net.WebExceptionStatus.UnknownError;
            }
            catch (System.Net.WebException ex)
            {
                x_ReturnedStatus = ex.Status;
            }
            finally
            {
                if (resp != null)
                {
                    resp.Close();
                    resp = null;
                }
            }

            return length;
        }

        public static string CombineUrl(string x_sUrl, string x_sExtendWith)
        {
            if (!x_sUrl.EndsWith("/"))
                x_sUrl += "/";

            if (x_sExtendWith.StartsWith("/"))
                x_sExtendWith = x_sExtendWith.Substring(1);

            return x_sUrl + x_sExtendWith;
        }

        public static string RemoveQueryStringParametersFromUrl(string x_Url)
        {
            if (x_Url.Contains("?"))
                return x_Url.Substring(0, x_Url.IndexOf("?"));
            else
                return x_Url;
        }

        /// <summary>
        /// Returns the text between the opening and closing body tags, found case-insensitively.
        /// With no "&lt;body", the whole content is used; with "&lt;body" but no "&lt;/body", the
        /// input is returned unchanged even when a div wrapper was asked for.
        /// </summary>
        public static string RemoveHtmlDocumentTags(string x_Content, bool x_ReplaceBodyByDiv)
        {
            string x_Style = "";
            int iIndexBodyStart = x_Content.ToLower().IndexOf("<body");
            int iIndexBodyEnd = 0;

            if (iIndexBodyStart > -1)
            {
                iIndexBodyEnd = x_Content.ToLower().IndexOf("</body");

                if (iIndexBodyEnd == -1)
                    return x_Content;

                // The opening tag runs from "<body" to its first ">", attributes included.
                x_Style = x_Content.Substring(iIndexBodyStart, x_Content.IndexOf(">", iIndexBodyStart) - iIndexBodyStart + 1);

                x_Content = x_Content.Substring(iIndexBodyStart + x_Style.Length, iIndexBodyEnd - iIndexBodyStart - x_Style.Length);
            }

            if (x_ReplaceBodyByDiv)
            {
                // Only a tag starting exactly with "<body " keeps its attributes, so <body
                // class="x"> becomes <div class="x">. Uppercase or attribute-less tags, or no body
                // tag at all, give a bare "<div>".
                if (x_Style.StartsWith("<body "))
                    x_Style = x_Style.Substring(0, 1) + "div" + x_Style.Substring(5);
                else
                    x_Style = "<div>";

                x_Content = x_Style + x_Content + "</div>";
            }

            return x_Content;
        }

        /// <summary>
        /// Gets the given url and returns the response as string.
        /// Accepts self signed certificates
        /// </summary>
        /// <param name="x_Url"></param>
        /// <param name="x_Encoding"></param>
        /// <returns></returns>
        public static string DownloadString(string x_Url, System.Text.Encoding x_Encoding = null)
        {
            // Clearing DefaultWebProxy and replacing CertificatePolicy are process-wide, so later
            // requests in the process connect without a default proxy and under this policy.
            System.Net.WebRequest.DefaultWebProxy = null;

            ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy();

            System.Net.WebClient wc = new System.Net.WebClient();
            if (x_Encoding != null)
                wc.Encoding = x_Encoding;
            // Sends a fixed browser-style user-agent header; with no encoding given, WebClient's
            // default encoding decodes the response.
            wc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.1.4322)");
            return wc.DownloadString(x_Url);
        }

        /// <summary>
        /// Gets the given url and returns the response as byte array.
        /// </summary>
        /// <param name="sUrl"></param>
        /// <returns></returns>
        public static byte[] DownloadDataViaWebRequest(string sUrl)
        {
            System.Net.HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(sUrl);

            // Uses a two-second timeout; any exception from the request or the read returns null
            // instead of propagating.
            req.Timeout = 2 * 1000;

            System.Net.HttpWebResponse resp = null;

            try
            {
                resp = (System.Net.HttpWebResponse)req.GetResponse();
                return ICT.Streams.StreamUtils.ReadStreamFully(resp.GetResponseStream(), 1);
            }
            catch
            {
                return null;
            }
            finally
            {
                // The response is closed after ReadStreamFully has produced the returned array.
                if (resp != null)
                    resp.Close();
            }
        }

        public static bool IsTrashEmail(string x_EmailToValidate)
        {
            // The pattern has no ^ or $ anchors, and its character classes list only lowercase
            // letters. WebStrings.CreateEmailLinks uses this check to pick address tokens.
            bool isEmail = Utils.ICT.Strings.IsMatch(x_EmailToValidate, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?");

            return isEmail;
        }



    }
}
