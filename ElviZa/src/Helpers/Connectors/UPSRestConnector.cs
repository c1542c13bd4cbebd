/*
 * Voids and records UPS shipments for the shipping framework. DeleteShipmentsInternal sends one
 * void request per tracking number and stores the outcome for each shipment. SendShipmentsInternal
 * collects consecutive entries with the same document number and synchronizer ID into a group,
 * writes PNG label data to files, and marks the group sent once its last entry is reached. REST
 * configuration and the OAuth processor are built from the UPS sender settings on each call.
 * Request and response details go to the UPS log file as indented JSON.
 */
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Connectors.Shipping.UPS;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Api;
using ElviZa.Connectors.Shipping.UPS.Model;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.UPSWebserviceVoid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using Object = System.Object;
using ElviZa.DAL.HelperClasses;
using System.Drawing;
using ElviZa;
using ElviZa.Helpers.Synchronizers.Amazon;

namespace ElviZa.Helpers.Connectors
{
    public partial class UPSRestConnector : ShippingConnectorBase
    {
        /// <summary>
        /// The sender settings are the UPS part of the connector's setting, read anew on every access.
        /// </summary>
        private UPSConnector.UPSSender _UpsSettings
        {
            get { return base.Settings.UpsSettings; }
        }

        /// <summary>
        /// Builds a REST client configuration with mocking switched off; the OAuth response is
        /// loaded through a new OAuthAuthorizationProcessor unless bLoadOAuthCredentials is false,
        /// in which case it stays null.
        /// </summary>
        private ElviZa.Connectors.Shipping.UPS.Client.Configuration CreateUpsRestConfiguration(StatusPublisherHelper sph, bool bLoadOAuthCredentials = true)
        {
            var config = new ElviZa.Connectors.Shipping.UPS.Client.Configuration()
            {
                MockingMode = ElviZa.Connectors.Shipping.UPS.Client.MockingMode.Never,
                Client_Id = _UpsSettings.UPSClient_Id, 
                Client_Secret = _UpsSettings.UPSClient_Secret,
                RestServicesUrl = EXTERNAL.UPSWS_Address_RestServ.XD,
                WorkflowLocationID = (WorkflowLocationID?)EXTERNAL.WorkflowLocationId.NV<int>(),
                OAuthResponse = bLoadOAuthCredentials ? this.CreateOAuthAuthorizationProcessor(sph).TryGetOAuthResponse(false) : null
            };
            return config;
        }

        private VoidService CreateVoidWebService()
        {
            return new VoidService();
        }

        public ElviZa.Connectors.Shipping.UPS.OAuthAuthorizationProcessor CreateOAuthAuthorizationProcessor(StatusPublisherHelper sph)
        {
            // The processor is created inside a UTrace scope that ends when the method returns.
            using (UTrace.FT(true))
            {
                var oauthProcessor = new ElviZa.Connectors.Shipping.UPS.OAuthAuthorizationProcessor(
                                            _UpsSettings.UPSClient_Id,
                                            _UpsSettings.UPSClient_Secret,
                                            EXTERNAL.UPSWS_Address_RestServ.XD,
                                            EXTERNAL.WorkflowLocationId.NV<int>());
                return oauthProcessor; 
            }
        }

        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            // A single void request object is reused; only its tracking number changes per
            // shipment.
            var resp = new List<ElviZa.Connectors.Shipping.UPS.Model.Void.ShipmentResponse>();
            var api = CreateVoidWebService();
            var voidRequest = new ElviZa.Connectors.Shipping.UPS.Model.Void.VoidShipmentVoidShipmentRequest();
            string sLog = "";
            
            try
            {   
            // Any exception stops the remaining shipments and skips the batch log write below, so
            // only the exception message reaches the log.
            for (int i = 0, loopTo = x_Shipments.Count - 1; i <= loopTo; i++)
            {
                voidRequest.VoidShipment.TrackingNumber = x_Shipments[i].TrackingNumber;

                var responseEntry = api.CreateInstance().ProcessVoid(voidRequest);

                resp.Add(responseEntry);

                // Collects one timestamped tracking line per shipment, written in a single append
                // after the loop.
                sLog += "\r\n" + DateTime.Now.ToString() + " Tracking: " + x_Shipments[i].TrackingNumber;
                            
                // A response status code other than "1" marks the shipment not deleted, with the
                // UPS description. A "1" code, or a missing response or status, counts as deleted.
                // Both branches call Log with false, which writes nothing.
                if (responseEntry.VoidShipmentResponse.Response != null && responseEntry.VoidShipmentResponse.Response.ResponseStatus != null && responseEntry.VoidShipmentResponse.Response.ResponseStatus.Code != "1")
                {
                    Log(false, DataHelper.CV(responseEntry.InputObject), responseEntry.VoidShipmentResponse);
                    UpdateHelpers.SetShippingAsNotDeletedInHistory(x_Shipments[i], responseEntry.VoidShipmentResponse.Response.ResponseStatus.Description);
                }
                else
                {
                    Log(false, DataHelper.CV(responseEntry.InputObject), responseEntry.VoidShipmentResponse);    
                    UpdateHelpers.SetShippingAsDeleteInHistory(x_Shipments[i]);
                }
            }

            UCore.WriteStringToFile(LogFile, sLog, true, false);
            }
            catch(Exception ex)
            {
                Log(ex);
            }
        }


        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            // Sender address names keyed by their position.
            Dictionary<int, string> dicExistingSenderAdressesPosition = UpdateHelpers.GetExistingSenderAdressesPosition();

            // special sender addresses for this selling platform
            if (x_Shipments[0].SellingPlatform == "sampleplatform")
            {
                // For the sample platform, positions 5 and 6 are set to the two access point sites
                // whatever they held before; the label crop below looks for these names.
                if (!dicExistingSenderAdressesPosition.ContainsKey(5))
                    dicExistingSenderAdressesPosition.Add(5, "UPS Access Point Sample Site 1");
                else
                    dicExistingSenderAdressesPosition[5] = "UPS Access Point Sample Site 1";

                if (!dicExistingSenderAdressesPosition.ContainsKey(6))
                    dicExistingSenderAdressesPosition.Add(6, "UPS Access Point Sample Site 2");
                else
                    dicExistingSenderAdressesPosition[6] = "UPS Access Point Sample Site 2";
            }

            // An iteratorCounter of zero clears the group; shippingDictCount is the list index
            // from which the next group is read, and it is reset to 0 after every pass.
            int iteratorCounter = 0;
            int shippingDictCount = 0;
            GroupedShipment shippingDict = new GroupedShipment();

            foreach (var shipment in x_Shipments)
            { 
                // Sender name for the label decision: the address at the position parsed from the
                // shipment's connector ID, or at the configured SenderAddressPosition when that ID
                // is null, followed by ": " and the recipient name.
                string senderfullName = shipment.ConnectorOrSynchronizerID != null ? DataHelper.CT(dicExistingSenderAdressesPosition.GetValue((int)DataHelper.StringToInt(shipment.ConnectorOrSynchronizerID)) + ": " + shipment.ShippingAddress.RecipientName) : DataHelper.CT(dicExistingSenderAdressesPosition.GetValue(DataHelper.CI(_UpsSettings.SenderAddressPosition)) + ": " + shipment.ShippingAddress.RecipientName);

                // Runs once per shipment; its continue statements end that pass and lead to the
                // counter updates at the bottom.
                for (int i = 0; i < 1; i++)
                {
                    string t_DocumentNr = DataHelper.CT(x_Shipments[shippingDictCount].DocumentNr);
                    string t_ConnectorOrSynchronizerID = DataHelper.CT(x_Shipments[shippingDictCount].ConnectorOrSynchronizerID);
                    string t_OriginalConnectorOrSynchronizerID = DataHelper.CT(x_Shipments[shippingDictCount].OriginalConnectorOrSynchronizerID);

                    if (iteratorCounter == 0)
                    {
                        shippingDict.Clear();
                        t_DocumentNr = DataHelper.CT(x_Shipments[shippingDictCount].DocumentNr);
                        t_ConnectorOrSynchronizerID = DataHelper.CT(x_Shipments[shippingDictCount].ConnectorOrSynchronizerID);
                        t_OriginalConnectorOrSynchronizerID = DataHelper.CT(x_Shipments[shippingDictCount].OriginalConnectorOrSynchronizerID);
                    }
                    else if (t_DocumentNr == DataHelper.CT(x_Shipments[shippingDictCount].DocumentNr))
                    {
                        // Collects consecutive entries, starting at shippingDictCount, that share
                        // the document number and synchronizer ID. A street containing "paketshop"
                        // in any case keeps the current connector ID, and all other entries take
                        // the original one. With multi-packet off only one entry is taken, and the
                        // end of the list also stops collection. Example: entries A/1, A/1, B/1
                        // from index 0 with multi-packet on add two entries and leave
                        // shippingDictCount at 2.
                        do
                        {
                            if (x_Shipments[shippingDictCount].ShippingAddress.Street1.ToLower().Contains("paketshop"))
                                shippingDict.Add(new OrderShipment(x_Shipments[shippingDictCount]) { ConnectorOrSynchronizerID = x_Shipments[shippingDictCount].ConnectorOrSynchronizerID });
                            else
                                shippingDict.Add(new OrderShipment(x_Shipments[shippingDictCount]) { ConnectorOrSynchronizerID = x_Shipments[shippingDictCount].OriginalConnectorOrSynchronizerID });

                            ++shippingDictCount;

                            if (x_Options.mp_CreateMultiPacketShipment == false)
                                break;
                            else if (shippingDictCount > x_Shipments.Count - 1)
                                break;
                        }
                        while (t_DocumentNr == DataHelper.CT(x_Shipments[shippingDictCount].DocumentNr) && t_ConnectorOrSynchronizerID == DataHelper.CT(x_Shipments[shippingDictCount].ConnectorOrSynchronizerID));
                    }

                    // A group whose synchronizer setting is gone is marked deleted for the current
                    // shipment and reported as a warning.
                    var ss = AppendSynchLog.GetSingleSynchronizerSetting(t_ConnectorOrSynchronizerID, false);

                    if (ss == null)
                    {
                        UpdateHelpers.SetShippingAsDeleteInHistory(shipment, "-", true, true, DataHelper.AS);
                        x_Sph.PublishWarningStatus("Referenced UPS synchronizer has been deleted", false);
                        continue;
                    }

                    // Only PNG label data without the "/9j/" marker is decoded from Base64 and
                    // written as the document number plus ".png" in the log file's folder.
                    if (shipment.MPP_ShippingLabelData != null && shipment.MPP_ShippingLabelData.LabelFormat == "PNG" && shipment.MPP_ShippingLabelData.LabelData.Contains("/9j/") == false)
                    {
                        // The fixed rectangle is cut out only when the position 5 or 6 address
                        // begins with senderfullName and shippingDictCount is at most 1; otherwise
                        // the image is saved as decoded.
                        Image imagePng = Image.FromStream(new MemoryStream(Convert.FromBase64String(shipment.MPP_ShippingLabelData.LabelData)));

                        // original or cropped image
                        if (
                            (dicExistingSenderAdressesPosition.GetValue(5).StartsWith(senderfullName) == false &&
                             dicExistingSenderAdressesPosition.GetValue(6).StartsWith(senderfullName) == false) ||
                            shippingDictCount > 1)
                            imagePng.Save(DataHelper.Path_RemoveFileName(this.LogFile) + t_DocumentNr + ".png");
                        else
                            imagePng.Crop(new Rectangle(-145, 160, 1270, 1295)).Save(DataHelper.Path_RemoveFileName(this.LogFile) + t_DocumentNr + ".png");
                    }

                    // A change of document or synchronizer in the next entry, or the end of the
                    // list, closes the group: the PNG may be converted, and every grouped shipment
                    // is marked sent.
                    if (shippingDictCount == x_Shipments.Count || t_DocumentNr != DataHelper.CT(x_Shipments[shippingDictCount].DocumentNr) || t_ConnectorOrSynchronizerID != DataHelper.CT(x_Shipments[shippingDictCount].ConnectorOrSynchronizerID))
                    {
                        // The PNG to PDF conversion runs only when the EXTERNAL setting enables
                        // it.
                        if (EXTERNAL.Convert_UPSLabelPNGtoPDF)
                            ServiceStackUtilities.ConvertFromPngToPdf(new string[3] { t_DocumentNr, t_ConnectorOrSynchronizerID, dicExistingSenderAdressesPosition.GetValue(DataHelper.CI(_UpsSettings.SenderAddressPosition)) });

                        foreach (var ship in shippingDict)
                        {
                            var ct_ConnectorOrSynchronizerID = AppendSynchLog.GetSingleSynchronizerSetting(ship.ConnectorOrSynchronizerID, false);

                            // GIF labels get an empty URL; otherwise a stored HandlingLabelURL
                            // takes precedence over the default path made of the log folder, the
                            // document number and UPSLabelExtension.
                            string ex_LabelUrl = ct_ConnectorOrSynchronizerID.UPS__LabelContentType == "GIF" ? ""
                                : DataHelper.IsEmpty(ship.HandlingLabelURL) ? DataHelper.Path_RemoveFileName(this.LogFile) + t_DocumentNr + "." + SystemSettings.Default.UPSLabelExtension
                                : ship.HandlingLabelURL;

                            UpdateHelpers.SetShippingAsSentInHistory(ship, new OrderExistingShipment(ship.MPP_ShippingTrackingID, ex_LabelUrl, true));
                            // Reset here, the counter is then incremented after the pass, leaving
                            // iteratorCounter at 1 for the next shipment.
                            iteratorCounter = 0;
                            
                           }
                        continue;
                    }
                    else
                    {
                        // With threaded UPS processing, a lock keyed by seller login and document
                        // number is taken for 1.Sec() before the error handling.
                        if(EXTERNAL.ProcessUPSSendingsWithThreads)
                            UThread.SaveParallelLocks(1.Sec(), "" + shipment.SellerLogin + shipment.DocumentNr);
                        
                        // If handling fails once, the local label file is removed and the last
                        // grouped address is replaced by the validated one when getValidateAddress
                        // returns false. Parallel locks are then cleared and the handling is
                        // retried; a second failure leaves the method.
                        try
                        {
                            UPSConnector.HandleShippingError(shipment, shipment.MPP_ShippingTrackingID, DataHelper.CT(shipment.MPP_ShippingLabelData.LabelFormat), "");
                        }
                        catch (Exception)
                        {
                            if (File.Exists(FileNameLocalPath))
                                File.Delete(FileNameLocalPath);

                            if (!new UPSConnector().getValidateAddress(shippingDict[shippingDict.Count - 1].ShippingAddress, out AddressEntity address))
                                shippingDict[shippingDict.Count - 1].ShippingAddress = address;

                            UThread.ClearParallelLocks();

                            UPSConnector.HandleShippingError(shipment, shipment.MPP_ShippingTrackingID, DataHelper.CT(shipment.MPP_ShippingLabelData.LabelFormat), "");
                        }
                    }
                }
                shippingDictCount = 0;
                ++iteratorCounter;
            }



        }

        private void MapTo(Shipment x_Shipment, ElviZa.Connectors.Shipping.UPS.Model.Ship.ShipmentRequestShipment x_ShipmentOrder)
        {
        }


        /// <summary>
        /// Resolved on every access through GetLogFullPath("UPS").
        /// </summary>
        private string LogFile { get { return this.GetLogFullPath("UPS"); } }

        /// <summary>
        /// Always written, with the exception message as the description and no payload.
        /// </summary>
        private void Log(System.Exception x_Ex)
        {
            this.Log(true, x_Ex.Message, null);
        }

        /// <summary>
        /// Writes only when x_Log is true, under a ULockFile on the log path: a time stamp from
        /// UICulture.PreciseLocal, the description, and the object serialized as indented JSON.
        /// </summary>
        private void Log(bool x_Log, string x_Description, object x_RequestOrResponse)
        {
            if (x_Log == true)
                using (new ULockFile(this.GetLogFullPath("UPS")))
                    UCore.WriteStringToFile(this.LogFile, "\r\n" + DataHelper.CT(UICulture.PreciseLocal) + "\r\n" + x_Description + "\r\n" + Newtonsoft.Json.JsonConvert.SerializeObject(x_RequestOrResponse, Newtonsoft.Json.Formatting.Indented) + "\r\n\r\n", true, false);
        }


        /// <summary>
        /// Shortens text longer than x_MaxLen, so "ABCDEFG" with 5 gives "ABCDE"; shorter text is
        /// returned as passed.
        /// </summary>
        private static string CutString(string x_Text, int x_MaxLen)
        {
            if (DataHelper.CT(x_Text).Length > x_MaxLen)
                return x_Text.Substring(0, x_MaxLen);

            return (x_Text);
        }

        /// <summary>
        /// Maps only US addresses (country in any case) that have a state name. It uses the cached
        /// tax information mapping whose identifier is NAMETOCODE and whose name and country match
        /// case-insensitively, and returns that mapping's TypedValue. Anything else returns the
        /// input unchanged, or DataHelper.ES for null.
        /// </summary>
        public static string MapStateOrProvinceToCode(string x_StateOrProvince, string x_CountryBaseValue)
        {
            if (DataHelper.CT(x_CountryBaseValue).ToUpper() == "US" && DataHelper.CT(x_StateOrProvince) != "")
            {
                TaxInformationMapping taxMapping = AppResCache.GetTaxInformationMappings().FirstOrDefault(t => t.Identifier.ToUpper() == "NAMETOCODE" && t.Name.ToLower() == DataHelper.CT(x_StateOrProvince).ToLower() && t.CountryBaseValue.ToUpper() == DataHelper.CT(x_CountryBaseValue).ToUpper());
                if (taxMapping != null)
                {
                    return taxMapping.TypedValue;
                }
            }
            return x_StateOrProvince ?? DataHelper.ES;
        }
    }
}
