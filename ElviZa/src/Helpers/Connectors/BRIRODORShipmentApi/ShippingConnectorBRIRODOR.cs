/*
 * Sends shipments to the BRIRODOR web service one at a time and reports one result per shipment.
 * SendShipmentsInternal builds the upload options once from the package options and configures a
 * single client that every shipment reuses. For each shipment it resolves the sender, uploads,
 * stores the returned tracking number on the shipment, and saves the base64 label as a PDF whose
 * download link becomes the result URL. A failure in any step turns into a code 1000 result for
 * that shipment, and the loop moves on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;
using System.Xml.XPath;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Connectors.BRIRODORShipmentApi;
using ElviZa.Helpers.Synchronizers;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;


namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    public partial class ShippingConnectorBRIRODOR : ShippingConnectorBase
    {
        /// <summary>
        /// Registers this connector with the base class under the shipping-service login action and
        /// the carrier name "BRIRODOR".
        /// </summary>
        public ShippingConnectorBRIRODOR(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "BRIRODOR")
        {
        }

        /// <summary>
        /// The BRIRODOR part of the connector's setting, which this connector reads as its settings.
        /// </summary>
        private new BRIRODORSettings Settings => base.Settings.BRIRODORSettings;

        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }

        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            // Built once and shared by every shipment in the batch; ServicePickAndShip is not set
            // here, so it stays false.
            BRIRODORShipmentApiClient.UploadShipmentOptions uploadOptions = new BRIRODORShipmentApiClient.UploadShipmentOptions()
            {
                IncoTerm = Settings.PackageOptions.IncoTerm,
                ServiceDirectShopDelivery = Settings.PackageOptions.ServiceDirectShopDelivery,
                ServiceFlexDelivery = Settings.PackageOptions.ServiceFlexDelivery,
                ServiceGuaranteed24 = Settings.PackageOptions.ServiceGuaranteed24,
                ServiceThinkGreen = Settings.PackageOptions.ServiceThinkGreen
            };


            // One client instance carries the host, resource path and credentials for all uploads
            // in this call.
            BRIRODORShipmentApiClient client = new BRIRODORShipmentApiClient();
            client.Host = "ws.brirodor.de";
            client.Resource = "rs/";
            client.UserAgent = "Microsoft....";
            client.Username = Settings.Username;
            client.Password = Settings.Password;
        
            foreach (Shipment currentShipment in x_Shipments)
            {
                ShippingApp2ServerResponseWeb2 shipmentResponse = new ShippingApp2ServerResponseWeb2();
                // Taken per shipment, just before its upload, and used as the timestamp in the
                // label file name.
                DateTime shipmentStarted = DateTime.Now;

                // Sender lookup, upload, tracking assignment and label saving all run inside this
                // block, so an exception from any of them fails only the current shipment.
                try
                {
                    x_Sph.SetCurrentTask("Erstelle Versandauftrag bei BRIRODOR...", null, null);
                    ShippingConnectorSenderAddress senderAddress = GetShipmentSenderAddressInternal(Settings.UseSpecificSenderAddress, Settings.SenderAddress, currentShipment);

                    BRIRODORShipmentApiClientResponse response = client.UploadShipment(currentShipment, senderAddress, uploadOptions);

                 
                    // The tracking number ShipmentResponse reads from the reply (null when the
                    // reply names none).
                    currentShipment.AssignShipmentData(base.Settings.ID, response.ShipmentResponse.TrackingNr, CarrierName);

                    // If this throws, AssignShipmentData has already run, so the failure result
                    // carries a shipment that already holds the tracking data.
                    string label = SaveLabelToPdf(response.ShipmentResponse, shipmentStarted);

                    shipmentResponse.ResultCode = ShippingApp2ServerResponse.RESULT_CODE_OK;
                    shipmentResponse.Shipment = currentShipment;
                    shipmentResponse.Url = label;
                    shipmentResponse.Provider = ShippingApp2ServerResponse.ProviderBRIRODOR;
                    shipmentResponse.ResultDescription = "OK";
                }
                catch(Exception e)
                {
                    // Description and additional information both receive the exception message.
                    shipmentResponse.ResultCode = 1000;
                    shipmentResponse.Shipment = currentShipment;
                    shipmentResponse.Provider = "BRIRODOR";
                    shipmentResponse.ResultDescription = e.Message;
                    shipmentResponse.ResultAdditionalInformation = e.Message;
                }
                
                // Sits outside the try block, so a response is reported for every shipment,
                // whether it succeeded or failed.
                SendShipmentResponse(shipmentResponse);
            }
        }


        /// <summary>
        /// Decodes the label, stores it under a generated file name and returns a download link. A
        /// missing parser or missing LabelData throws the prepared SPPublishableException, and text
        /// that is not valid base64 makes Convert.FromBase64String throw a FormatException.
        /// </summary>
        private string SaveLabelToPdf(BRIRODORShipmentApiClientResponse.ShipmentsResponseParser x_LabelData, DateTime x_SendShipmentsStarted)
        {
            SPPublishableException exception = new SPPublishableException("Empfangenes PDF ist ungültig", "PDF Fehler", "BRIRODOR hat ein ungültiges PDF zurückgesendet.");

            if (x_LabelData == null)
            {
                throw exception;
            }

            Stream pdfStream = null;

            if (x_LabelData != null && x_LabelData.LabelData != null)
            {
                pdfStream = new MemoryStream(Convert.FromBase64String(x_LabelData.LabelData));
            }

            if (pdfStream == null)
            {
                throw exception;
            }

            // Example result: "BRIRODOR_<hash of TrackingNr>_20240131_142530.pdf", using the batch
            // start time. Shipments with the same tracking number and start second get the same
            // name.
            string fileName = "BRIRODOR_" +
                Utils.DataManipulation.Hash.ComputeMD5Hash(x_LabelData.TrackingNr) + "_" +
                x_SendShipmentsStarted.ToString("yyyyMMdd_HHmmss") + ".pdf";


            // Hands the decoded bytes to PdfFileDownloader under the generated name; the returned
            // link depends on that same name.
            PdfFileDownloader.Store(fileName, pdfStream);

            string pruefzifferZero = GlobalItems.FreeLabelServer ? "&PruefzifferZero" : "";

            // The link is PdfLabelUri, then the file name, then "?" followed by the code
            // PdfFileDownloader generates for that name, with "&PruefzifferZero" appended only
            // when FreeLabelServer is set.
            string link = RuntimeSettings.PdfLabelUri + fileName + "?" + PdfFileDownloader.GenerateCode(fileName) + pruefzifferZero;

            return link;
        }
    }
}
