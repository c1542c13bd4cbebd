/*
 * Presta synchronizer that retrieves sales by posting an XML query to the shop's webservice.
 * RetrieveSales reads the last processed order ID from settings and DownloadOrdersXml asks for the
 * next range of order IDs. CreateHttpRequest builds the POST with the store URL and Basic
 * credentials. The returned text is turned into order documents, and each one is imported.
 * Cancellation, request failures and empty responses all end with zero orders; failures are
 * reported through the status helper and logged, and cancel sub-commands of a parent status info.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ElviZa.Connectors;
using ElviZa.Helpers;
using ElviZa.Properties;
using Utils.Sys;
using log4net;

#endregion

namespace ElviZa.Helpers.Synchronizers.Presta
{
    /// <summary>
    /// Synchronisation for Presta
    /// </summary>
    public partial class PrestaSynchronizer : SynchronizerBase
    {
        #region Ctor.

        /// <summary>
        /// Simple ctor.
        /// </summary>
        public PrestaSynchronizer()
        {
        }

        #endregion Ctor.

        /// <summary>
        /// Reports success without asking the shop for any site IDs.
        /// </summary>
        protected override bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
		{
		    return true;
		}

        /// <summary>
        /// Returns the number of orders parsed from the response; 0 when cancelled, when the
        /// request fails or when the body is empty.
        /// </summary>
        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            // With 500 stored, the query below asks for IDs from 501 upward.
            int tmpLastOrderId = (int)global::ElviZa.Config.Settings.Instance.ShopConnectorTradingProcessedReceords;

            x_StatusHelper.UpdateStatus("Request sales since " + tmpLastOrderId, StatusPublisherResult.Running);

            string tmpXmlContent = DownloadOrdersXml(tmpLastOrderId, x_StatusHelper);
            // DownloadOrdersXml returns null on cancellation or on any exception, which ends the
            // run here.
            if (string.IsNullOrEmpty(tmpXmlContent))
                return 0;

            List<EbayXmlDoc> tmpEmailedOrders = DownloadOrders(tmpXmlContent, SynchronizationTypeFlags.RetrieveSales, x_StatusHelper);
		    foreach (EbayXmlDoc tmpEmailedOrder in tmpEmailedOrders)
		    {
                // Each parsed order is converted and imported as a processed retrieved sale.
                ImportOrder(tmpEmailedOrder.Convert(), SalesRetrievingResult.RetrievedSalesProcessed, x_StatusHelper);
		    }

            // Counts the parsed orders; the outcome of each ImportOrder call does not change it.
            return tmpEmailedOrders.Count;
        }

        private string DownloadOrdersXml(int x_LastOrderId, StatusPublisherHelper x_Sph)
        {
            Utils.DataTypes.CancelableObject tmpCancelableObject = x_Sph.CancelableObject;
            HttpWebRequest tmpRequest = null;

            // Checked once, before any request; a cancel later in the download is not seen here.
            if (tmpCancelableObject.Cancel)
                return null;

            try
            {
                if (string.IsNullOrWhiteSpace(this.UploadModifiedItemsCommand.ConnectorName))
                    this.UploadModifiedItemsCommand.Synchronizer = this;
                // Both cancel flags of the parent status info are cleared so this download is not
                // skipped after an earlier cancel. The catch block sets CancelAllSubCommands again
                // on failure.
                if (this.GetParentVariationStatusInfo() != null)
                {
                    this.GetParentVariationStatusInfo().CancelableObject.CancelAllSubCommands = false;
                    this.GetParentVariationStatusInfo().CancelableObject.CancelOperation = false;
                }

                // Progress runs from 1 here to 100 on success or failure.
                x_Sph.UpdateStatus(
                              String.Format("Sales downloading for shop '{0}' started...", Info.Name),
                              1, StatusPublisherResult.Running);

                UTF8Encoding tmpEncoding = new UTF8Encoding();

                // Asks for IDs from last+1 to last+ImportIntervalSize, ascending, at most 100
                // orders. With last 500 and interval 50, the filter holds "[501,550]@".
                string tmpQuery =
                        "<prestashop xmlns:xlink=\"http://www.w3.org/1999/xlink\">" +
                            "<prestashops>" +
                                "<display>[id_order,id_lang,id_customer,id_carrier,current_state,payment,total_paid,feedback,invoice_number,date_add,date_upd,my_order_id,AddressDelivery,AddressInvoice,Customer,FirstProduct,Products,Comment]</display>" +
                                "<order>" +
                                    "<display>full</display>" +
                                    "<filterNew>" +
                                        "<current_state>1-2-3-4</current_state>" +
                                        "<my_order_id>false</my_order_id>" +
                                        "<id>[" + (x_LastOrderId + 1).ToString() + "," +
                                                    (x_LastOrderId + global::ElviZa.Config.Settings.Instance.ImportIntervalSize).ToString() +
                                              "]@</id>" +
                                    "</filterNew>" +
                                    "<limit>100</limit>" +
                                    "<sortNew>" +
                                        "<id>ASC</id>" +
                                    "</sortNew>" +
                                "</order>" +
                            "</prestashops>" +
                        "</prestashop>";

                // Throws UriFormatException for an invalid store URL, which lands in the catch
                // below.
                tmpRequest = CreateHttpRequest(tmpQuery);

                // ContentLength is the UTF-8 byte count, which exceeds the string length whenever
                // the query holds non-ASCII characters.
                byte[] tmpByteQuery = tmpEncoding.GetBytes(tmpQuery);
                tmpRequest.ContentLength = tmpByteQuery.Length;

                Stream tmpStream = tmpRequest.GetRequestStream();
                tmpStream.Write(tmpByteQuery, 0, tmpByteQuery.Length);

                // GetResponse throws WebException for error status codes and connection failures,
                // which the catch below reports.
                HttpWebResponse tmpResponse = (HttpWebResponse)tmpRequest.GetResponse();

                x_Sph.UpdateStatus(
                    String.Format("Sales downloading for shop '{0}' finished successful", Info.Name),
                                                 100, StatusPublisherResult.Ok);

                // The whole body is returned as text for DownloadOrders to parse.
                return new StreamReader(tmpResponse.GetResponseStream()).ReadToEnd();
            }
            catch (Exception tmpEx)
            {
                Exception tmpOpEx = tmpEx;
                x_Sph.UpdateStatus(
                                                 Resources.ERROR_GENERAL + " " + Resources.DETAIL + ": " + tmpOpEx.Message,
                                                 100, StatusPublisherResult.Error);
                // The helper's overall result is set to Error as well as the status line, so
                // callers see the failure after the run.
                x_Sph.Result = StatusPublisherResult.Error;

                Core.LogText(Resources.ERROR_GENERAL + Environment.NewLine + Resources.DETAIL + ": " + tmpOpEx.Message,
                              tmpOpEx.StackTrace);
                // After a failure, all further sub-commands of a parent status info are cancelled
                // (none without one).
                this.GetParentVariationStatusInfo()?.CancelableObject.CancelAllSubCommands = true;
            }

            // Only reached after the catch; the try returns on success.
            return null;
        }


        #region Connection
        private HttpWebRequest CreateHttpRequest(string x_Content)
        {
            Uri tmpUri;

            // The store's base URL is held in the setting's Url and must be an absolute URI.
            if (!Uri.TryCreate(Core.Settings.Url, UriKind.Absolute, out tmpUri))
                throw new UriFormatException("The Presta Store Uri is not valid. Please use a valid Uri.");

            HttpWebRequest tmpRequest;

            // Relative webservice path appended to the store URL.
            string tmpConnectorPath = "index.php?controller=AdminWebservice";

            if ((Core.Settings.Url.IndexOf("8080", StringComparison.Ordinal) > 0) ||
                ((Core.Settings.Url.IndexOf("wamp", StringComparison.Ordinal) > 0)
                || (Core.Settings.Url.IndexOf("lamp", StringComparison.Ordinal) > 0)))
            {
                // The trailing slash is written back into Core.Settings.Url, so the setting keeps
                // it for later calls. A base ending in "/shop" becomes "/shop/" and then
                // "/shop/index.php?controller=AdminWebservice".
                if (Core.Settings.Url[Core.Settings.Url.Length - 1] != '/')
                    Core.Settings.Url += '/';
                tmpRequest = (HttpWebRequest)WebRequest.Create(Core.Settings.Url + tmpConnectorPath);
            }
            else
            {
                if (Core.Settings.Url[Core.Settings.Url.Length - 1] != '/')
                    Core.Settings.Url += '/';
                tmpRequest = (HttpWebRequest)WebRequest.Create(Core.Settings.Url + tmpConnectorPath);
            }

            // A new, empty cookie container is used for each request.
            tmpRequest.CookieContainer = new CookieContainer();
            tmpRequest.Method = "POST";

            // Basic authentication sends "id:password" from APIKeyConstants, UTF-8 encoded and
            // then base64 encoded.
            var tmpCredBase64 = APIKeyConstants.gPrestaWebserviceID + ":" + APIKeyConstants.gPrestaApiUserPassword;

            try
            {
                var tmpBase64Encoded = System.Convert.ToBase64String(Encoding.UTF8.GetBytes(tmpCredBase64));

                tmpRequest.Headers[HttpRequestHeader.Authorization] = "Basic " + tmpBase64Encoded;
            }
            catch (Exception tmpException)
            {
                // If encoding fails, the error is printed and the request is sent without an
                // Authorization header.
                Console.WriteLine(tmpException);
            }

            tmpRequest.ContentType = "text/xml; charset=\"utf-8\";Output=stream";

            tmpRequest.MaximumAutomaticRedirections = 4;
            // This limit is in kilobytes, so response headers may total up to 4 KB.
            tmpRequest.MaximumResponseHeadersLength = 4;
            // Default credentials are set in addition to the explicit Authorization header above.
            tmpRequest.Credentials = CredentialCache.DefaultCredentials;

            return tmpRequest;
        }
        #endregion
    }
}
