/*
 * Orders client that publishes status messages for each call and retries calls that fail with HTTP
 * 503. Invoke starts RetryCall with a try count of 0. Each attempt merges the parameters,
 * publishes the Action, sends the request and, on status OK, deserializes the XML into T, masks
 * the credential entries and returns. A 503 protocol error causes a 90-second countdown followed
 * by a recursive call with the same dictionary. Every other outcome ends in a thrown exception
 * that wraps the caught WebException, if there is one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using MarketplaceWebServiceOrders;
using HttpWebRequest = System.Net.HttpWebRequest;
using HttpWebResponse = System.Net.HttpWebResponse;
using HttpStatusCode = System.Net.HttpStatusCode;
using WebException = System.Net.WebException;
using WebRequest = System.Net.WebRequest;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    internal class MarketplaceWebServiceOrdersClientLoggable : MarketplaceWebServiceOrdersClient
    {
        public bool Log { get; set; } = true;

        public string LogFile { get; set; }

        public string LogFileCallStatistic { get; set; }

        public Utils.Sys.StatusPublisherHelper StatusPublisherHelper { get; set; }

        protected override T Invoke<T>(IDictionary<string, string> parameters)
        {
            return RetryCall<T>(parameters, 0);
        }

        private T RetryCall<T>(IDictionary<string, string> x_Parameters, int x_TryCount)
        {
            // This runs again on every retry, because the same dictionary is passed back into
            // RetryCall.
            x_Parameters.Merge(AdditionalRequestParameters);

            if (Log)
                LogRequest(x_Parameters);

            var url = this.serviceURL + "?" + GetParametersAsString(x_Parameters);
            var conn = (HttpWebRequest)WebRequest.Create(url);

            conn.ServicePoint.Expect100Continue = Config.UseHttp100;
            conn.Proxy = WebProxy;

            if (this.AssemblyVersion != null)
            {
                conn.UserAgent = this.AssemblyVersion;
            }

            T result;
            WebException x_Error = null;
            try
            {
                using (var httpResponse = conn.GetResponse() as HttpWebResponse)
                {
                    // A response that arrives without an exception but with a status other than OK
                    // falls through to the final throw with no inner exception.
                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        result =
                            (T)
                            new XmlSerializer(typeof(T)).Deserialize(
                                new StreamReader(httpResponse.GetResponseStream()));
                        if (Log)
                            LogResponse(result);

                        // Masking happens only on this success path. Error paths leave the
                        // dictionary unmasked.
                        CleanUpRequestParameter(x_Parameters);

                        return result;
                    }
                }
            }
            catch (WebException ex)
            {
                // Only a WebException is caught. Any other exception, such as a deserialization
                // failure, propagates without a status message.
                LogResponse(ex);
                x_Error = ex;
                if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse httpResponse = ex.Response as HttpWebResponse;
                    var x_StatusCode = httpResponse != null ? httpResponse.StatusCode : (HttpStatusCode?)null;
                    // The error response is closed before the wait so its connection is released
                    // before the next attempt.
                    if (ex.Response != null)
                        ex.Response.Close();
                    if (x_StatusCode == HttpStatusCode.ServiceUnavailable)
                    {
                        // The loop runs 90 times with 1000 ms sleeps, about 90 seconds in total.
                        // It publishes one message per second, counting down from 90 to 1.
                        var i = 90;
                        while (i > 0)
                        {
                            UpdateStatus("Warte " + i + " vor Wiederholung von: " + x_Parameters["Action"], Utils.Sys.StatusPublisherResult.Running);
                            Thread.Sleep(1000);
                            i--;
                        }

                        // The count rises 0, 1, … 120 and then resets to 0, so repeated 503
                        // responses keep retrying without a limit. Each retry adds one nested
                        // RetryCall.
                        switch (x_TryCount)
                        {
                            case 120:
                                return RetryCall<T>(x_Parameters, 0);
                            default:
                                return RetryCall<T>(x_Parameters, x_TryCount + 1);
                        }
                    }
                }
            }

            // This point is reached for a non-OK status without an exception, or for any
            // WebException other than a 503 protocol error. It publishes "Invoke: " followed by
            // the Action.
            LogCall("Invoke", "skipped", x_Parameters["Action"]);

            // x_Error is null when no exception was caught.
            throw new Exception("Unable to recieve response", x_Error);
        }

        private void LogCall(string x_CallName, string x_Status, string x_Information)
        {
                UpdateStatus(x_CallName + ": " + x_Information, Utils.Sys.StatusPublisherResult.Running);
        }

        private void LogRequest(IDictionary<string, string> parameters)
        {
            var x_Method = parameters["Action"];

            LogCall(x_Method, "CALL", "");
        }

        private void LogResponse(object x_Response)
        {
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
