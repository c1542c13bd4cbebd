/*
 * Generic base for HTTP clients built on HttpWebRequest, returning a RestClientResponse subtype T
 * that each call fills through its Init overloads. Derived classes set the base URL and
 * credentials, build addresses with GetUrl and call GetContent, DeleteResource, SubmitContent,
 * SendFile or SendImage. The SubmitContent overloads funnel form pairs into text, then into UTF-8
 * bytes, then into the byte overload. That overload retries after a 401 by calling the virtual
 * Login, and turns server error replies into response objects rather than exceptions. The virtual
 * hooks CustomAuthenticateInUrl, CustomAuthenticateInRequest and Login let subclasses add tokens
 * before each attempt. Logging goes to LogFile and to temp files only while Log is true and
 * LogFile is set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using Newtonsoft.Json;

namespace ElviZa.Helpers.Synchronizers
{
    public abstract class RestClientBase<T> where T : RestClientResponse, new()
    {
        #region private fields

        /// <summary>
        /// Only BasicAuthenticationHeader changes behaviour here: it triggers the preflight in
        /// SubmitContent and a ready-made Authorization header in SendFile.
        /// </summary>
        protected AuthenticationMethod _AuthMethod = AuthenticationMethod.None;
        protected string _Username = "";
        protected string _Password = "";
        protected string _Token = "";
        protected DateTime _TokenExpiredDate = DateTime.MinValue;

        /// <summary>
        /// Set after the first preflight that answers 200 and never reset, so later SubmitContent
        /// calls skip the preflight.
        /// </summary>
        private bool _BasicHTTPIsAuthenticated = false;
        protected string _BaseUrl = "";
        /// <summary>
        /// Sent as the Accept header by SubmitContent. If it is empty or whitespace, SubmitContent
        /// discards the reply body and hands null to Init.
        /// </summary>
        protected string _AcceptedRequestContentType = "application/json";

        #endregion

        #region properties

        /// <summary>
        /// Logging needs both Log and a non-null LogFile. The parameterless constructor leaves
        /// LogFile null, so such an instance logs nothing.
        /// </summary>
        protected bool Log { get; set; } = true;
        protected string LogFile { get; set; }
        protected bool LogResponseAsXml { get; set; } = true;
        /// <summary>
        /// Only its keys are written to the logs and used in request log file names; its values
        /// never appear in log output.
        /// </summary>
        protected Dictionary<string, string> CustomHeaders { get; set; } = null;

        #endregion

        #region constructor

        protected RestClientBase()
        {
        }

        protected RestClientBase(
            bool x_Log,
            string x_LogFile,
            string x_Username = "", string x_Password = "",
            AuthenticationMethod x_AuthMethod = AuthenticationMethod.None)
        {
            Log = x_Log;
            LogFile = x_LogFile;
            _AuthMethod = x_AuthMethod;
            _Username = x_Username;
            _Password = x_Password;
        }
        #endregion


        #region methods

        #region GetUrl
        protected string GetUrl(params object[] x_UrlParts)
        {
            string url = _BaseUrl;
            foreach (var part in x_UrlParts)
                if ((part ?? "") != "")
                    url = string.Concat(url, "/", part);
            return url;
        }
        #endregion
        #region GetUrlWithPrameters

        /// <summary>
        /// Always appends "?", so an empty dictionary leaves a trailing "?". A null dictionary
        /// throws in GetParameterQueryString. Example: {a=1, b=x} gives ".../orders?a=1&amp;b=x".
        /// </summary>
        protected string GetUrl(Dictionary<string, string> x_Parameters, params object[] x_UrlParts)
        {
            string url = GetUrl(x_UrlParts);
            url = string.Concat(url, "?", GetParameterQueryString(x_Parameters));
            return url;
        }

        /// <summary>
        /// Joins pairs as key=value with "&amp;" in dictionary enumeration order. Neither keys nor
        /// values are URL-escaped, so callers must pass values that are already encoded.
        /// </summary>
        private string GetParameterQueryString(Dictionary<string, string> x_Parameters)
        {
            var parmAsString = "";
            foreach (var parm in x_Parameters)
            {
                if (parmAsString != "")
                    parmAsString = string.Concat(parmAsString, "&");
                parmAsString = string.Concat(parmAsString, parm.Key, "=", parm.Value);
            }

            return parmAsString;
        }
        #endregion

        /// <summary>
        /// Sends no body, so no Content-Type or Content-Length is set.
        /// </summary>
        protected T GetContent(string x_Url)
        {
            return SubmitContent(x_Url, (string)null, RestClientMethod.GET);
        }

        protected T DeleteResource(string x_Url)
        {
            return SubmitContent(x_Url, (string)null, RestClientMethod.DELETE);
        }

        /// <summary>
        /// Builds "k1=v1&amp;k2=v2" without escaping. A null or empty dictionary leaves content
        /// null, so no body is sent. The text then goes through the string overload, which encodes
        /// it as UTF-8.
        /// </summary>
        protected T SubmitContent(string x_Url, Dictionary<string, string> x_PostData, RestClientMethod x_Method, bool x_PreventLog = false, string x_ContentType = "application/x-www-form-urlencoded")
        {
            string content = null;
            if (x_PostData != null && x_PostData.Count != 0)
            {
                var param = new StringBuilder();
                foreach (var tuple in x_PostData)
                {
                    if (param.Length > 0)
                        param.Append('&');
                    param.AppendFormat("{0}={1}", tuple.Key, tuple.Value);

                    // Each pair is logged separately as well as the whole body later, unless
                    // x_PreventLog is set.
                    if (LogFile != null && Log == true && x_PreventLog == false)
                        LogRequest(x_Method, x_Url, string.Concat("param name: '", tuple.Key, "', param value:'", tuple.Value, "'"));
                }
                content = param.ToString();
            }

            return SubmitContent(x_Url, content, x_Method, x_PreventLog, x_ContentType);
        }

        /// <summary>
        /// Whitespace-only or null text sends no body. The text is encoded as UTF-8.
        /// </summary>
        protected T SubmitContent(string x_Url, string x_PostData, RestClientMethod x_Method, bool x_PreventLog = false, string x_ContentType = "application/json")
        {
            byte[] data = null;
            if (string.IsNullOrWhiteSpace(x_PostData) == false)
            {
                data = Encoding.UTF8.GetBytes(x_PostData);
            }
            return SubmitContent(x_Url, data, x_Method, x_PreventLog, x_ContentType);
        }

        /// <summary>
        /// Makes up to four attempts. Only a WebException whose message contains "401" causes
        /// another attempt, after Login. Success and every other WebException end the loop. Any
        /// other exception type escapes to the caller after the finally block runs.
        /// </summary>
        protected T SubmitContent(string x_Url, byte[] x_PostData, RestClientMethod x_Method, bool x_PreventLog = false, string x_ContentType = "application/json")
        {
            // One object serves all attempts. If all four attempts hit 401 it is never
            // initialised, so StatusCode stays 0 and IsEmpty is true.
            var response = new T();

            for (var i = 1; i <= 4; i++)
            {
                HttpWebResponse wr = null;

                try
                {
                    // Applied anew on every attempt, so a token refreshed by Login can reach the
                    // URL of the retry.
                    var url = CustomAuthenticateInUrl(x_Url);
                    var request = WebRequest.Create(url) as HttpWebRequest; // http://msdn.microsoft.com/en-en/library/debx8sh9.aspx
                    request.Method = x_Method.ToString();
                    // A fresh cookie container on each attempt means no cookies carry over between
                    // calls or retries. KeepAlive false closes the connection after the reply.
                    request.KeepAlive = false;
                    request.CookieContainer = new CookieContainer();

                    // authenticate
                    if (_AuthMethod == AuthenticationMethod.BasicAuthenticationHeader && _BasicHTTPIsAuthenticated == false)
                    {
                        // The preflight throws WebException on a non-success status. The catch
                        // below then handles it like a failed request, including the 401 retry.
                        DoBasicHttpPreauthentcate(url);
                    }
                    // Runs after the preflight and before the Accept header and body are set, so
                    // subclasses can still add headers here.
                    CustomAuthenticateInRequest(request);

                    // Accept (a header: set before the body is written, which starts the request)
                    request.Accept = _AcceptedRequestContentType;

                    // post
                    if (x_PostData != null && x_PostData.Length != 0)
                    {
                        request.ContentType = x_ContentType;
                        request.ContentLength = x_PostData.Length;

                        // The bytes are decoded back as UTF-8 only for the log. LogRequest itself
                        // still checks Log and LogFile.
                        if (x_PreventLog == false)
                            LogRequest(x_Method, url, Encoding.UTF8.GetString(x_PostData));

                        // Opening the request stream starts the request, so the method, headers
                        // and ContentLength must already be final.
                        using (var reqStream = request.GetRequestStream())
                            reqStream.Write(x_PostData, 0, x_PostData.Length);
                    }

                    // get
                    wr = (HttpWebResponse)request.GetResponse();

                    // analyse response
                    using (var sr = new StreamReader(wr.GetResponseStream()))
                    {
                        // The whole body is read as text. StreamReader detects the encoding, with
                        // UTF-8 as the fallback.
                        var responseAsHTML = sr.ReadToEnd();
                        var normalizedResponse = string.IsNullOrWhiteSpace(_AcceptedRequestContentType) ? null : responseAsHTML;
                        // The text-based Init decides between JSON and XML parsing from the
                        // Content-Type header.
                        response.Init(normalizedResponse, wr.StatusCode, wr.Headers);
                        LogResponse(response);
                    }
                    break;
                }
                catch (WebException ex)
                {
                    // A 401 is recognised from the message text rather than the status code. For
                    // example, "The remote server returned an error: (401) Unauthorized." matches.
                    if (ex.Message.Contains("401"))
                    {
                        // retry and request a new token.
                        ex.Response?.Dispose();
                        this.Login();
                        continue;
                    }

                    // an error response of the server is returned as response object
                    if (ex.Response != null)
                    {
                        // Replies such as a 404 or 500 with a body become the returned response.
                        // Init reads the body and status before the using block disposes it.
                        using (var r = (HttpWebResponse)ex.Response)
                            response.Init((HttpWebResponse)ex.Response);
                        LogResponse(response);
                    }
                    else
                    {
                        // log the exception
                        LogException(ex);

                        // in case of an error: set the response to an empty state
                        response.Init(ex);
                    }
                    // Every failure other than 401 ends the attempts.
                    break;
                }
                finally
                {
                    // Disposes the successful response. wr stays null on every failure path.
                    wr?.Dispose();
                }
            }
            return response;
        }
        #region SendFile

        /// <summary>
        /// Posts one multipart/form-data body: the file part, then each extra field, then the
        /// closing boundary. The override header asks the server to treat it as PUT. Unlike
        /// SubmitContent, it makes a single attempt, never calls Login or the authentication hooks,
        /// and logs every WebException.
        /// </summary>
        protected T SendFile(string x_Url, string x_PostVarName, string x_Filename, string x_MimeType, byte[] x_Data,
                             System.Collections.Generic.Dictionary<string, string> x_AdditionalValues = null)
        {
            // https://stackoverflow.com/questions/566462/upload-files-with-httpwebrequest-multipart-form-data/3005445#3005445
            T result = new T();

            // The boundary is built from the current tick count in hexadecimal, so it changes on
            // each call.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
            // Built with ASCII, so any non-ASCII character in the field name, file name or MIME
            // type becomes "?".
            byte[] header = Encoding.ASCII.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + x_PostVarName + "\"; filename=\"" + x_Filename + "\"\r\nContent-Type: " + x_MimeType + "\r\n\r\n");
            // A final "--boundary--" line closes the multipart body.
            byte[] footer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(x_Url);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=\"" + boundary + "\"";
            request.UserAgent = _Username;
            // 120 seconds, given in milliseconds.
            request.Timeout = 120 * 1000; // timeout is in milliseconds 1000 milliseconds = 1 second
            request.Headers.Set("X-HTTP-Method-Override", "PUT");

            if (Log && LogFile != null)
                LogRequest(RestClientMethod.FileUpload, x_Url, "");

            if (_AuthMethod == AuthenticationMethod.BasicAuthenticationHeader)
            {
                // Encodes "user:password" as base64 for each call, with no preflight. Example:
                // "user:pw" becomes "dXNlcjpwdw==".
                string basicAuthencation = Convert.ToBase64String(Encoding.ASCII.GetBytes(_Username + ":" + _Password));
                request.Headers.Add("Authorization", "Basic " + basicAuthencation);
            }

            // Set the content length of the string being posted.
            long size = 0;
            // ContentLength must equal the bytes written below exactly. Each extra field adds its
            // separator-and-disposition text plus its value, counted with the same ASCII strings
            // that are written later.
            if (x_AdditionalValues != null)
            {
                foreach (var pair in x_AdditionalValues)
                {
                    string headerValue = "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"\r\n\r\n";
                    size += Encoding.ASCII.GetByteCount(headerValue);
                    size += Encoding.ASCII.GetByteCount(pair.Value);
                }
            }

            // Example: a 1000-byte file with no extra fields gives 1000 + header.Length +
            // footer.Length. A null x_Data throws here.
            request.ContentLength = x_Data.Length + header.Length + footer.Length + size;

            // analyse response
            HttpWebResponse wr;
            try
            {
                // The write order (header, file data, extra fields, footer) must match the length
                // computed above.
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(header, 0, header.Length);
                    reqStream.Write(x_Data, 0, x_Data.Length);
                    if (x_AdditionalValues != null)
                    {
                        foreach (var pair in x_AdditionalValues)
                            reqStream.Write(Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"\r\n\r\n" + pair.Value), 0, Encoding.ASCII.GetByteCount("\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"\r\n\r\n" + pair.Value));
                    }
                    reqStream.Write(footer, 0, footer.Length);
                }

                wr = (HttpWebResponse)request.GetResponse();
                using (var sr = new StreamReader(wr.GetResponseStream()))
                {
                    var responseAsHTML = sr.ReadToEnd();
                    // The reply text goes through SynchronizersHelper.HtmlEncodeString before
                    // Init. SubmitContent passes raw text instead, so the parsing in Init sees
                    // different input here.
                    var normalizedResponse = SynchronizersHelper.HtmlEncodeString(responseAsHTML);
                    result.Init(normalizedResponse, wr.StatusCode, wr.Headers);
                    LogResponse(result);
                }
            }
            catch (WebException ex)
            {
                // log the exception
                LogException(ex);

                if (ex.Response != null)
                {
                    // A server error reply is parsed into the result, just as in SubmitContent.
                    using (var r = (HttpWebResponse)ex.Response)
                        result.Init(r);
                    LogResponse(result);
                }
                else
                    // in case of an error: set the response to an empty state
                    result.Init(ex);
            }
            return result;
        }

        #endregion
        #region SendImage

        /// <summary>
        /// Derives a sanitised file name and a MIME type from the image's file name, then delegates
        /// to SendFile. Any exception, such as missing image data, is swallowed, and the fresh
        /// result comes back with StatusCode 0, so IsEmpty is true.
        /// </summary>
        protected T SendImage(string x_Url, ApImagesEntity x_Image,
                              string x_PostVarName,
                              System.Collections.Generic.Dictionary<string, string> x_AdditionalValues = null)
        {
            var result = new T();
            try
            {
                string filename = global::Tools.FileUtil.SanitizeFileName(x_Image.Filename);
                filename = Utils.Web.HtmlUtils.RemoveInvalidUrlCharsFromFilename(filename);
                // The MIME type comes from the extension of the original file name, not the
                // sanitised one.
                var mimeType = global::Tools.WinFormsTools.GetMimeTypeByFileExtension(Path.GetExtension(x_Image.Filename));
                result = SendFile(x_Url, x_PostVarName, filename, mimeType, x_Image.ImageData, x_AdditionalValues);
            }
            catch (Exception)
            {
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Sends a separate GET to the same URL carrying the user name and password as network
        /// credentials. Its only caller invokes it for basic authentication, so the
        /// NetworkCredential branch is the one taken.
        /// </summary>
        private void DoBasicHttpPreauthentcate(string sUrl)
        {
            // http://stackoverflow.com/questions/849372/performing-an-http-head-request-in-c-sharp
            var req = WebRequest.Create(sUrl) as HttpWebRequest;
            // set Http Basic Authentication	
            var credentials = _AuthMethod != AuthenticationMethod.BasicAuthenticationHeader ? CredentialCache.DefaultNetworkCredentials : new NetworkCredential(_Username, _Password);
            req.Credentials = credentials;
            req.PreAuthenticate = true;
            req.Method = RestClientMethod.GET.ToString();

            // GetResponse throws WebException on an error status, which SubmitContent catches. A
            // success other than 200, such as 204, leaves the flag false, so the preflight runs
            // again on the next call.
            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                using (var sr = resp.GetResponseStream())
                {
                    var responseFromServer = new StreamReader(sr).ReadToEnd().Trim();
                    // The body of a successful preflight goes only to debug output.
                    Debug.WriteLine(responseFromServer);
                }
                // Later SubmitContent calls skip the preflight once this is set.
                _BasicHTTPIsAuthenticated = true;
            }
        }
        #endregion

        #region helpers

        protected string NormalizeBaseUrl(string x_BaseUrl)
        {
            if (!(x_BaseUrl.EndsWith(@"/")))
                x_BaseUrl += @"/";
            return x_BaseUrl;
        }

        /// <summary>
        /// Signs a URL OAuth 1.0a one-legged style. _Username is the consumer key and _Password the
        /// consumer secret, with HMAC-SHA1, a fresh timestamp and a nonce. The OAuth parameters and
        /// the signature are appended to the normalised URL.
        /// </summary>
        private string SignUrlOAuth10aOneLeg(string x_Url, RestClientMethod x_Method)
        {
            var oathBase = new Utils.Web.OpenAuth();

            string paramString = "", normalizedParms = "";
            var normalizedUrl = oathBase.NormalizeRequestUrl(ref paramString, ref normalizedParms, x_Url);

            string timestamp = oathBase.GenerateTimeStamp();
            string nonce = oathBase.GenerateNonce();
            // generate the base string in the format of
            // METHOD&URL&PARAMS


            var basestring = new StringBuilder(x_Method.ToString());
            basestring.Append("&");
            basestring.Append(oathBase.UrlEncode(normalizedUrl));
            basestring.Append("&");
            basestring.Append(paramString);

            //build param string
            StringBuilder oauthparams = new StringBuilder();
            oauthparams.Append("oauth_consumer_key=");
            oauthparams.Append(oathBase.UrlEncode(_Username));
            oauthparams.Append("&oauth_nonce=");
            oauthparams.Append(oathBase.UrlEncode(nonce));
            oauthparams.Append("&oauth_signature_method=HMAC-SHA1");

            oauthparams.Append("&oauth_timestamp=");
            oauthparams.Append(oathBase.UrlEncode(timestamp));
            oauthparams.Append("&oauth_version=1.0");

            // Whether the URL already carried query parameters decides if the OAuth parameters are
            // joined with "&" or "?".
            if (paramString.Length > 0)
                basestring.Append(oathBase.UrlEncode("&" + oauthparams.ToString()));
            else
                basestring.Append(oathBase.UrlEncode("?" + oauthparams.ToString()));


            // The signing key is the consumer secret followed by "&" and an empty token secret, as
            // one-legged OAuth 1.0a uses no token.
            string soSecret = _Password + "&";

            //now build hash
            var hash = oathBase.GenerateSignatureUsingHash(basestring.ToString(), soSecret);
            string oauth_signature = oathBase.UrlEncode(hash);
            var authurl = normalizedUrl;


            // The same "&" or "?" choice is used for the final URL, which ends with the
            // URL-encoded signature.
            if (paramString.Length > 0)
                authurl += "&" + oauthparams + "&oauth_signature=" + oauth_signature;
            else
                authurl += "?" + oauthparams + "&oauth_signature=" + oauth_signature;

            return authurl;
        }

        /// <summary>
        /// Writes a summary line to LogFile. When there is content, it also saves the content to a
        /// temp file named after the custom header keys.
        /// </summary>
        private void LogRequest(RestClientMethod x_Method, string x_Url, string x_Content)
        {
            if (Log && LogFile != null)
            {
                // A local copy is passed by ref, so whatever LogContentInTempFolder does to it
                // leaves LogFile unchanged.
                var logFile = LogFile;
                var logMsg = $"request method: '{x_Method}' - url: '{x_Url}'";

                if (CustomHeaders != null)
                {
                    logMsg += Environment.NewLine + "headers: ";
                    logMsg += string.Join("; " + Environment.NewLine, CustomHeaders.Select(x => x.Key));
                }

                if (x_Content != null)
                {
                    logMsg += Environment.NewLine + $"content: '{x_Content}'";
                }

                Utils.Sys.IO.LogToFile(LogFile, logMsg);

                if (x_Content != null)
                {
                    string fileEnding = "txt";
                    try
                    {
                        // The parse only decides the file extension: "xml" if the content loads as
                        // XML, otherwise "txt". Any parse error is ignored.
                        new System.Xml.XmlDocument().LoadXml(x_Content);
                        fileEnding = "xml";
                    }
                    catch
                    {
                    }
                    Magento2Tools.LogContentInTempFolder(ref logFile, x_Content, $"request_{string.Join("; ", CustomHeaders?.Select(x => x.Key) ?? new string[0])}", fileEnding);
                }
            }
        }

        /// <summary>
        /// Logs the headers, status and plain body. The plain body, the parsed XML and the error
        /// message each go to their own temp file, tagged with the status code.
        /// </summary>
        private void LogResponse(RestClientResponse x_Content)
        {
            if (Log && LogFile != null)
            {
                var logFile = LogFile;
                var logMsg = "response ";

                if (x_Content.Headers != null)
                {
                    logMsg += Environment.NewLine + "headers: ";
                    // Headers are read by index so that each key is paired with its full value
                    // string.
                    for (var i = 0; i <= x_Content.Headers.Count - 1; i++)
                        logMsg += string.Concat("header '", x_Content.Headers.GetKey(i), "'='", x_Content.Headers.Get(i), "'; ");
                }

                logMsg += Environment.NewLine + "status: ";
                logMsg += x_Content.StatusCode;

                if (x_Content.JsonResponse != null)
                {

                    string plainFileEnding = "txt";
                    try
                    {
                        // As in LogRequest, a successful XML parse only selects the "xml"
                        // extension.
                        new XmlDocument().LoadXml(x_Content.JsonResponse);
                        plainFileEnding = "xml";
                    }
                    catch
                    {

                    }
                    Magento2Tools.LogContentInTempFolder(ref logFile, x_Content.JsonResponse, $"response_{x_Content.StatusCode}", plainFileEnding);

                    logMsg += Environment.NewLine + "plain content:";
                    logMsg += Environment.NewLine + x_Content.JsonResponse;

                }
                Utils.Sys.IO.LogToFile(LogFile, logMsg);


                if (x_Content.XmlResponse != null)
                        Magento2Tools.LogContentInTempFolder(ref logFile, x_Content.XmlResponse.OuterXml, $"response_xml_{x_Content.StatusCode}");
                if (x_Content.ErrorMessage!= null)
                        Magento2Tools.LogContentInTempFolder(ref logFile, x_Content.ErrorMessage, $"response_message_{x_Content.StatusCode}");
            }
        }

        /// <summary>
        /// Writes the full exception details to the log. The exception text goes to a temp file
        /// named with a number from NumberTools.GetRandom(0, 1000000), so repeated exceptions
        /// usually get separate files.
        /// </summary>
        private void LogException(Exception x_Exception)
        {
            if (Log && LogFile != null)
            {
                var logFile = LogFile;
                StringBuilder log = new StringBuilder();
                log.AppendLine("rest client response exception:");
                log.Append(global::Tools.ExceptionTools.GetExceptionInformation(x_Exception));
                log.AppendLine();
                Utils.Sys.IO.LogToFile(LogFile, log.ToString());
                Magento2Tools.LogContentInTempFolder(ref logFile, x_Exception.ToString(), $"exception_{(global::Tools.NumberTools.GetRandom(0, 1000000))}");
            }
        }
        #endregion




        /// <summary>
        /// Protects six escapes by turning them into their literal characters, case-insensitively,
        /// then upper-cases the whole string, then turns those characters back into the lowercase
        /// escapes. Example: "ab%2fc%3a" becomes "ab/c%3a", then "AB/C%3A", then "AB%2fC%3A".
        /// Literal characters from the list in the input are also escaped, so "a.b" gives "A%2eB".
        /// </summary>
        private string UrlEncodeToUpper(string x_EncodedValue)
        {
            var replace = new string[] { "%7e", "%2d", "%2f", "%5f", "%2e", "%3d" };
            var with = new string[] { "~", "-", "/", "_", ".", "=" };

            var result = Utils.StringUtils.StringReplace(x_EncodedValue, replace, with, global::Tools.StringTools.StringComparisonUsedInReplace.CaseInsensitive);
            result = result.ToUpperInvariant();
            return Utils.StringUtils.StringReplace(result, with, replace, global::Tools.StringTools.StringComparisonUsedInReplace.CaseInsensitive);
        }

        /// <summary>
        /// Default leaves the URL unchanged. SubmitContent calls it before every attempt.
        /// </summary>
        protected virtual string CustomAuthenticateInUrl(string x_Url)
        {
            return x_Url;
        }

        /// <summary>
        /// Default adds nothing. SubmitContent calls it on each attempt, after the basic preflight
        /// and before the body is written.
        /// </summary>
        protected virtual void CustomAuthenticateInRequest(HttpWebRequest x_Request)
        {
        }



        /// <summary>
        /// Default does nothing. SubmitContent calls it after each 401 before retrying, so an
        /// override should refresh whatever the hooks above send.
        /// </summary>
        protected virtual void Login()
        {
        }
    }
}
