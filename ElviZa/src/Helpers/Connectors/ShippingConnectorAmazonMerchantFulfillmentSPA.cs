/*
 * Creates, finds and cancels Amazon Merchant Fulfillment shipping labels through AmazonSPConnector
 * instances, one per Amazon synchronizer setting. SendShipmentsInternal narrows the configured
 * synchronizers to the ones that fit the shipments. It skips shipments that already have a stored
 * parcel label or an Amazon shipment, then sends each one alone or as part of a group of at most
 * 15 packages through SendShipment. FindBestMatchingShippingService, RequestShippingLabel and the
 * mapping helpers turn a shipment and the consignor settings into Amazon requests. SaveLabelAsPdf
 * turns returned image labels into files, DeleteShipmentsInternal cancels labels by Amazon
 * shipment ID, and messages are appended to a text log.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Utils.DataManipulation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.IO;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using Utils.DataTypes;
using Utils.Sys;

using System.Diagnostics;
using System.Xml.Serialization;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Amazon;
using ElviZa.Connectors.SellingPlatforms.Amazon;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using Order = ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi.Order;
using MfaShipment = ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi.Shipment;
using ElviZa.Properties;

namespace ElviZa.Helpers.Connectors
{
    public partial class ShippingConnectorAmazonMerchantFulfillmentSPA : ShippingConnectorBase
    {
        /// <summary>
        /// Relative path, so it resolves against the process's current directory; LogError and
        /// LogMessage create its folder when it is missing and append one line per entry.
        /// </summary>
        private String _LogFile = "DB\\Logfiles\\ShippingConnectors\\AmazonMFLog.txt";


        /// <summary>
        /// Serializable consignor address and shipping limits; when not set, MaxShippingTimeInDays
        /// is 365 and CarrierWillPickUp is true, while MaxShippingCosts stays 0.
        /// </summary>
        public class AMFSettings : SerializeHelper
        {
            public String Name { get; set; }
            public String AddressLine1 { get; set; }
            public String AddressLine2 { get; set; }
            public String AddressLine3 { get; set; }
            public String City { get; set; }
            public String CountryCode { get; set; }
            public String Email { get; set; }
            public String Phone { get; set; }
            public String PostalCode { get; set; }
            public Decimal MaxShippingCosts { get; set; }
            public Int32 MaxShippingTimeInDays { get; set; } = 365;
            public String ShippingCarrierToUser { get; set; }
            public bool CarrierWillPickUp { get; set; } = true;
        }

        /// <summary>
        /// Rotation for an image label; SaveLabelAsPdf skips None and turns any other value's name
        /// into a RotateFlipType through DataHelper.GetEnumFromString.
        /// </summary>
        public enum AMFLabelTransformationRotate
        {
            None = 0,
            Rotate90Degree = 1,
            Rotate180Degree = 2,
            Rotate270Degree = 3
        }

        /// <summary>
        /// Error codes from Amazon are parsed into this enum by name in ProcessErrors; only the
        /// malformed-input member leads to any handling beyond logging there.
        /// </summary>
        private enum AMFErrorCode
        {
            Unknown = 0,
            InsufficientFunds = 1,
            InvalidRequest = 2,
            InvalidShipFromAddress = 3,
            InvalidShippingServiceOfferId = 4,
            LabelCancelWindowExpired = 5,
            ShipmentAlreadyExists = 6,
            ShipmentRequestDetailsTooRestrictive = 7,
            ShippingServiceOfferNotAvailable = 8,
            TermsAndConditionsNotAccepted = 9,
            InvalidState = 10,
            ItemsNotInOrder = 11,
            RegionNotSupported = 12,
            ResourceNotFound = 13,
            ShippingServiceNotAvailable = 14,
            MailformedInput = 15
        }

        /// <summary>
        /// Per-carrier image adjustments built by GetLabelTransformationOptions and read, and
        /// possibly changed, by SaveLabelAsPdf.
        /// </summary>
        public class AMFLabelTransformationOptions
        {
            public AMFLabelTransformationRotate Rotate { get; set; } = AMFLabelTransformationRotate.None;

            /// <summary>
            /// A width and height of -1 are below any real image size, so the clamping in
            /// SaveLabelAsPdf never replaces this default rectangle.
            /// </summary>
            public Rectangle CropRect { get; set; } = new Rectangle(0, 0, -1, -1);
        }

        /// <summary>
        /// Builds a new settings object from the application settings on every access, so a changed
        /// setting takes effect on the next read. Missing keys fall back to empty strings, a cost
        /// limit of 100.0, 365 days and carrier pickup.
        /// </summary>
        private ShippingConnectorAmazonMerchantFulfillment.AMFSettings amfSettings
        {
            get
            {
                return new ShippingConnectorAmazonMerchantFulfillment.AMFSettings
                {
                    Name = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_NAME, "", "", false),
                    AddressLine1 = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_ADDRLINE1, "", "", false),
                    AddressLine2 = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_ADDRLINE2, "", "", false),
                    AddressLine3 = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_ADDRLINE3, "", "", false),
                    City = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_CITY, "", "", false),
                    CountryCode = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_COUNTRYCODE, "", "", false),
                    Email = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_EMAIL, "", "", false),
                    Phone = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_PHONE, "", "", false),
                    PostalCode = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CONSIGNOR_POSTALCODE, "", "", false),
                    MaxShippingCosts = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_MAXSHIPPINGCOSTS, 100.0M, "", false),
                    MaxShippingTimeInDays = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_MAXSHIPPINGTIME, 365, "", false),
                    ShippingCarrierToUser = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_SHIPPINGCARRIER, "", "", false),
                    CarrierWillPickUp = DataHelper.AppSettings.GetValue(ShippingConnectorAmazonMerchantFulfillment.SO_AMAZON_CARRIERWILLPICKUP, true, "", false)
                };
            }
        }


        /// <summary>
        /// For each shipment: skip it when no synchronizer fits or when a label or an Amazon
        /// shipment already exists, otherwise send it alone or as part of a multi-packet group.
        /// Failures are caught per shipment, so one bad shipment does not stop the rest.
        /// </summary>
        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {

            // Caps a multi-packet group; for example, a group of 20 shipments is cut to its first
            // 15.
            const int MaxPackagesPerShipment = 15;
            // Read once into a local, so every shipment in this call uses the same settings
            // snapshot.
            ShippingConnectorAmazonMerchantFulfillment.AMFSettings amfSettings = this.amfSettings;

            if (amfSettings == null)
                throw (new Exception("No settings for Amazon Merchant Fulfillment available!"));

            // Starts by accepting every synchronizer setting; the branches below narrow it.
            Func<SynchronizerSetting, bool> funcCondition = (s) => true;
            string x_ConnectorOrSynchronizerID = "";

            // A single shipment selects the Amazon synchronizers that share its setting's
            // environment, API user, API ID and marketplace and that synced within the last six
            // months. With several shipments mapped by synchronizers, every recently synced Amazon
            // synchronizer flagged to transfer shipping state qualifies.
            if (x_Shipments.Count == 1)
            {
                x_ConnectorOrSynchronizerID = DataHelper.CV(x_Shipments[0].ConnectorOrSynchronizerID);
                var ss = AppendSynchLog.GetSingleSynchronizerSetting(x_ConnectorOrSynchronizerID, false);

                if (ss != null)
                    funcCondition = (s) => s.SellingPlatform == "Amazon" && s.TestEnvironment == ss.TestEnvironment && s.ApiUsername == ss.ApiUsername && s.ApiId == ss.ApiId && s.Marketplace == ss.Marketplace && s.LastSyncDate >= DateTime.Now.AddMonths(-6);
                else
                    x_ConnectorOrSynchronizerID = DataHelper.CV(x_Shipments[0].OriginalConnectorOrSynchronizerID);
            }
            else if (x_Options.x_MappedBySynchronizers)
                funcCondition = (s) => s.SellingPlatform == "Amazon" && s.TransfereShippingStateAfterUpdateExternalSales == true && s.LastSyncDate >= DateTime.Now.AddMonths(-6);
            else
            {
                // With several shipments not mapped by synchronizers, the narrowing uses the
                // setting for x_ConnectorOrSynchronizerID, if one is found.
                var ss = AppendSynchLog.GetSingleSynchronizerSetting(x_ConnectorOrSynchronizerID, false);

                if (ss != null)
                    funcCondition = (s) => s.SellingPlatform == "Amazon" && s.TestEnvironment == ss.TestEnvironment && s.ApiUsername == ss.ApiUsername && s.ApiId == ss.ApiId && s.Marketplace == ss.Marketplace && s.LastSyncDate >= DateTime.Now.AddMonths(-6);
            }

            // IDs of all matching synchronizers, in the order of the settings collection; position
            // 0 is the first one multi-packet sending works from.
            List <string> synchronizerIdList = AppendSynchLog.Instance.SynchronizerSettings.Where(funcCondition).Select(r => r.UniqueID.ToString()).ToList();

            foreach (var shipment in x_Shipments)
            {
                // With no matching synchronizer, each shipment is marked deleted in history
                // instead of being sent.
                if (synchronizerIdList.Count() == 0)
                {
                    UpdateHelpers.SetShippingAsDeleteInHistory(shipment, "-", true, true, DataHelper.AS);
                    Log(null, "Referenced Amazon synchronizer has been deleted or is not marked as 'Send shipping information to Amazon marketplace!'");
                    continue;
                }

                // One adapter per shipment, disposed after that shipment is handled.
                using (DataAccessAdapterBase adap = new DataAccessAdapter())
                {
                    string x_DocumentNr = shipment.DocumentNr;
                    EntityCollection<ParcelEntity> shippingLabelCollection = new EntityCollection<ParcelEntity>();
                    var sendPatCol = new ExistingShipmentCollection();

                    try
                    {
                        // Labels already stored for the document win: the shipment is marked sent
                        // with the first label's tracking number, and nothing is requested from
                        // Amazon. CheckOrder then skips shipments that failed before and are not
                        // to be resent.
                        GetShippingLabelsForShipment(shipment.DocumentID, shippingLabelCollection, adap);

                        if (shippingLabelCollection.Count > 0)
                        {
                            UpdateHelpers.SetShippingAsSentInHistory(shipment, new OrderExistingShipment(shippingLabelCollection[0].TrackingNumber, DataHelper.ES, true), adap);
                            continue;
                        }
                        else if (CheckOrder(shipment, x_Sph) == false)
                            continue;

                        //Check if shipment with same DocumentNr has been already created                     
                        bool alreadyCreated = false;
                        // Asks each candidate synchronizer for an Amazon shipment already created
                        // under this document number. The first hit marks the shipment sent,
                        // records that synchronizer and skips label creation.
                        foreach (string synchronizerId in synchronizerIdList)
                        {
                            var amfConnector = CreateAmazonSPAConnector(synchronizerId, x_DocumentNr, 0, x_Sph);
                            var shipmentWithDocNumber = amfConnector.GetShipmentWithDocNumberAsync(x_DocumentNr, x_Sph).GetAwaiter().GetResult();

                            if (shipmentWithDocNumber != null)
                            {
                                // Only the first package's tracking ID is stored, and the label
                                // URL is cleared.
                                string trackingNr = shipmentWithDocNumber.Packages[0].TrackingId;
                                UpdateHelpers.SetShippingAsSentInHistory(shipment, new OrderExistingShipment(trackingNr, "", true), adap);
                                shipment.HandlingLabelURL = "";
                                shipment.ConnectorOrSynchronizerID = synchronizerId;
                                alreadyCreated = true;
                                break;
                            }
                        }

                        if (alreadyCreated)
                            continue;

                        if (DataHelper.IsEmpty(funcCondition))
                            throw (new Exception("No synchronizers configured on which connector could run!"));

                        string documentNr = shipment.DocumentNr;
                        string splitNumerator;
                        string defaultSynchronizerId;
                        int packagePosition;
                        // Index into synchronizerIdList; multi-packet sending advances it when a
                        // package's address does not match the order.
                        int synchIdPosition = 0;

                        List<Shipment> multiPacketShipments;
                        // Maps a default synchronizer ID to the shipments sent under it.
                        // Dictionary.Add throws when two groups resolve to the same ID, and the
                        // catch below then marks the shipment as an error.
                        Dictionary<string, List<Shipment>> mpSynchroDictionary = new Dictionary<string, List<Shipment>>();

                        if (x_Options.mp_CreateMultiPacketShipment)
                        {
                            if (x_Options.mp_EqualMultiPacketShipmentsByCountry)
                            {
                                // One group per country, each limited to its first 15 shipments. A
                                // group of one keeps that shipment's original synchronizer ID, and
                                // larger groups use x_ConnectorOrSynchronizerID.
                                var sendToOrderGroups = UpdateHelpers.GetGroupedShipmentsListBasedOnUnbilledAmazonOrder(x_Shipments, documentNr);

                                foreach (var tmpShipments in sendToOrderGroups.Values)
                                {
                                    if (tmpShipments.Count > MaxPackagesPerShipment)
                                        multiPacketShipments = tmpShipments.Take(MaxPackagesPerShipment).ToList();
                                    else
                                        multiPacketShipments = tmpShipments;

                                    var firstMpShipment = multiPacketShipments.First();
                                    string defaultSynchroId = multiPacketShipments.Count == 1 ? firstMpShipment.OriginalConnectorOrSynchronizerID : x_ConnectorOrSynchronizerID;

                                    var defaultConnector = CreateAmazonSPAConnector(defaultSynchroId, documentNr, 0, x_Sph);
                                    // The Amazon order read through the group's default
                                    // synchronizer is the reference address for the whole group.
                                    var defaultOrder = defaultConnector.GetOrderAsync(documentNr, x_Sph).GetAwaiter().GetResult();

                                    // Drops every shipment whose recipient name does not contain
                                    // the buyer name. It also drops those whose street differs
                                    // from the order's three address lines joined by spaces, or
                                    // whose postal code, city or e-mail differs. Any shipment with
                                    // an empty or '-' name, street, postal code or city is dropped
                                    // as well.
                                    multiPacketShipments.RemoveAll(r =>
                                       !(DataHelper.CT(r.ShippingAddress.RecipientName).Contains(defaultOrder.BuyerInfo.BuyerName)
                                         && r.ShippingAddress.Street1 == DataHelper.CT(defaultOrder.ShippingAddress.AddressLine1 + " " + defaultOrder.ShippingAddress.AddressLine2 + " " + defaultOrder.ShippingAddress.AddressLine3)
                                         && r.ShippingAddress.PostalCode == defaultOrder.ShippingAddress.PostalCode
                                         && r.ShippingAddress.CityName == defaultOrder.ShippingAddress.City
                                         && r.ShippingAddress.Email == defaultOrder.BuyerInfo.BuyerEmail
                                         && !string.IsNullOrEmpty(r.ShippingAddress.RecipientName) && r.ShippingAddress.RecipientName != "-"
                                         && !string.IsNullOrEmpty(r.ShippingAddress.Street1) && r.ShippingAddress.Street1 != "-"
                                         && !string.IsNullOrEmpty(r.ShippingAddress.PostalCode) && r.ShippingAddress.PostalCode != "-"
                                         && !string.IsNullOrEmpty(r.ShippingAddress.CityName) && r.ShippingAddress.CityName != "-")
                                    );

                                    mpSynchroDictionary.Add(defaultSynchroId, multiPacketShipments);
                                }
                            }
                            else
                            {
                                // Without the by-country split, only the first group is used; for
                                // example, 18 shipments lose entries 16 to 18 through
                                // RemoveRange(15, 3).
                                multiPacketShipments = UpdateHelpers.GetGroupedShipmentsListBasedOnUnbilledAmazonOrder(x_Shipments, documentNr, x_Options.mp_EqualMultiPacketShipmentsByCountry)[0];
                                defaultSynchronizerId = multiPacketShipments.Count == 1 ? multiPacketShipments.First().OriginalConnectorOrSynchronizerID : x_ConnectorOrSynchronizerID;

                                if (multiPacketShipments.Count > MaxPackagesPerShipment)
                                    multiPacketShipments.RemoveRange(MaxPackagesPerShipment, multiPacketShipments.Count - MaxPackagesPerShipment);

                                mpSynchroDictionary.Add(defaultSynchronizerId, multiPacketShipments);
                            }

                            // Package positions count from 1 here, while single shipments are sent
                            // with position 0.
                            packagePosition = 1;
                            // Empty when the document has no split numerator; the same value is
                            // passed to every package.
                            splitNumerator = shipment.DocumentNrSplitNumerator.HasValue ? shipment.DocumentNrSplitNumerator.ToString() : "";
                            Order order = null;

                            // Only the first dictionary entry is sent, and its key becomes the
                            // starting synchronizer ID.
                            using (IEnumerator<KeyValuePair<string, List<Shipment>>> shipmentsDictEnumer = mpSynchroDictionary.GetEnumerator())
                            {
                                shipmentsDictEnumer.MoveNext();
                                defaultSynchronizerId = shipmentsDictEnumer.Current.Key;

                                // ToArray iterates over a copy, so shipments added to a dictionary
                                // list inside the loop do not disturb the iteration.
                                foreach (var mpShipment in shipmentsDictEnumer.Current.Value.ToArray())
                                {
                                    string synchroID;
                                    // Builds a connector and looks up the order for each package,
                                    // using the synchronizer chosen for the previous package. A
                                    // package whose order is not found is skipped without
                                    // advancing packagePosition.
                                    AmazonSPConnector amfConnector = CreateAmazonSPAConnector(defaultSynchronizerId, documentNr, packagePosition, x_Sph);

                                    order = amfConnector.GetOrderAsync(documentNr, x_Sph).GetAwaiter().GetResult();

                                    if (order == null)
                                        continue;

                                    // Same address test as the group filter above, but against the
                                    // order seen through the current synchronizer; a match keeps
                                    // that synchronizer.
                                    if (mpShipment.ShippingAddress.RecipientName.Contains(order.BuyerInfo.BuyerName) &&
                                        mpShipment.ShippingAddress.Street1 == DataHelper.CT(order.ShippingAddress.AddressLine1 + " " +
                                                                                             order.ShippingAddress.AddressLine2 + " " + order.ShippingAddress.AddressLine3) &&
                                        mpShipment.ShippingAddress.PostalCode == order.ShippingAddress.PostalCode &&
                                        mpShipment.ShippingAddress.CityName == order.ShippingAddress.City &&
                                        mpShipment.ShippingAddress.Email == order.BuyerInfo.BuyerEmail &&
                                        !string.IsNullOrEmpty(mpShipment.ShippingAddress.RecipientName) && mpShipment.ShippingAddress.RecipientName != "-" &&
                                        !string.IsNullOrEmpty(mpShipment.ShippingAddress.Street1) && mpShipment.ShippingAddress.Street1 != "-" &&
                                        !string.IsNullOrEmpty(mpShipment.ShippingAddress.PostalCode) && mpShipment.ShippingAddress.PostalCode != "-" &&
                                        !string.IsNullOrEmpty(mpShipment.ShippingAddress.CityName) && mpShipment.ShippingAddress.CityName != "-")
                                    {
                                        synchroID = defaultSynchronizerId;
                                    }
                                    else
                                    {
                                        // On a mismatch, synchIdPosition moves forward and the
                                        // shipment is added to the dictionary list of the ID found
                                        // there.
                                        if (synchronizerIdList.Count - 1 > synchIdPosition)
                                        {
                                            ++synchIdPosition;
                                            synchroID = synchronizerIdList[synchIdPosition];
                                        }
                                        else
                                        {
                                            ++synchIdPosition;
                                            synchroID = synchronizerIdList[synchIdPosition];
                                        }

                                        mpSynchroDictionary[synchroID].Add(mpShipment);
                                        ++synchIdPosition;
                                    }

                                    // The shipment is tagged with the ID at synchIdPosition, which
                                    // also becomes the synchronizer for the next package.
                                    mpShipment.ConnectorOrSynchronizerID = synchronizerIdList[synchIdPosition];
                                    mpShipment.DocumentNr = documentNr;

                                    // When the tagged ID differs from the one used so far, the
                                    // shipment is first marked cancelled in history.
                                    if (DataHelper.CT(defaultSynchronizerId) != synchronizerIdList[synchIdPosition])
                                        UpdateHelpers.SetShippingAsCancelInHistory(mpShipment, DataHelper.AS, "-");

                                    defaultSynchronizerId = synchronizerIdList[synchIdPosition];

                                    // Each package gets a new ExistingShipmentCollection and the
                                    // document's split numerator.
                                    SendShipment(mpShipment, amfSettings, x_Sph, x_CancelObj, splitNumerator,
                                                    defaultSynchronizerId, documentNr, packagePosition, new ExistingShipmentCollection());
                                    // Advances after each sent package, so the positions passed
                                    // are 1, 2, 3 and so on.
                                    packagePosition++;
                                }
                            }
                        }
                        else
                        {

                            // Returns the shipment in a one-element list when the synchronizer can
                            // find the Amazon order, otherwise an empty list.
                            Func<string, List<Shipment>> funcOrder = (synchroID) =>
                            {
                                var amfConnector = CreateAmazonSPAConnector(synchroID, x_DocumentNr, 0, x_Sph);
                                var order = amfConnector.GetOrderAsync(documentNr, x_Sph).GetAwaiter().GetResult();

                                if (order != null)
                                    return new List<Shipment> { shipment };

                                return new List<Shipment>();
                            };

                            // Falls back to x_ConnectorOrSynchronizerID when
                            // FindMatchingSynchronizer yields null.
                            defaultSynchronizerId = FindMatchingSynchronizer(synchronizerIdList, funcOrder) ?? x_ConnectorOrSynchronizerID;

                            // Single shipments are sent with an empty split numerator and position
                            // 0.
                            SendShipment(shipment, amfSettings, x_Sph, x_CancelObj, splitNumerator: "",
                                            synchroID: defaultSynchronizerId, documentNr, packagePosition: 0, sentShipmentCollection: sendPatCol);
                        }

                    }
                    catch (Exception ex)
                    {
                        // The failure is logged and stored as this shipment's error in history,
                        // and the loop goes on with the next shipment.
                        Log(ex);
                        UpdateHelpers.SetShippingAsErrorInHistory(shipment, ex.Message, adap);
                    }
                }
            }
        }


        /// <summary>
        /// Resolves the synchronizer setting for the ID and builds a connector from its UniqueID. A
        /// missing setting throws. A setting not flagged to send shipping information only logs a
        /// warning and is still used. Example log prefix for package 2 of document 1001: a tab,
        /// then "[1001] - [2] - ".
        /// </summary>
        private AmazonSPConnector CreateAmazonSPAConnector(string x_ConnectorOrSynchronizerID, string x_DocumentNr, int x_PackagePosition, StatusPublisherHelper x_Sph)
        {
            var ss = AppendSynchLog.GetSingleSynchronizerSetting(x_ConnectorOrSynchronizerID, false);

            if (ss == null)
                throw (new Exception("Referenced Amazon synchronizer has been deleted or is no longer available!"));
            else if (!ss.TransfereShippingStateAfterUpdateExternalSales == true)
            {
                if (x_PackagePosition > 0)
                    Log(null, "\t[" + x_DocumentNr + "] - [" + x_PackagePosition + "] -  " + "Referenced Amazon synchronizer is not marked as 'Send shipping information to Amazon marketplace!'");
                else
                    Log(null, "[" + x_DocumentNr + "] - " + "Referenced Amazon synchronizer is not marked as 'Send shipping information to Amazon marketplace!'");
            }
            return AmazonSPConnector.CreateConnectorForAmazonMarketplace(ss.UniqueID.ToString(), x_Sph);
        }



        /// <summary>
        /// Maps carrier name and label file type to crop and rotation. DHL, Hermes, DPD and
        /// BRIRODOR have entries for PDF and PNG, and DPD and BRIRODOR are also rotated by 270
        /// degrees. Every other carrier or file type keeps the defaults of no rotation and a -1
        /// sized crop rectangle. The carrier name must match exactly, including case.
        /// </summary>
        private AMFLabelTransformationOptions GetLabelTransformationOptions(ShippingService x_ShippingService, FileType x_FileType)
        {
            AMFLabelTransformationOptions x_Opts = new AMFLabelTransformationOptions();

            if (x_FileType == FileType.PDF)
                switch (x_ShippingService.CarrierName)
                {
                    case "DHL":
                        {
                            x_Opts.CropRect = new Rectangle(20, 330, 530, 390);
                            break;
                        }
                    case "Hermes":
                        {
                            x_Opts.CropRect = new Rectangle(00, 0, 0, 0);
                            break;
                        }
                    case "DPD":
                        {
                            x_Opts.CropRect = new Rectangle(15, 0, 530, 425);
                            x_Opts.Rotate = AMFLabelTransformationRotate.Rotate270Degree;
                            break;
                        }
                    case "BRIRODOR":
                        {
                            x_Opts.CropRect = new Rectangle(0, 0, 0, 0);
                            x_Opts.Rotate = AMFLabelTransformationRotate.Rotate270Degree;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            else if (x_FileType == FileType.PNG)
                switch (x_ShippingService.CarrierName)
                {
                    case "DHL":
                        {
                            x_Opts.CropRect = new Rectangle(110, 2010, 1100, 1200);
                            break;
                        }
                    case "Hermes":
                        {
                            x_Opts.CropRect = new Rectangle(60, 340, 1220, 1200);
                            break;
                        }
                    case "DPD":
                        {
                            x_Opts.CropRect = new Rectangle(70, 0, 1100, 880);
                            x_Opts.Rotate = AMFLabelTransformationRotate.Rotate270Degree;
                            break;
                        }
                    case "BRIRODOR":
                        {
                            x_Opts.CropRect = new Rectangle(0, 0, 0, 0);
                            x_Opts.Rotate = AMFLabelTransformationRotate.Rotate270Degree;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

            return x_Opts;
        }

        /// <summary>
        /// Cancels each shipment's Amazon label and, on success, clears its shipping ID and marks
        /// it deleted. Failures are logged and recorded as not deleted. Shipments with nothing to
        /// cancel are skipped without a record.
        /// </summary>
        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            foreach (var shipment in x_Shipments)
            {
                string documentNr = shipment.DocumentNr;

                // Looks up the order and the Amazon shipments for the document through one
                // connector. It returns no IDs when the order exists, is not in the Standard
                // service level and is not Unfulfillable. Otherwise the first listed shipment is
                // taken, then replaced by any later one whose first tracking ID occurs in the
                // stored tracking number. For example, with shipments T1, T2, T3 and a stored
                // number of T2, the result is T2.
                Func<AmazonSPConnector, string, StatusPublisherHelper, (string trackingNr, string shipmentId)> funcProperties = (c, docNr, sph) =>
                {
                    string foundTrackingNr = null;
                    string foundShipmentId = null;

                    AmazonSPConnector connector = c;

                    // Uses x_Sph from the enclosing method rather than the lambda's sph argument.
                    Order order = connector.GetOrderAsync(docNr, x_Sph).GetAwaiter().GetResult();
                    List<string> marketplaceIDsList = connector.MyOwnUserParams.marketplaceIDs;

                    if (order != null && order.ShipmentServiceLevelCategory != "Standard" && !order.OrderStatus.Equals("Unfulfillable", StringComparison.OrdinalIgnoreCase))
                        return (null, null);

                    // Amazon shipments for the document within the connector's own marketplace
                    // IDs.
                    List<MfaShipment> existingShipments = connector.GetShipmentsAsync(docNr, marketplaceIDsList, x_Sph).GetAwaiter().GetResult();

                    if (existingShipments != null)
                        foreach (var existingShipment in existingShipments)
                            if (foundTrackingNr == null || shipment.TrackingNumber.Contains(existingShipment.Packages[0].TrackingId))
                            {
                                foundTrackingNr = existingShipment.Packages[0].TrackingId;
                                foundShipmentId = existingShipment.AmazonShipmentId;
                            }

                    return (foundTrackingNr, foundShipmentId);
                };
                // Connector for the synchronizer stored on the shipment; the cancel call below
                // uses it whichever synchronizer the lookup ends up using.
                var x_Connector = this.CreateAmazonSPAConnector(DataHelper.CV(shipment.ConnectorOrSynchronizerID), null, 0, x_Sph);

                // festFunc queries that fixed connector; varFunc builds a connector for any other
                // synchronizer ID and runs the same lookup.
                Func<(string trackingNr, string shipmentId)> festFunc = () => funcProperties(x_Connector, documentNr, x_Sph);

                Func<string, (string trackingNr, string shipmentId)> varFunc = (syncId) =>
                {
                    var conn = this.CreateAmazonSPAConnector(syncId, null, 0, x_Sph);
                    return funcProperties(conn, documentNr, x_Sph);
                };

                var (trackingNr, shipmentId) = HasShipmentId(festFunc(), syncId => varFunc(syncId));

                // Nothing found means nothing to cancel, and the shipment is left as it is.
                if (DataHelper.IsEmpty((trackingNr, shipmentId))) continue;

                try
                {
                    Log(null, "[" + documentNr + "] " + DataHelper.CV(shipmentId) + " " + DataHelper.CV(trackingNr));

                    // A false result from Amazon is turned into an exception, so it takes the same
                    // not-deleted path as a failed call.
                    if (!this.CancelShipment(x_Connector, shipmentId, x_Sph))
                        throw new Exception("Amazon did not cancel shipment " + shipmentId + ".");

                    // delete label
                    String expectedInvoiceDir = this.GetLabelDir(x_Shipments[0].ConnectorOrSynchronizerID);

                    try
                    {
                        // The label is looked up in the directory for the first shipment in the
                        // list and named after the document number. A missing or locked file is
                        // ignored, so the cancellation still counts.
                        File.Delete(expectedInvoiceDir + "\\" + shipment.DocumentNr + ".pdf");
                    }
                    catch (Exception) { }
                }
                catch (Exception ex)
                {
                    LogError("[" + documentNr + "] " + Environment.NewLine + ex.Message + ex.StackTrace, null);
                    UpdateHelpers.SetShippingAsNotDeletedInHistory(shipment, ZNLocalizer.GetString("ErrorDeletingShippingLabel", "Merchant Fulfillment") + Environment.NewLine + ex.Message, x_Sph);
                    continue;
                }

                // Cleared only after a successful cancel, just before the deletion is stored.
                shipment.X_ShippingID = DataHelper.ES;
                UpdateHelpers.SetShippingAsDeleteInHistory(shipment, "-");
            }
            return;
        }


        /// <summary>
        /// Returns false only for a shipment already marked as an error whose Resend is false.
        /// Every errored shipment is recorded as not sent, but one with Resend not false still
        /// proceeds.
        /// </summary>
        private bool CheckOrder(Shipment x_Shipment, StatusPublisherHelper x_Sph)
        {
            if (x_Shipment.IsError == true)
            {
                UpdateHelpers.SetShippingAsNotSentInHistory(x_Shipment, ZNLocalizer.GetString("HasAlreadyBeenTriedAndError", ShippingConnectors.ProcessName), DataHelper.AS);
                return !(x_Shipment.Resend == false);
            }

            // Other shipments pass unchanged, unless the handling API answer comment equals this
            // exact text; then the stored answers and the error flag are reset before passing.
            if (x_Shipment.AnswerCommentFromHandlingAPI != "100-en: Auktion ist nicht bezahlt.")
                return true;

            x_Shipment.AnswerCommentFromHandlingAPI = "";
            x_Shipment.IsError = false;
            x_Shipment.AnswerFromHandlingAPI = "";

            return true;
        }



        /// <summary>
        /// Writes PNG and ZPLII labels as a PDF named after the reference code in the label
        /// directory and returns its path; other file types produce no file and return null.
        /// </summary>
        private string SaveLabelAsPdf(Label x_Label, string x_ShipmentRefCode, DateTime x_SendStart, AMFLabelTransformationOptions x_TransformOptions, StatusPublisherHelper x_Sph)
        {
            switch (x_Label.FileContents.FileType)
            {
                case ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi.FileType.PNG:
                case ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi.FileType.ZPLII:
                    {
                        // The label directory comes from GetLabelDir without a connector ID.
                        string expectedInvoiceDir = this.GetLabelDir();
                        string filePath = expectedInvoiceDir + "\\" + x_ShipmentRefCode + ".pdf";

                        // Fixed page rectangle handed to CreateLabelContainerPDF, independent of
                        // the crop options.
                        Rectangle rect = new Rectangle(0, 0, 1240, 1845);
                        Image imageLabel = Image.FromStream(new MemoryStream(x_Label.FileContents.Contents));

                        // Rotation happens before the crop check, so the check sees the rotated
                        // width and height.
                        if (x_TransformOptions.Rotate != AMFLabelTransformationRotate.None)
                            imageLabel.RotateFlip(DataHelper.GetEnumFromString<RotateFlipType>(x_TransformOptions.Rotate.ToString()));

                        // A crop rectangle at least as wide, or as tall, as the image is replaced
                        // by one at the origin with the image's size in that direction. For
                        // example, the DPD PNG crop (70, 0, 1100, 880) on an image 1000 pixels
                        // wide becomes (0, 0, 1000, 880). These changes are written back into the
                        // caller's options object.
                        if (DataHelper.CI(imageLabel.Width) <= 
                            DataHelper.CI(x_TransformOptions.CropRect.Width))
                            x_TransformOptions.CropRect = new Rectangle(0, 0, DataHelper.CI(imageLabel.Width), DataHelper.CI(x_TransformOptions.CropRect.Height));

                        if (DataHelper.CI(imageLabel.Height) <= 
                            DataHelper.CI(x_TransformOptions.CropRect.Height))
                            x_TransformOptions.CropRect = new Rectangle(0, 0, DataHelper.CI(x_TransformOptions.CropRect.Width), DataHelper.CI(imageLabel.Height));

                        //save as PNG
                        if (x_Label.FileContents.FileType == ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi.FileType.PNG)
                        {

                            // PNG labels are also saved as a transformed PNG next to the PDF,
                            // while the PDF call receives the image object itself.
                            string filePathPng = expectedInvoiceDir + "\\" + x_ShipmentRefCode + ".png";
                            TransformLabelImage(imageLabel, new FileInfo(filePathPng), x_SendStart, x_TransformOptions, x_Sph);
                        }

                        CreateLabelContainerPDF(imageLabel,rect,x_ShipmentRefCode,filePath, x_SendStart);

                        return filePath;
                    }
                default:
                    {
                        break;
                    }
            }

            return (null);
        }


        /// <summary>
        /// Builds the eligibility request from the shipment, overrides its ship-from address with
        /// the consignor settings, and picks the first eligible service within both the cost and
        /// the time limit. With a carrier pattern set, the carrier name must also match it as a
        /// case-insensitive regular expression. The service must also offer PickUp or DropOff,
        /// according to CarrierWillPickUp. Returns null when no service fits.
        /// </summary>
        private ShippingService FindBestMatchingShippingService(AmazonSPConnector x_Connector, Shipment x_Shipment, ShippingConnectorAmazonMerchantFulfillment.AMFSettings x_AmfSettings, StatusPublisherHelper x_Sph)
        {
            // Map destination and shipment packages to a GetEligibleShippingServicesRequest...
            var req = ShippingConnectorAmazonMerchantFulfillment.MapToGetEligibleShippingServicesRequest(x_Shipment);
            // The mapped request's ship-from object is edited in place.
            var shipFromAd = req.ShipFrom;

            if (x_AmfSettings != null)
            {
                shipFromAd.Name = x_AmfSettings.Name;
                shipFromAd.AddressLine1 = x_AmfSettings.AddressLine1;
                shipFromAd.AddressLine2 = x_AmfSettings.AddressLine2;
                shipFromAd.AddressLine3 = x_AmfSettings.AddressLine3;
                shipFromAd.City = x_AmfSettings.City;
                shipFromAd.CountryCode = x_AmfSettings.CountryCode;
                shipFromAd.Email = x_AmfSettings.Email;
                shipFromAd.Phone = x_AmfSettings.Phone;
                shipFromAd.PostalCode = x_AmfSettings.PostalCode;
            }
            // The limits are sent to Amazon as a rate in EUR and a transit delay of
            // MaxShippingTimeInDays days, and are checked again locally below.
            req.MaxPossibleRate = new Currency("EUR", Convert.ToDecimal(x_AmfSettings.MaxShippingCosts));
            req.MaxTransitTime.Delay = TimeSpan.FromDays(x_AmfSettings.MaxShippingTimeInDays);

            // ...send it to Amazon and receive a list of eligible ShippingServices from Amazon...
            List<ShippingService> getEligibleShippingServicesResponse = x_Connector.GetEligibleShippingServicesAsync(req, x_Sph).GetAwaiter().GetResult();

            ShippingService bestMatchingShippingService = null;

            // ...iterate over the list of ShippingServices to find the best matching one...
            if (DataHelper.IsEmpty(x_AmfSettings.ShippingCarrierToUser))
            {
                // Transit days are counted from now to the service's LatestTransitTime; for
                // example, a rate of 7.50 arriving in 3 days passes the defaults of 100.0 and 365
                // days.
                bestMatchingShippingService = getEligibleShippingServicesResponse.FirstOrDefault(r => r.Rate.Amount <= DataHelper.CD(x_AmfSettings.MaxShippingCosts) && 
                                                                                        (r.LatestTransitTime - DateTime.Now).Days <= DataHelper.CI(x_AmfSettings.MaxShippingTimeInDays));
            }
            else
            {
                if (x_AmfSettings.CarrierWillPickUp)
                    bestMatchingShippingService = getEligibleShippingServicesResponse.FirstOrDefault(r => r.Rate.Amount <= DataHelper.CD(x_AmfSettings.MaxShippingCosts) &&
                                                                                                    (r.LatestTransitTime - DateTime.Now).Days <= DataHelper.CI(x_AmfSettings.MaxShippingTimeInDays) &&
                                                                                                     Regex.IsMatch(r.CarrierName, x_AmfSettings.ShippingCarrierToUser, RegexOptions.IgnoreCase) &&
                                                                                                     r.SupportedDropOffTypes.Contains("PickUp"));
                else
                    bestMatchingShippingService = getEligibleShippingServicesResponse.FirstOrDefault(r => r.Rate.Amount <= DataHelper.CD(x_AmfSettings.MaxShippingCosts) &&
                                                                                                    (r.LatestTransitTime - DateTime.Now).Days <= DataHelper.CI(x_AmfSettings.MaxShippingTimeInDays) &&
                                                                                                     Regex.IsMatch(r.CarrierName, x_AmfSettings.ShippingCarrierToUser, RegexOptions.IgnoreCase) &&
                                                                                                     r.SupportedDropOffTypes.Contains("DropOff"));
            }

            // Fallback: the same limits and carrier pattern without the drop-off condition.
            if (bestMatchingShippingService == null)
                bestMatchingShippingService = getEligibleShippingServicesResponse.FirstOrDefault(r => r.Rate.Amount <= DataHelper.CD(x_AmfSettings.MaxShippingCosts) &&
                                                                                                (r.LatestTransitTime - DateTime.Now).Days <= DataHelper.CI(x_AmfSettings.MaxShippingTimeInDays) &&
                                                                                                Regex.IsMatch(r.CarrierName, x_AmfSettings.ShippingCarrierToUser, RegexOptions.IgnoreCase));

            return (bestMatchingShippingService);
        }



        /// <summary>
        /// Without a service no request is made, and the empty result is handled the same way as a
        /// rejected request.
        /// </summary>
        private MfaShipment RequestShippingLabel(AmazonSPConnector x_Connector, Shipment x_Shipment, ShippingService x_ShippingService, ShippingConnectorAmazonMerchantFulfillment.AMFSettings x_AmfSettings, StatusPublisherHelper x_Sph = null)
        {
            MfaShipment resultShipment = null;

            if (x_ShippingService != null)
            {
                // Map index positions, incl. shipment package dimensions and weight into ShipmentRequestDetails...
                ShipmentRequestDetails shipmentRequestDetails = MapToShipmentRequestDetails(x_Shipment, x_AmfSettings, x_ShippingService);

                // ...send shipping request with List of ShippingService and ShipmentRequestDetails to Amazon...
                resultShipment = x_Connector.RequestShippingLabelAsync(x_ShippingService, shipmentRequestDetails, x_Sph).GetAwaiter().GetResult();
            }


            // When the connector collected Amazon errors, they go to ProcessErrors and null is
            // returned unless one of them throws. Without errors, a combined message is logged and
            // thrown, so the caller's per-shipment error handling takes over.
            if (DataHelper.IsEmpty(resultShipment))
            {
                // ...check error code, received from the get_eligible_shipping_services operation...
                if (x_Connector.MfaErrorList != null && x_Connector.MfaErrorList.Count > 0)
                    ProcessErrors(x_Shipment, x_Connector.MfaErrorList, x_Sph);
                else
                {
                    string mainMessage = "Suitable shipment for the order cannot be obtained neither from Amazon seller shipment package format list nor from supported packages for this order! Please check carriers and their services available in Amazon Merchant Fulfillment Network for the origin and destination addresses of the shipment and send the shippings again to ensure a suitable shipment is sent for the order!";
                    // The null-conditional chain yields null when any language level is missing,
                    // and String.Format then leaves the second part empty.
                    string solutionOrWorkaroundMessage =
                        ZNLocalizer.LanguageText?.
                            GetLanguage("Shipping.ShippingLabelsCreation")?.
                            GetControl("Shipping.ShippingLabelsCreation")?.
                            GetStringOrDefault("SolutionOrWorkaroundMessageForUnknownPackageFormat");


                    string expCompleteErrorMessageToThrow = String.Format("{0} {1}", mainMessage, solutionOrWorkaroundMessage);
                    // The caption identifies the shipment in the log line.
                    string shipmentCaption = GetShipmentDisplayCaption(x_Shipment);

                    Func<string, string, string> event_Message = (shipmentDisplayCaption, expCompleteErrorMessage) => { return shipmentDisplayCaption + " : " + expCompleteErrorMessage; };



                    //Update the logfile
                    Log(null, event_Message(" \n" + shipmentCaption, expCompleteErrorMessageToThrow));

                    //Throw an exception to cancel the execution in ShippingConnectorBase class and continue with the next shipments
                    throw new Exception(expCompleteErrorMessageToThrow);
                }
            }

            return resultShipment;
        }



        /// <summary>
        /// The connector's disposable scope is held only for the cancel call.
        /// </summary>
        private bool CancelShipment(AmazonSPConnector x_Connector, string x_ShipmentId, StatusPublisherHelper x_Sph)
        {
            bool x_Result;
            using (x_Connector.GetDisposable())
                x_Result = x_Connector.CancelShipmentAsync(x_ShipmentId, x_Sph).GetAwaiter().GetResult();

            return x_Result;
        }

        /// <summary>
        /// Falls back to the company when the recipient name is null, and shows just the city when
        /// both are null. Example: "1001:A seller1: 2 @ Name (Street), City".
        /// </summary>
        private string GetShipmentDisplayCaption(Shipment x_Shipment)
        {
            var recipientName = x_Shipment.ShippingAddress.RecipientName != null ? x_Shipment.ShippingAddress.RecipientName : x_Shipment.ShippingAddress.Company;
            var location = recipientName != null ? recipientName + " (" + x_Shipment.ShippingAddress.Street1 + "), " + x_Shipment.ShippingAddress.CityName : x_Shipment.ShippingAddress.CityName;
            return x_Shipment.DocumentNr + ":" + x_Shipment.SplitSeqAlphaNumeric + " " + x_Shipment.SellerLogin + ": " + x_Shipment.PackageCount + " @ " + location;
        }


        /// <summary>
        /// Caption, localized error text and a line break, followed by each error's ToString with
        /// no separator.
        /// </summary>
        private string GetErrorMessage(Shipment x_Shipment, List<Error> x_ErrorList)
        {
            string resultMessage = String.Format("{0}: {1}-{2}", GetShipmentDisplayCaption(x_Shipment), ZNLocalizer.GetString("ErrorOccurredWhileSendingShipment", ShippingConnectors.ProcessName), Environment.NewLine);

            foreach (var error in x_ErrorList)
                resultMessage += error.ToString();

            return resultMessage;
        }


        private void ProcessErrors(Shipment x_Shipment, List<Error> x_ErrorList, StatusPublisherHelper x_Sph)
        {
            ProcessErrors(GetShipmentDisplayCaption(x_Shipment), x_ErrorList, x_Sph);
        }


        /// <summary>
        /// Logs each error, preferring a localized description when its code parses into
        /// AMFErrorCode and a text exists for it. Only the malformed-input case does more: it reads
        /// an embedded resource text, passes it to Cl.ExceptionMessage.Shown together with
        /// UMessage.MalformedInputErrorMessage, and throws an exception with that text.
        /// </summary>
        private void ProcessErrors(string x_ShipmentDisplayCaption, List<Error> x_ErrorList, StatusPublisherHelper x_Sph)
        {
            foreach (var error in x_ErrorList)
            {
                // The parse result only decides between localized and raw logging; the switch
                // below runs on amfErrorCode either way.
                bool outcome = DataHelper.TryParseEnum<AMFErrorCode>(error.Code, out AMFErrorCode amfErrorCode);

                if (outcome == true && DataHelper.HasValue(ZNLocalizer.LanguageText?.GetLanguage("Shipping")?.GetControl("Shipping.ShippingLabelsCreation")?.GetText(ShippingConnectors.ProcessName + ".Errors", DataHelper.CV(amfErrorCode))))
                {
                    string errorCodeLocalizedDescr = ZNLocalizer.LanguageText?.GetLanguage("Shipping")?.GetControl("Shipping.ShippingLabelsCreation")?.GetText(ShippingConnectors.ProcessName + ".Errors", DataHelper.CV(amfErrorCode), "");
                    Log(null, "" + x_ShipmentDisplayCaption + ": " + errorCodeLocalizedDescr + "(" + error.Code + ": " + error.Message + ")");
                }
                else
                    Log(null, "" + x_ShipmentDisplayCaption + ": " + error.Code + ": " + error.Message + "");

                switch (amfErrorCode)
                {
                    case AMFErrorCode.Unknown:
                        break;

                    case AMFErrorCode.InsufficientFunds:
                        break;

                    case AMFErrorCode.InvalidRequest:
                        break;

                    case AMFErrorCode.InvalidShipFromAddress:
                        {
                            // The origin address specified in the shipping request is invalid.
                        }
                        break;

                    case AMFErrorCode.InvalidShippingServiceOfferId:
                        break;

                    case AMFErrorCode.LabelCancelWindowExpired:
                        break;

                    case AMFErrorCode.MailformedInput:
                        {
                            Assembly thisExe;
                            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                            // The resource name is built from ShippingConnectors.ProcessName.
                            System.IO.Stream file = thisExe.GetManifestResourceStream(ShippingConnectors.ProcessName + ".Excp_MalformedInputErrorMessage.txt");
                            StreamReader filereader = new System.IO.StreamReader(file);
                            String strMessage = filereader.ReadToEnd();
                            if(!Cl.ExceptionMessage.Shown(UMessage.MalformedInputErrorMessage + Environment.NewLine + strMessage))
                            Cl.ExceptionMessage.Hide();

                          // Throwing leaves the loop, so later errors in the list are not logged.
                          throw new Exception(strMessage);
                        }

                    case AMFErrorCode.ShipmentAlreadyExists:
                        break;

                    case AMFErrorCode.ShipmentRequestDetailsTooRestrictive:
                        break;

                    case AMFErrorCode.ShippingServiceOfferNotAvailable:
                        break;

                    case AMFErrorCode.TermsAndConditionsNotAccepted:
                        break;

                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Builds the label request. The ship-from address comes from the settings, and the label
        /// format is the service's PDF format or else the first default allowable format. Each
        /// entry of NumberOfPackages becomes one package.
        /// </summary>
        private static ShipmentRequestDetails MapToShipmentRequestDetails(Shipment x_Shipment, ShippingConnectorAmazonMerchantFulfillment.AMFSettings x_AmfSettings, ShippingService x_ShippingService)
        {
            var preferedLabelFormat = GetPreferedLabelFormat(x_ShippingService);
            string shipFromCountryCode = x_AmfSettings == null ? "DE" : x_AmfSettings.CountryCode;

            ShipmentRequestDetails shipmentRequestDetails = new ShipmentRequestDetails(shipFromCountryCode)
            {
                ShipFrom = new ShipFromAddress
                {
                    Name = x_AmfSettings.Name,
                    AddressLine1 = x_AmfSettings.AddressLine1,
                    AddressLine2 = x_AmfSettings.AddressLine2,
                    AddressLine3 = x_AmfSettings.AddressLine3,
                    City = x_AmfSettings.City,
                    CountryCode = x_AmfSettings.CountryCode,
                    Email = x_AmfSettings.Email,
                    Phone = x_AmfSettings.Phone,
                    PostalCode = x_AmfSettings.PostalCode
                },
                Packages = new List<Package>(),
                PreferredLabelFormat = preferedLabelFormat == null ? new LabelFormat(LabelFormat.DefaultAllowableLabelFormats.FirstOrDefault()) : preferedLabelFormat
            };

            foreach (var package in x_Shipment.NumberOfPackages)
            {
                // A missing FlexPackageView becomes an empty string.
                string flexViewInfo = package.FlexPackageView == null ? "" : package.FlexPackageView.Value.ToString();
                double estimatedHeightCm = package.Height;
                double estimatedWidthCm = package.Width;
                double estimatedLenghtCm = package.Length;
                double packageWeightLbs = package.Weight;

                // Height, width and length are passed in centimeters.
                Dimensions estimatedPackageDimensions = new Dimensions(
                                                                            estimatedHeightCm,
                                                                            estimatedWidthCm,
                                                                            estimatedLenghtCm,
                                                                            UnitList.Centimeters);
                Weight packageWeight = new Weight(packageWeightLbs);
                // The package type is sent as "Shipment" followed by the type's value, which
                // requires PackageType to have a value.
                Package pckg = new Package(
                                            estimatedPackageDimensions,
                                            packageWeight,
                                            0, 0, 0, 0,
                                            0, 0, "Shipment" + package.PackageType.Value,
                                            "ShippingInsuranceCurrencyCode",
                                            flexViewInfo,
                                            ""
                                        );
                shipmentRequestDetails.Packages.Add(pckg);
            }

            return shipmentRequestDetails;
        }

        

        /// <summary>
        /// Compares stock format codes case-insensitively by upper-casing them; returns null when
        /// no PDF format is offered, which MapToShipmentRequestDetails then replaces with a
        /// default.
        /// </summary>
        private static LabelFormat GetPreferedLabelFormat(ShippingService x_ShippingService)
        {
            LabelFormat preferedLabelFormat = x_ShippingService.SupportedLabelFormats.FirstOrDefault(r => r.StockFormatCode.ToUpper() == "PDF");

            return preferedLabelFormat;
        }


        /// <summary>
        /// The description is written as the message and the exception's message as the prefix,
        /// giving lines like "exception text: time description"; without an exception the prefix is
        /// empty.
        /// </summary>
        private void Log(System.Exception x_Ex, string x_Descr = "")
        {
            LogMessage(x_Descr, x_Ex?.Message);
        }

        /// <summary>
        /// Appends one line of the form "description: time message" to _LogFile, creating the
        /// folder first if needed.
        /// </summary>
        private void LogError(string x_Message, string x_Descr)
        {
            string txt = x_Descr + ": " + DateTime.Now.ToString() + " " + x_Message;

            // EnsureDirExists runs first; the check below covers the log file's own folder.
            EnsureDirExists();

            FileInfo fi = new FileInfo(DataHelper.Path_RemoveFileName(_LogFile));

            if (!fi.Directory.Exists)
                fi.Directory.Create();

            UCore.WriteStringToFile(_LogFile, txt + "\r\n", true, true);
        }

        /// <summary>
        /// Same format and target as LogError; Log routes every entry through here.
        /// </summary>
        private void LogMessage(string x_Message, string x_Descr)
        {
            string txt = x_Descr + ": " + DateTime.Now.ToString() + " " + x_Message;
            EnsureDirExists();

            FileInfo fi = new FileInfo(DataHelper.Path_RemoveFileName(_LogFile));

            if (!fi.Directory.Exists)
                fi.Directory.Create();

            UCore.WriteStringToFile(_LogFile, txt + "\r\n", true, true);
        }

    }
}
