/*
 * Holds one HTTP reply: status, headers, raw text, parsed XML and an error message. The text-based
 * Init picks JSON or XML parsing from the Content-Type header, with JSON converted to XML by
 * Newtonsoft. The other Init overloads take a ready XmlDocument, an HttpWebResponse or an
 * exception. Any status other than 200 or 201 hands the parsed XML to the abstract
 * InitErrorResponse so subclasses can extract error details.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers
{
    public abstract class RestClientResponse
    {
        #region Additional response tags from http
        private NameValueCollection _Headers;
        private System.Net.HttpStatusCode _StatusCode;
        protected XmlDocument _XmlResponse;
        private string _ErrorMessage;
        private string _JsonResponse;

        /// <summary>
        /// The document passed in may be null when the body could not be parsed or carried no
        /// recognised Content-Type.
        /// </summary>
        protected abstract void InitErrorResponse(XmlDocument x_XmlResponse);

        public NameValueCollection Headers
        {
            get { return _Headers; }
            set { _Headers = value; }
        }
        public System.Net.HttpStatusCode StatusCode
        {
            get { return _StatusCode; }
            set { _StatusCode = value; }
        }
        public XmlDocument XmlResponse
        {
            get { return _XmlResponse; }
            set { _XmlResponse = value; }
        }
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }
        public string JsonResponse
        {
            get { return _JsonResponse; }
            set { _JsonResponse = value; }
        }
        #endregion

		// custom response
        protected RestClientResponse()
        {
        }

        public void Init(XmlDocument x_XmlResponse, HttpStatusCode x_StatusCode, NameValueCollection x_Headers)
        {
            XmlResponse = x_XmlResponse;
            StatusCode = x_StatusCode;
            Headers = x_Headers;

            // parse the content
            if (x_StatusCode != HttpStatusCode.OK && x_StatusCode != HttpStatusCode.Created)
                InitErrorResponse(x_XmlResponse);
        }

        public void Init(string x_NonXmlResponse, System.Net.HttpStatusCode x_StatusCode,
                         NameValueCollection x_Headers = null)
        {
            StatusCode = x_StatusCode;
            Headers = x_Headers;

            JsonResponse = x_NonXmlResponse;
			// Without a Content-Type header, XmlResponse keeps its previous value, which is null
			// on a new object. The "json" and "xml" checks are case-sensitive and independent, so
			// a type containing both runs both, and the XML result wins.
			if (_Headers?.GetValues("Content-Type") != null)
			{
                if (JsonResponse != null && _Headers.GetValues("Content-Type").Any(x => x.Contains("json")))
                {
                    try
                    {
                        // The JSON is wrapped in a root element named "json", so top-level arrays
                        // or several properties still form one document. Invalid JSON leaves
                        // XmlResponse null.
                        this.XmlResponse = Newtonsoft.Json.JsonConvert.DeserializeXmlNode(JsonResponse, "json");
                    }
                    catch (Exception)
                    {
                        this.XmlResponse = null;
                    }
                }

                if (JsonResponse != null && _Headers?.GetValues("Content-Type").Any(x => x.Contains("xml")) == true)
                {
                    try
                    {
                        var doc = new XmlDocument();
                        doc.LoadXml(JsonResponse);
                        this.XmlResponse = doc;
                    }
                    catch (XmlException)
                    {
                        this.XmlResponse = null;
                    }
                }
            }

            // parse the content
            if (x_StatusCode != HttpStatusCode.OK && x_StatusCode != HttpStatusCode.Created)
            {
                // Only 200 and 201 count as success here. A 204 NoContent, for example, still goes
                // to InitErrorResponse.
                InitErrorResponse(XmlResponse);
            }

        }

        /// <summary>
        /// The body is read from the response stream and parsed according to its Content-Type.
        /// </summary>
        public void Init(HttpWebResponse x_Response)
        {
            using (var reader = new StreamReader(x_Response.GetResponseStream()))
                Init(reader.ReadToEnd(), x_Response.StatusCode, x_Response.Headers);
        }

        /// <summary>
        /// Sets status 500 and the exception message. Headers and body stay as they were, and
        /// InitErrorResponse is not called.
        /// </summary>
        public void Init(Exception x_Ex)
        {
            StatusCode = HttpStatusCode.InternalServerError;
            ErrorMessage = x_Ex.Message;
        }

        /// <summary>
        /// True only before any Init, because every Init overload sets a non-zero status.
        /// </summary>
        public bool IsEmpty { get { return StatusCode == 0; } }


        /// <summary>
        /// ErrorMessage takes priority over the XML text. Since XmlResponse is also set for
        /// successful JSON or XML replies, callers check the status first. With neither value set,
        /// it returns without throwing.
        /// </summary>
        public void ThrowAsException()
        {
            if (!string.IsNullOrEmpty(ErrorMessage))
                throw new Exception(ErrorMessage);
            if (XmlResponse != null)
                throw new Exception(XmlResponse.InnerText);
        }
    }
}
