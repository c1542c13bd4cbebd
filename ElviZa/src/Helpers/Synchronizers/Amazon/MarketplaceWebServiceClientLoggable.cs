/*
 * Extends the Marketplace Web Service client so that each call publishes status messages and masks
 * credentials once it finishes. Invoke merges the extra request parameters, publishes the call's
 * Action, builds the URL from the service URL and the parameter string, and deserializes the XML
 * response body into T. Success and failure both end in CleanUpRequestParameter, which overwrites
 * credential and signature entries in the caller's dictionary. All messages go through
 * StatusPublisherHelper and are dropped when it is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;
using MarketplaceWebService.Model;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    public class MarketplaceWebServiceClientLoggable : MarketplaceWebService.MarketplaceWebServiceClient
    {
        public bool Log { get; set; } = true;

        public string LogFile { get; set; }

        public string LogFileCallStatistic { get; set; }

        public Utils.Sys.StatusPublisherHelper StatusPublisherHelper { get; set; }

        protected override T Invoke<T, K>(IDictionary<string, string> parameters, K clazz)
        {
            // The merge runs before the URL is built, so the additional parameters are sent with
            // the request.
            parameters.Merge(AdditionalRequestParameters);

            if (Log)
                LogRequest(parameters, clazz);

            var url = this.serviceURL + "?" + GetParametersAsString(parameters);
            var conn = (HttpWebRequest)WebRequest.Create(url);
            
            conn.ServicePoint.Expect100Continue = Config.UseHttp100;
            conn.Proxy = WebProxy;

            if (this.AssemblyVersion != null)
            {
                conn.UserAgent = this.AssemblyVersion;
            }

            try
            {
                using (var httpResponse = conn.GetResponse() as HttpWebResponse)
                {
                    // The whole response body is read as one XML document of type T. A mismatched
                    // body throws, and the catch below handles it.
                    var result =
                        (T) new XmlSerializer(typeof(T)).Deserialize(new StreamReader(httpResponse.GetResponseStream()));

                    if (Log)
                        LogResponse(clazz, result);

                    // Masking runs after the request is sent, so the real values were used, but
                    // the caller's dictionary keeps only the masked ones.
                    CleanUpRequestParameter(parameters);

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Failures are published even when Log is false, and the bare throw keeps the
                // original stack trace.
                LogResponse(ex);

                CleanUpRequestParameter(parameters);

                throw;
            }
        }

        private void LogCall(string x_CallName, string x_Status, string x_Information)
        {
            UpdateStatus(x_CallName + ": " + x_Information, Utils.Sys.StatusPublisherResult.Running);
        }

        private void LogRequest(IDictionary<string, string> parameters, object x_Response)
        {
            var x_Method = parameters["Action"];

            LogCall(x_Method, "CALL", "");
        }

        private void LogResponse(Exception x_Ex)
        {
            LogCall("", "ERROR", x_Ex + ": " + x_Ex.Message);
        }

        private void LogResponse(object x_Request, object x_Response)
        {
            // Only the current local time is published, in round-trip "o" format.
            LogCall("Timestamp", "Timestamp", DateTime.Now.ToString("o"));
        }
        
        private void UpdateStatus(string x_Msg, Utils.Sys.StatusPublisherResult x_Result)
        {
            if (StatusPublisherHelper != null)
                StatusPublisherHelper.PublishStatus(x_Msg, x_Result);
        }

        private void CleanUpRequestParameter(IDictionary<string, string> x_Parameters)
        {
            // Only keys already present are overwritten, so no new entries are added to the
            // dictionary.
            if (x_Parameters.ContainsKey("AWSAccessKeyId"))
                x_Parameters["AWSAccessKeyId"] = "XXXXX";

            if (x_Parameters.ContainsKey("AWSSecretKeyId"))
                x_Parameters["AWSSecretKeyId"] = "XXXXX";

            if (x_Parameters.ContainsKey("Signature"))
                x_Parameters["Signature"] = "XXXXX";
        }
    }
}
