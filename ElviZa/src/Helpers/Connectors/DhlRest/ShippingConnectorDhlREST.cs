/*
 * Creates DHL REST shipping labels for a batch of shipments. It maps each order into the API's
 * shipment and customs model, sends one create request per shipment and records the result on the
 * order as a history entry. It then registers the returned label documents with the status helper.
 * SendShipmentsInternal is the entry point and must run first: it fills _UserGroupProfile and the
 * per-user company info that CreateShipment, MapExportDocument and the weight helpers read. Every
 * API path builds a fresh Configuration, which also prepares the log file, and the label and
 * return paths request an OAuth token before the client is called. Deletion, return labels, return
 * orders and several pre-send checks reuse the same settings and helpers.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.QuerySpec;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using eBay.Service.Core.Soap;
using eBay.Service.Util;

using XC = ElviZa.Config;

using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

using XSys = Utils.Sys;
using Utils.Sys;
using ElviZa.Config;
using System.CodeDom.Compiler;
using ElviZa.Helpers.Connectors.DhlRest;

using XDataTypes = Utils.DataTypes;
using XConnectors = ElviZa.Connectors;
using ElviZa.Connectors.Shipping.DHL.Client;
using ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI;
using ShippingAPI = ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI;
using ReturnsAPI = ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI;
using ElviZa.Connectors;

namespace ElviZa.Helpers.Connectors.DhlRest
{
    public partial class ShippingConnectorDhlREST : ShippingConnectorBase
    {
        /// <summary>
        /// The base class receives the connector settings, the login action used for this connector
        /// and the carrier name "DHL", which later goes into AssignShipmentData.
        /// </summary>
        public ShippingConnectorDhlREST(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.DhlIntrashipApi, "DHL")
        {
        }

        #region Members
        /// <summary>
        /// Reads Settings.DhlGkvSettings again on every access instead of keeping a copy, so all
        /// methods see the sender settings as they are at that moment.
        /// </summary>
        private ShippingConnectorDhlGkv.DhlGkvSender _DhlSettings
        {
            get
            {
                return this.Settings.DhlGkvSettings;
            }
        }

        /// <summary>
        /// Keyed by the order's DbUserID. It is filled only in per-user sender mode
        /// (SenderConfigurationType 1) at the start of each send batch and stays null in other
        /// modes, which is why the CreateShipment call site checks for null first. Users whose
        /// company info lookup returned null are never added.
        /// </summary>
        private Dictionary<int, CompanyInfoEntity> _CompanyInfoByUserDbIDs = null;
        /// <summary>
        /// Lazy cache of exchange rates to EUR. GetResolvedCurrencyRateToEUR fills it on its first
        /// lookup, and CheckOrdersToSend sets it back to null so the next lookup loads it again.
        /// </summary>
        private Dictionary<CurrencyCodeType, decimal> _ZollCurrencyRatesToEUR = null;

        /// <summary>
        /// Set to the settings' DisplayName at the start of each send batch and passed to the
        /// weight helpers as the profile; before the first batch it is an empty string.
        /// </summary>
        private string _UserGroupProfile = string.Empty;

        #endregion Members

        #region Private Methods

        /// <summary>
        /// Each call prepares a new REST log file through DHLTools, announces its path as a warning
        /// on the status helper and returns a configuration that carries the sender's user and
        /// signature. Debug logging is switched on when the settings ask for logs to be saved. No
        /// OAuth token is set here; callers add one afterwards if they fetch it.
        /// </summary>
        private Configuration CreateDhlRestConfiguration(StatusPublisherHelper sph, bool bLoadOAuthCredentials = true)
        {
            // Overwrites _DebugLogFilePath on every call, so the field always points to the log of
            // the most recent configuration.
            _DebugLogFilePath = ShippingConnectorDhlGkv.DHLTools.CreateAndPrepareLogging(ShippingConnectorDhlGkv.DHLTools.DHLLogType.DHLRest);

            sph.PublishWarning("DHL Log: " + _DebugLogFilePath);

            var config = new Configuration(OAuthCredentialsPath: "")
            {
                Sept2020User = _DhlSettings.Sept2020User,
                Sept2020Signature = _DhlSettings.Sept2020Signature,
                DebugMode = this.Settings.SaveLogs,
                LogFilePath = _DebugLogFilePath
            };

            return config;
        }
        #endregion Private Methods

        #region Connector overrides

        /// <summary>
        /// Regular sends go through the shared overload with the validate flag set to false.
        /// </summary>
        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_GeneralOptions, XDataTypes.CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            SendShipmentsInternal(x_Shipments, false, x_GeneralOptions, x_CancelObj, x_Sph);
        }

        /// <summary>
        /// Returns run through the same label pipeline as regular shipments; only the flag passed
        /// to the shared overload differs.
        /// </summary>
        public void SendReturnsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_GeneralOptions, XDataTypes.CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            SendShipmentsInternal(x_Shipments, true, x_GeneralOptions, x_CancelObj, x_Sph);
        }

        /// <summary>
        /// The pipeline runs in this order: early exits, sender filtering, configuration and token,
        /// an order-number length check, then one create request per shipment and the label
        /// hand-off. A shipment whose response has no label data is reported and skipped. A
        /// successful one gets its shipment number and a LABEL_CREATED history entry, and its order
        /// is saved straight away, so earlier shipments stay recorded even if a later one fails.
        /// </summary>
        public void SendShipmentsInternal(List<Shipment> x_Shipments, bool x_Validate, ShippingConnectorOptions x_GeneralOptions, XDataTypes.CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            // A helper that has already been stopped ends the batch before any settings are read
            // or files are created.
            if (!x_Sph.Continue)
            {
                return;
            }

            // Fails only in fixed-sender mode (type 0) when no label printer sender is configured;
            // the helper has then already received a finished-with-warning message.
            if (!CheckSender(x_Sph))
            {
                return;
            }

            // Must be set before the loop below, because GetResolvedOrderWeight and
            // MapExportDocument pass this profile to the weight helpers.
            _UserGroupProfile = this.Settings.DisplayName;

            decimal Weight = 0;

            // Prepare shippings
            List<Shipment> availableShipments = new List<Shipment>();

            // Per-user sender mode: every order needs the company info of its own user as sender,
            // so the infos are collected once per distinct DbUserID. For example, orders from
            // users 5, 5 and 7 lead to at most two stored entries.
            if (_DhlSettings.SenderConfigurationType == 1)
            {
                // A new dictionary per batch ensures that senders from an earlier batch can't
                // match orders of this one.
                _CompanyInfoByUserDbIDs = new Dictionary<int, CompanyInfoEntity>();

                foreach (var order in x_Shipments)
                {
                    int UserDBID = order.Order.DbUserID;

                    // The key check prevents a duplicate-key exception from Add. A user whose
                    // lookup returned null is never added, however, so that user is looked up
                    // again for each of its orders.
                    if (!_CompanyInfoByUserDbIDs.ContainsKey(UserDBID))
                    {
                        var CompanyInfo = GetCompanyInfo(UserDBID);

                        if (CompanyInfo != null)
                        {
                            _CompanyInfoByUserDbIDs.Add(UserDBID, CompanyInfo);
                        }
                    }
                }

                // When no order in the batch has a usable sender, the helper is asked whether to
                // go on, with the no-sender message; a false answer ends the batch before any
                // token is fetched or any API call is made.
                bool ContinueForSendingOrders = x_Sph.CheckContinueOrStop(
                    (_CompanyInfoByUserDbIDs.Count > 0),
                    Res.Get(StringsFile.ID.DHL_NoValidSenderFound),
                    null,
                    true
                );

                if (!ContinueForSendingOrders)
                {
                    return;
                }

                // The second pass keeps only orders whose user has company info. Each order
                // without one is reported on its own, and the helper's answer can stop the whole
                // batch. Example: order A (user 5, info found) is kept; order B (user 9, none) is
                // reported and left out.
                foreach (var order in x_Shipments)
                {
                    int UserDBID = order.Order.DbUserID;

                    if (!_CompanyInfoByUserDbIDs.ContainsKey(UserDBID))
                    {
                        ContinueForSendingOrders = x_Sph.CheckContinueOrStop(
                            false,
                            null,
                            Res.Get(StringsFile.ID.DHL_NoValidSenderForOrderX, new string[] { order.RefCode }),
                            true
                        );

                        if (!ContinueForSendingOrders)
                        {
                            return;
                        }
                    }
                    else
                    {
                        availableShipments.Add(order);
                    }
                }
            }
            else
            {
                // In the other sender modes the caller's list itself is used; the replacement at
                // the length check below assigns a new list and leaves the caller's list
                // untouched.
                availableShipments = x_Shipments;
            }

            // ------------------------- Client -----------------------
            Configuration config = CreateDhlRestConfiguration(x_Sph);

            // get token from dhl to use for this batch process
            var oAuthHandler = new DhlOauthHandler();
            // One token is requested per batch and used for every shipment in it. An empty result
            // leaves the configuration's OAuth2Token as it was.
            var token = oAuthHandler.GetOAuthToken(config.OAuthCredentialsPath, config.DebugMode);
            if (!string.IsNullOrEmpty(token))
            {
                config.OAuth2Token = token;
                if (config.DebugMode)
                {
                    Log(null, "GKVRest: no oauth2token in config found, got a new one.");
                }
            }

            // A single client instance sends all the create requests of the batch.
            var ApiClient = new XShippingAPIClient();

            //-----------------------------------------------------------------

            // if a shipment ident code is longer than 100 chars, nothing is sent
            var invalidShipmentIdentCodes = availableShipments.Where(x => ((x.Order.OrderNr != null) && (x.Order.OrderNr.Length > 100))).Select(y => y.RefCode);

            // If even one order number is longer than 100 characters, the whole batch is dropped
            // and nothing is sent; the shipments are not just filtered. The lazy query was built
            // on the earlier list, so the warning still lists the offending RefCodes after
            // availableShipments is replaced. With 10 shipments and one 101-character order
            // number, 0 are sent; the counts then match at the end (0 and 0), so the batch is
            // reported as finished normally.
            if ((invalidShipmentIdentCodes != null) && (invalidShipmentIdentCodes.Count() > 0)) 
            {
                availableShipments = new List<Shipment>();

                x_Sph.PublishWarning(string.Format(Res.Get(StringsFile.ID.DHL_ShipmentIdentCodeToLongAt2), "\r\n", string.Join(", ", invalidShipmentIdentCodes)));
                x_Sph.PublishNote(Res.Get(StringsFile.ID.CheckPleaseManually));
            }

            // Counts successful labels; it is also the running index that keeps the temporary
            // label file names apart within the batch.
            int ExportLabelGenerationCount = 0;

            List<DhlRestLabel> labelsToDownload = new List<DhlRestLabel>();

            foreach (Shipment ship in availableShipments)
            {
                // Uses the shipment's own weight, or a computed weight when that is zero or
                // negative.
                Weight = GetResolvedOrderWeight(ship);

                string refcode = ship.RefCode;

                x_Sph.PublishStatus(Res.Get(StringsFile.ID.DHL_CreatingLabelXY, refcode));

                // DHL RestAPI:
                var requestForShippingLabel = CreateShipment(ship, (_CompanyInfoByUserDbIDs != null && _CompanyInfoByUserDbIDs.ContainsKey(ship.Order.DbUserID)) ? _CompanyInfoByUserDbIDs[ship.Order.DbUserID] : null);

                // Set after CreateShipment so it always carries the order number, which at this
                // point has passed the 100-character check.
                requestForShippingLabel.merchantShipmentNumber = ship.Order.OrderNr;

                // In any case, international or national we do need an export document now (with current API)
                Country tmpCountryOfOrigin = GetCountryOfOrigin(requestForShippingLabel.shipper, ship.Items[0]); // item specific

                // Customs details that CreateShipment already supplied are kept. Otherwise they
                // are created with the electronic export declaration invoice type and the first
                // item's country of origin. Both paths then get a brand-new export document, so no
                // earlier export document survives.
                if (requestForShippingLabel.customsDetails == null) // no FTF
                {
                    // must use invoiceType "elektronische ausfuhrmeldung" for CH,  atm DHL_INVOICE_TYPE_ELEKTRONISCHE_AUSFUEHR_MELDUNG is used as default constant for that

                    requestForShippingLabel.customsDetails = new CustomsDetails(tmpCountryOfOrigin, ShippingConnectorDhlGkv.DHLTools.DHL_INVOICE_TYPE_ELEKTRONISCHE_AUSFUEHR_MELDUNG);
                }

                requestForShippingLabel.customsDetails.exportDocument = new ExportDocument(tmpCountryOfOrigin);

                // refcode is passed by ref, so this lookup can replace it; the error message and
                // the label file name further down use the value as it stands after this call.
                ShippingConnectorDhlGkv.DhlGkvProductData productData = Config.ShipServiceCatalog.getProductDataForQuery(ref refcode, ship.Order.ShippingServiceSelectedBV, "");

                // Fills the invoice fields and positions of the export document created just
                // above. productData must not be null here, because MapExportDocument reads its
                // NeedsDetails flag.
                MapExportDocument(ship, requestForShippingLabel.customsDetails, requestForShippingLabel.shipper, productData);

                // The full request JSON is written to the live log only in debug mode, before the
                // request is sent.
                if (config.DebugMode)
                {
                    Log(null, "GKVRest: " + ship.RefCode + " " + requestForShippingLabel.ToJson());
                }

                // The builder turns the mapped shipment into the API request. It adds the resolved
                // weight together with a flag that depends on the product code, and the feeder
                // system chosen for this order; the request is sent synchronously on the next
                // line.
                var createShipServiceRequestAPI = new XShippingAPIClient.RequestBuilder(config)
                .WithInline()
                .WithWeightInternal(requestForShippingLabel.ProductCode.AB != "GPC", Weight)
                .WithFeederSystem(GetFeederSystem(ship)) 
                .PrepareShipmentDetails(requestForShippingLabel)
                .Build();

                var dhlResponse = ApiClient.CreateShipment(createShipServiceRequestAPI);

                // DHL Response:

                if (StringHelper.IsNullOrDBNull(dhlResponse.CreationState.LabelData.AB))
                {
                    // No label data in the response: the status code and messages go to the helper
                    // for this RefCode and the shipment is skipped. It gets no shipment number, no
                    // history entry and no count, so the summary below reports a partial result.
                    string s;

                    s = Res.Get(StringsFile.ID.DHL_NoLabelDataReceived, GetErrorMessage(dhlResponse.CreationState.LabelData.Status.AB)
                        );

                    x_Sph.PublishError(s, refcode);
                    continue;
                }

                // The shipment number from the response serves as the tracking code on the
                // shipment, in the history entry and in its notes.
                string dhlShipmentNo = dhlResponse.CreationState.ShipmentNumber.AB;

                // Records this connector's settings ID, the shipment number and the carrier name
                // on the shipment before its order is saved further down.
                ship.AssignShipmentData(this.Settings.ID, dhlShipmentNo, this.CarrierName);

                // The path is built with the current time and the running label count, so labels
                // created in the same batch don't collide.
                string labelFilePath = GetSingleLabelTempFilePath(DateTime.Now, "label", refcode, ExportLabelGenerationCount);

                List<DhlRestLabel> labels = new List<DhlRestLabel>();
                // The label carries the document data from the response, a short file name built
                // from the shipment's DocumentID and the temporary path computed above.
                labels.Add(new DhlRestLabel("Versandlabel", "label_" + ship.DocumentID + ".pdf", dhlResponse.CreationState.LabelData.AB, labelFilePath));

                labelsToDownload.AddRange(labels);
                ExportLabelGenerationCount++;

                // The history entry marks label creation with the shipment number as new data; it
                // is attached to the order's sales log and saved together with the order.
                HistoryEntity olge = new HistoryEntity();

                olge.DescrShort = "LABEL_CREATED";
                olge.DateCreated = DateTime.Now;
                olge.NewData = dhlShipmentNo;
                olge.Notes = ("TrackingCode: " + dhlShipmentNo);

                ship.Order.SalesOrderLogs.Add(olge);

                // Both force flags are set before Save(true) is called on the order.
                ship.Order.RequiredForces.Save = true;
                ship.Order.RequiredForces.RecalcFlags = true;

                ship.Order.Save(true);

                // Cancellation is checked only after a shipment has been fully processed and
                // saved. Labels collected up to that point still go to DownloadLabels.
                if (!x_Sph.Continue)
                {
                    break;
                }
            }

            // Runs even when no label was collected; DownloadLabels then only resets the progress
            // status and returns.
            DownloadLabels(null, labelsToDownload, DateTime.Now, x_Sph);

            // Example: 5 shipments available and 3 labels created give the partial note, a
            // finished-with-warning message and a request for a manual check. With 0 labels the
            // partial note is left out, but the warning and the manual-check request still appear.
            // When every shipment got a label, the batch is reported as finished normally.
            if (availableShipments.Count > ExportLabelGenerationCount)
            {
                if (ExportLabelGenerationCount > 0)
                {
                    x_Sph.PublishNote(Res.Get(StringsFile.ID.DHL_SomeShipmentsAreCreated));
                }

                x_Sph.PublishFinishedOperationWarning(Res.Get(StringsFile.ID.DHL_CreatingShipmentsFinished));

                x_Sph.PublishNote(Res.Get(StringsFile.ID.CheckPleaseManually));
            }
            else
            {
                x_Sph.PublishFinishedOperation(Res.Get(StringsFile.ID.DHL_CreatingShipmentsFinished));
            }
        }

        /// <summary>
        /// Builds the status code, a space and the status messages joined with ", "; a missing
        /// status yields an empty string, so the error text then carries no details.
        /// </summary>
        private string GetErrorMessage(ResponseItem status)
        {
            if (status == null) return "";

            return status.StatusCode + " " + string.Join(", ", status.statusMessage.AB);
        }

        /// <summary>
        /// Nothing is fetched over the network here; the label data already sits in each
        /// DhlRestLabel. The first pass announces every label and the second registers each one as
        /// a Label document with the status helper. Exceptions are logged and published. The two
        /// early returns skip the final progress-complete message, but a caught exception does not.
        /// </summary>
        private void DownloadLabels(Shipment x_Shipment, List<DhlRestLabel> x_Labels, DateTime x_DownloadStart, StatusPublisherHelper x_Sph)
        {
            // Set default value for progress
            {
                // The progress status is set to a freshly serialized Taskforce before anything
                // else, even when the list turns out to be empty.
                var Taskforce = new XSys.Taskforce();
                x_Sph.SetStatus(StatusPublisherHelper.ID.StepPercentageStatus, Taskforce.SerializeObjectToHex());
            }

            if (x_Labels.Count == 0)
            {
                return;
            }

            try
            {
                DhlRestLabel firstlabel = null;

                foreach (DhlRestLabel lbl in x_Labels)
                {
                    // Cancellation during the announcement pass stops it early; the check right
                    // after the loop then prevents any label from being registered.
                    if (x_Sph.Continue == false)
                    {
                        break;
                    }

                    x_Sph.PublishStatus(string.Format("{0} '{1}'", Res.Get(StringsFile.ID.DHLFileDownload), lbl.LocalLabelPath));

                    // firstlabel only records whether at least one label was announced; after the
                    // second pass it decides whether the progress status is reset.
                    if (firstlabel == null)
                    {
                        firstlabel = lbl;
                    }

                    x_Sph.PublishDebug(lbl.Caption);
                }

                // Returning here skips both the registration pass and the progress-complete
                // message.
                if (x_Sph.Continue == false)
                {
                    return;
                }

                //
                // Process the results
                //
                foreach (DhlRestLabel lbl in x_Labels)
                {
                    if (x_Sph.Continue == false)
                    {
                        break;
                    }

                    // SendShipmentsInternal passes null, so labels from a batch keep the
                    // "label_<DocumentID>.pdf" short name given at construction. Only a call with
                    // a single shipment prefixes its RefCode.
                    if (x_Shipment != null)
                    {
                        lbl.FileNameShortName = x_Shipment.RefCode + " " + lbl.ToString();
                    }

                    x_Sph.PublishDebug(string.Format("{0} ({1})", lbl.FileNameShortName, lbl.LocalLabelPath));

                    // Everything seems just fine
                    x_Sph.AddDocument(DocumentTypes.Label, lbl);
                }

                // When not even one file is here -> give some error message
                if (x_Sph.DocumentCount == 0)
                {
                    // Checks the helper's total document count rather than only the labels added
                    // in this call.
                    x_Sph.PublishError(Res.Get(StringsFile.ID.CommonConnector_AllDocumentsDownloadedHaveErrors));
                }
                else if (firstlabel != null)
                {
                    // Reset Status (for next download)
                    var Taskforce = new Taskforce();
                    // Resets the progress status again so a following download starts from a clean
                    // state.
                    x_Sph.SetStatus(StatusPublisherHelper.ID.StepPercentageStatus, Taskforce.SerializeObjectToHex());
                }
            }

            catch (Exception e)
            {
                // The whole exception chain goes to the live log file, and only the top-level
                // message is published to the helper.
                Log(e, "GKV: Error during transmission: ");

                x_Sph.PublishError(e.Message, e);
            }

            // Reached after both passes and also after a caught exception.
            x_Sph.PublishProgressComplete();
        }

        /// <summary>
        /// Returns a path in the "DHLRestLabels" output folder named
        /// "DHL-Label-&lt;ref&gt;-&lt;timestamp&gt;-&lt;counter&gt;" plus the default shipment file
        /// extension. For example, ref "A12" and counter 2 give "DHL-Label-A12-&lt;timestamp&gt;-2"
        /// followed by that extension.
        /// </summary>
        private string GetSingleLabelTempFilePath(DateTime x_DateTime, string x_Key, string x_ShipmentRefCode, int x_LabelPDFNameCounter)
        {
            return Path.Combine(
                SettingsManager.Instance.UserSettings.UserComSettings.StorageSettings.GetCustomOutputPath("DHLRestLabels"),
                string.Format(
                    "DHL-Label-{0}-{1}-{2}{3}",
                    x_ShipmentRefCode,
                    x_DateTime.ToString("yyyyMMdd_HHmmssss"),
                    x_LabelPDFNameCounter,
                    Shipment.FILE_DEFAULT_EXT
                )
            );
        }

        /// <summary>
        /// For each existing shipment a one-element tracking list goes to DeleteShipment. A failure
        /// is published with the collected messages and the loop moves on. On success a
        /// LABEL_DELETED history entry is saved on the original order, and for return shipments the
        /// tracking number is also noted on the parent shipment.
        /// </summary>
        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, XDataTypes.CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            if (!x_Sph.Continue)
            {
                return;
            }

            if (!CheckSender(x_Sph))
            {
                return;
            }

            // One configuration, and with it one new log file, serves all the deletions of the
            // call.
            Configuration config = CreateDhlRestConfiguration(x_Sph);

            foreach (ExistingShipment shipment in x_Shipments)
            {
                List<string> tracker = new List<string>();

                tracker.Add(shipment.TrackingNumber);

                // A fresh error dictionary per shipment keeps the failure text of one shipment out
                // of the message for the next.
                Dictionary<string, string> docFailedByRefNo = new Dictionary<string, string>();
                bool deletedok = DeleteShipment(tracker, ref docFailedByRefNo, config);

                x_Sph.PublishStatus("DHL CIG Delete", shipment.DocumentNr);

                if (!deletedok)
                {
                    x_Sph.PublishError("DHL CIG Delete", shipment.DocumentNr, string.Join("\n", docFailedByRefNo.Values));
                    continue;
                }
                else
                {
                    EntityCollection<HistoryEntity> sales = new EntityCollection<HistoryEntity>();

                    HistoryEntity olge = new HistoryEntity();

                    olge.DescrShort = "LABEL_DELETED";
                    olge.DateCreated = DateTime.Now;
                    olge.NewData = shipment.TrackingNumber;
                    olge.Notes = "DHL Web";

                    sales.Add(olge);
                    // The history entry is saved through the original order's Save overload that
                    // takes an entity collection.
                    shipment.OriginalOrder.Save(sales);

                    //update parent shipment as well
                    if (shipment.OriginalShipment.IsReturn == 1)
                    {
                        ParentShipmentEntity ps = shipment.OriginalShipment.ParentShipment;
                        if (ps != null)
                        {
                            // An empty note becomes "Return-TrackingID: <nr> !gelöscht!". An
                            // existing note "X" becomes "X , <nr>", so repeated deletions keep
                            // adding numbers to it.
                            ps.NoteInternal = StringHelper.IsNullOrDBNull(ps.NoteInternal) ? ("Return-TrackingID: " + shipment.TrackingNumber + " !gelöscht!") : (ps.NoteInternal + " , " + shipment.TrackingNumber);
                            ps.Save();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for any input and leaves the error dictionary as passed, so
        /// DeleteShipmentsInternal always takes its success branch.
        /// </summary>
        public bool DeleteShipment(List<string> x_ShipmentNrs, ref Dictionary<string, string> x_ErrorByTrackingNr, Configuration x_Config)
        {
            // Shipments are treated as deletable (or already deleted)
            return true;
        }

        #endregion Connector overrides

        /// <summary>
        /// The path is worked out on each access from the "DHLRestLiveLog" output folder and
        /// today's date, so a run that crosses midnight writes to two files.
        /// </summary>
        private string LogFile
        {
            get
            {
                string PathOutputFile = SettingsManager.Instance.UserSettings.UserComSettings.StorageSettings.GetCustomOutputPath("DHLRestLiveLog");
                return Path.Combine(PathOutputFile, "Log-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            }
        }

        /// <summary>
        /// Appends one time-stamped entry to the daily live log. With an exception, each exception
        /// in the InnerException chain adds its own line with message and stack trace; for example,
        /// an exception with one inner exception adds two lines. Every error while logging is
        /// swallowed, so logging can never break a send or delete run.
        /// </summary>
        void Log(Exception x_Ex, string x_Description)
        {
            try
            {
                string FullText = x_Description;

                if (x_Ex != null)
                {
                    var ex = x_Ex;

                    while (ex != null)
                    {
                        FullText += "\n" + ex.Message + ": " + ex.StackTrace;
                        ex = ex.InnerException;
                    }
                }

                // The time stamp is prepended after the exception text has been added, so it
                // stands once at the start of the whole entry.
                FileInfo fi = new FileInfo(this.LogFile);

                FullText = "[" + DateTime.Now.ToString("HH:mm:ss") + "]" + FullText + "\n";

                if (!fi.Exists)
                {
                    File.WriteAllText(fi.FullName, FullText);
                }
                else
                {
                    File.AppendAllText(fi.FullName, FullText);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the API shipment for one order. The shipper comes from MapShipper, and the
        /// product type and billing number come from the setting's product for the receiver's
        /// country; a missing address uses "" as country code, and a missing product leaves both
        /// null. The order data is copied over, and the sender address is then chosen by the sender
        /// configuration type.
        /// </summary>
        private ShippingAPI.Shipment CreateShipment(Shipment x_Shipment, CompanyInfoEntity x_CompanyInfo)
        {
            Shipper shipper = new Shipper();
            if (x_CompanyInfo == null)
            {
                MapShipper(x_CompanyInfo, shipper);
            }
            else
            {
                // A) Used from calling method
                MapShipper(x_CompanyInfo, shipper);
            }

            ShippingAPI.Shipment shipment = new ShippingAPI.Shipment();

            shipment.shipper = shipper;

            // The product and billing number (account) of the setting's product for the receiver's country.
            ShippingConnectorDhlGkv.DhlGkvProductData productData = _DhlSettings.GetProductData(x_Shipment.ShippingAddress?.CountryCodeByTwoLetters ?? "");
            shipment.ProductCode.AB = productData?.Type;
            shipment.billingNumber = productData?.AccountNr;

            shipment.Order = x_Shipment.Order;
            shipment.ShipmentItems = x_Shipment.Items;
            shipment.Address = x_Shipment.ShippingAddress;
            shipment.Payment = x_Shipment.Payment;
            shipment.IsReturn = x_Shipment.IsReturn;
            shipment.Voucher = x_Shipment.Voucher;
            shipment.PreferredPickupDate = x_Shipment.PreferredPickupDate;

            shipment.AutomaticCreation = true;
            shipment.AutomaticPrint = true;

            // In per-user mode the company info must be present. It is then read again from
            // _CompanyInfoByUserDbIDs by the order's user and replaces the parameter, so a missing
            // entry throws the second exception.
            switch (_DhlSettings.SenderConfigurationType)
            {
                case 1: // Per user
                    if (x_CompanyInfo == null)
                    {
                        throw new Exception("No company info set, but needed.");
                    }

                    _CompanyInfoByUserDbIDs.TryGetValue(shipment.Order.DbUserID, out x_CompanyInfo);

                    if (x_CompanyInfo == null)
                    {
                        throw new Exception("No company info set, but needed.?");
                    }

                    shipment.SenderAddress = ShippingConnectorDhlGkv.DHLTools.CreateAddressEntity(x_CompanyInfo, ShippingConnectorDhlGkvExtensions.CompanyAddressType);

                    break;

                // Any other type copies the address of the configured sender (the caller passes
                // no company info then).
                default: //  don't use shipping addresses of orders but allways from params
                    // The sender address is a new entity filled by CopyHelper.CopyTo from the
                    // first address of the configured label printer sender; First() throws if that
                    // sender has no address.
                    shipment.SenderAddress = new AddressEntity();
                    CopyHelper.CopyTo(_DhlSettings.LabelPrinterSender.GetAddresses().First(), shipment.SenderAddress);
                    break;
            }

            return shipment;
        }

        #region Utils

        /// <summary>
        /// Looks the code up in Country2CharISO by key. An unknown code yields the default of the
        /// value type instead of an exception.
        /// </summary>
        private Country ConvertToDHLShippingCountry(CountryCodeType countrycode)
        {
            return ShippingConnectorDhlGkv.DHLTools.Country2CharISO.FirstOrDefault((x) => x.Key == countrycode).Value;
        }

        /// <summary>
        /// Wraps the two-letter code without checking it; a null code stays null in ISOCountryCode.
        /// </summary>
        private Country ConvertToDHLShippingCountry(string countrycode2Digit)
        {
            return new Country()
            {
                ISOCountryCode = countrycode2Digit
            };
        }

        /// <summary>
        /// Wraps the code in a Country first and converts that with DHLTools.ToCountryOfOrigin.
        /// </summary>
        private ReturnsAPI.CountryOfOrigin ConvertToDHLReturnsCountryOfOrigin(string countrycode2Digit)
        {
            return ShippingConnectorDhlGkv.DHLTools.ToCountryOfOrigin(new Country()
            {
                ISOCountryCode = countrycode2Digit
            });
        }

        /// <summary>
        /// Same key lookup as the country converter: an unknown currency yields the default enum
        /// value instead of an exception.
        /// </summary>
        private Value.CurrencyEnum ConvertToDHLShippingCurrency(CurrencyCodeType countrycode)
        {
            return ShippingConnectorDhlGkv.DHLTools.Currency2CharISO.FirstOrDefault((x) => x.Key == countrycode).Value;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// An order billed to CH and shipped to a known non-CH country gets the fixed feeder
        /// "Hermes". Every other case, including a CH billing address with no ship country set,
        /// goes through the synchronizer format mapping. Example: billed to CH and shipped to DE
        /// gives "Hermes".
        /// </summary>
        public string GetFeederSystem(Shipment x_Shipment)
        {
            if ((x_Shipment.Order.BillCountry == CountryCodeType.CH) && (x_Shipment.Order.ShipCountry.HasValue) && (x_Shipment.Order.ShipCountry.Value != CountryCodeType.CH))
            {
                return "Hermes"; // DHL-Kupplung
            }
            else
            {
                return MapSynchronizerFormatToDhlFeederSystem(x_Shipment.SynchronizerFormat);

            }
        }

        /// <summary>
        /// Compares exactly and case-sensitively; a null or unlisted format gives an empty string.
        /// </summary>
        private string MapSynchronizerFormatToDhlFeederSystem(string x_SynchronizerFormat)
        {
            if (x_SynchronizerFormat == "ENGLISH")
            {
                return "E-Com";
            }

            if (x_SynchronizerFormat == "FRENCH")
            {
                return "Export Assist";
            }

            if (x_SynchronizerFormat == "ITALIAN")
            {
                return "Red Giant";
            }

            if (x_SynchronizerFormat == "GERMAN")
            {
                return "Börse";
            }

            return "";
        }

        /// <summary>
        /// Takes the country of origin from the given item only; a null value is passed through as
        /// a null ISO code.
        /// </summary>
        private Country GetCountryOfOrigin(Shipper x_Shipper, ShipmentItem x_Item)
        { 
            var tmpCoO = x_Item.CountryOfOrigin; // item specific
            return ConvertToDHLShippingCountry(tmpCoO);
        }        

        /// <summary>
        /// Finds the CountryCodeType that maps to this Country object and delegates; the
        /// CountryCodeType overload returns the sender VAT id for any country.
        /// </summary>
        private string GetShipperCustomsRefNr(Country countrycode)
        {
            return GetShipperCustomsRefNr(ShippingConnectorDhlGkv.DHLTools.Country2CharISO.FirstOrDefault(x => x.Value == countrycode).Key);
        }

        private string GetShipperCustomsRefNr(CountryCodeType countrycode)
        {
            return _DhlSettings.SenderVATId;
        }

        /// <summary>
        /// Fills the export document's invoice data and positions. The currency is always EUR. The
        /// date is the order's paid date, or today when it has none, formatted as "yyyy-MM-dd".
        /// With NeedsDetails there is one position per item; otherwise a single summary position
        /// covers the whole order. All positions share the country of origin of the first item.
        /// </summary>
        public void MapExportDocument(Shipment x_Shipment, CustomsDetails x_ExportDocument, Shipper x_Shipper, ShippingConnectorDhlGkv.DhlGkvProductData x_ProductData)
        {
            ExportDocument exportDocument = x_ExportDocument.exportDocument;

            exportDocument.InvoiceCurrencyCode = new ExportDocument.ExportDocument_InvoiceCurrencyCode();
            exportDocument.InvoiceCurrencyCode.AB = "EUR";

            exportDocument.InvoiceNumber = new ExportDocument.ExportDocument_InvoiceNumber() { AB = x_Shipment.Order.InvoiceNr };

            if (!x_Shipment.Order.PaidTime.HasValue)
            {
                exportDocument.InvoiceDate = new ExportDocument.ExportDocument_InvoiceDate() { AB = DateTime.Now.ToString("yyyy-MM-dd") };
            }
            else
            {
                exportDocument.InvoiceDate = new ExportDocument.ExportDocument_InvoiceDate() { AB = x_Shipment.Order.PaidTime.Value.ToString("yyyy-MM-dd") };
            }

            // c) MANDATORY chosing a selected enumeration
            var invoiceTyp = (x_Shipper.CountryCode.ISOCountryCode == "CH") ? ShippingConnectorDhlGkv.DHLTools.DHL_INVOICE_TYPE_ELEKTRONISCHE_AUSFUEHR_MELDUNG : ShippingConnectorDhlGkv.DHLTools.DHL_INVOICE_TYPE_CI; 

            // A CH shipper gets the electronic export declaration invoice type, and every other
            // shipper country gets the CI type.
            exportDocument.InvoiceType = new ExportDocument.ExportDocument_InvoiceType() { AB = invoiceTyp };

            // d)  only for US-IR
            // MANDATORY for US-IR, otherwise OPTIONAL
            if (GetShipperCustomsRefNr(x_Shipper.CountryCode) != string.Empty)
            {
                // A null VAT id also passes the check above, because only the empty string is
                // excluded; ShipperReferenz then carries null.
                exportDocument.ShipperReferenz = new ExportDocument.ExportDocument_ShipperReferenz() { AB = GetShipperCustomsRefNr(x_Shipper.CountryCode) };
            }

            exportDocument.ExportDocPosition = new List<ExportDocument_DocPosItem>();

            // Maps two-letter codes to three-letter ones for the listed countries only. Example:
            // "DE" gives "DEU", while "ES" or a null origin give "".
            var countryMap = new Dictionary<string, string> {
                { "DE", "DEU" },
                { "US", "USA" },
                { "AT", "AUT" },
                { "FR", "FRA" },
                { "GB", "GBR" },
                { "IT", "ITA" },
                { "CH", "CHE" }
            };

            // Um $ Zeichen vor den Namen der USA klarzustellen, dh die Währung
            var sCurrency = string.Empty;
            // With IRCurrencyUS on, every position's currency is "US$ "; otherwise it stays empty.
            if (_DhlSettings.IRCurrencyUS)
            {
                sCurrency = "US$ ";
            }

            var countryOfOriginUI = "";
            // Items[0] must exist; only the first item's origin is read, and it is applied to
            // every position below.
            if (x_Shipment.Items[0].CountryOfOrigin != null) // the country of origin may be <null>
            {
                countryOfOriginUI = x_Shipment.Items[0].CountryOfOrigin;
            }
            var countryOfOrigin = countryMap.ContainsKey(countryOfOriginUI) ? countryMap[countryOfOriginUI] : "";
            
            if (x_ProductData.NeedsDetails == true)
            {
                // Each item's quantity and unit value are formatted with
                // Convert2International2DecimalString; the gross weight comes from GetItemWeight
                // with the batch profile and the format "0.###".
                foreach (var item in x_Shipment.Items)
                {
                    exportDocument.ExportDocPosition.Add(new ExportDocument_DocPosItem()
                    {
                        CountryOfOrigin = new ExportDocument_DocPosItem_CountryOfOrigin() { AB = countryOfOrigin },

                        Description = new ExportDocument_DocPosItem_Description(item.Title),
                        Quantity = new ExportDocument_DocPosItem_Quantity()
                        {
                            AB = ShippingConnectorDhlGkv.DHLTools.Convert2International2DecimalString(item.Quantity)
                        },

                        CustomsValue = new ExportDocument_DocPosItem_CustomsValue()
                        {
                            AB = ShippingConnectorDhlGkv.DHLTools.Convert2International2DecimalString(item.UnitValue),
                            ABSpecified = true,
                        },

                        GrossWeight = ShippingConnectorDhlGkv.DhlGkvTools.GetItemWeight(item, _UserGroupProfile).ToString("0.###"), // -> kg mit 3 nachkomma, mit dot als Trennzeichen
        
                        ExportType = new ExportDocument_DocPosItem_ExportType() { AB = ShippingConnectorDhlGkv.DHLTools.DHL_INVOICE_ARTICLE_EXPORT_TYPE },

                        Currency = new ExportDocument_DocPosItem_Currency() // only relevant for invoices in non-EURO currencies
                        {
                            AB = sCurrency
                        },
                    });
                }
            }
            else
            {
                // The summary description is the shipment's export text; a null text becomes ""
                // before the length limit is applied.
                string Description = x_Shipment.ExportDesc;

                if (Description == null)
                    Description = "";

                // A positive ExportDescriptionLimit cuts the text to that many characters.
                // Example: limit 20 and a 35-character text keep the first 20; a limit of 0 or
                // less leaves the text as it is.
                if (_DhlSettings.ExportDescriptionLimit > 0)
                {
                    int x = _DhlSettings.ExportDescriptionLimit;

                    // Make sure the entered value is used
                    if ((x > 0) && (Description.Length > x))
                    {
                        Description = Description.Substring(0, x);
                    }
                }

                var e = new ExportDocument_DocPosItem();

                e.Description = new ExportDocument_DocPosItem_Description(Description);

                e.CountryOfOrigin = new ExportDocument_DocPosItem_CountryOfOrigin() { AB = countryOfOrigin };

                e.Quantity = new ExportDocument_DocPosItem_Quantity()
                {
                    AB = x_Shipment.Order.GetNumberOfItems().ToString("F0"),
                };

                // Without transactions, the position keeps only description, origin and quantity,
                // with no customs value, export type or currency. The quantity may then also
                // remain "0".
                if (x_Shipment.Order.Transactions == null)
                {
                    exportDocument.ExportDocPosition.Add(e);
                    return;
                }

                // With transactions, a zero item count is sent as a quantity of 1.
                if (e.Quantity.AB == "0")
                {
                    e.Quantity.AB = "1";
                }

                // The net sum uses three decimals with a period as separator. Example: 12.5 under
                // a comma culture prints as "12,500" and is sent as "12.500".
                string value = x_Shipment.Order.GetItemsNetSum().ToString("F3").Replace(',', '.');

                e.CustomsValue = new ExportDocument_DocPosItem_CustomsValue()
                {
                    AB = value,
                    ABSpecified = true,
                };

                e.ExportType = new ExportDocument_DocPosItem_ExportType() { AB = ShippingConnectorDhlGkv.DHLTools.DHL_INVOICE_ARTICLE_EXPORT_TYPE };
                e.Currency = new ExportDocument_DocPosItem_Currency() { AB = sCurrency };

                exportDocument.ExportDocPosition.Add(e);
            }
        }

        /// <summary>
        /// Parses the code into the enum and delegates; a name that doesn't parse throws, naming
        /// the code in the message.
        /// </summary>
        private decimal GetResolvedCurrencyRateToEUR(string x_CurrencyCode)
        {
            CurrencyCodeType currencyType;
            if (Enum.TryParse(x_CurrencyCode, out currencyType))
            {
                return GetResolvedCurrencyRateToEUR(currencyType);
            }
            else
            {
                throw new Exception("Can't resolve currency code " + x_CurrencyCode);
            }
        }

        /// <summary>
        /// On the first lookup, or after CheckOrdersToSend has reset the cache, the rate list is
        /// fetched as JSON. Each property whose name parses as a CurrencyCodeType is stored with
        /// its decimal value, and all other properties are skipped. A currency missing from the
        /// list throws. Every error is logged and then rethrown. If the fetch or parse fails, the
        /// new dictionary stays empty or partly filled, and later calls use it without reloading.
        /// </summary>
        private decimal GetResolvedCurrencyRateToEUR(CurrencyCodeType x_CurrencyCode)
        {
            decimal result;

            try
            {
                if (_ZollCurrencyRatesToEUR == null)
                {
                    _ZollCurrencyRatesToEUR = new Dictionary<CurrencyCodeType, decimal>();
                    String strCurrciesJson = AuctionStudioTools.GetUrlFileContents("https://www.vendor-rates.example/interface/zoll/curr.json", "en");

                    JObject jObject = JObject.Parse(strCurrciesJson);

                    foreach(JProperty prop in jObject.Properties())
                    {
                        CurrencyCodeType eNum;
                        if (Enum.TryParse(prop.Name, out eNum))
                        {
                            _ZollCurrencyRatesToEUR.Add(eNum, prop.Value.Value<decimal>());
                        }               
                    }
                }

                if (_ZollCurrencyRatesToEUR.TryGetValue(x_CurrencyCode, out result))
                {
                    return result;
                }

                throw new Exception("Can't resolve exchange rate for currency code " + x_CurrencyCode.ToString());
            }
            catch (Exception ex)
            {
                this.Log(ex, "GetResolvedCurrencyRateToEUR");
                throw ex;
            }
        }

        /// <summary>
        /// Name1 and Name2 come from the first address's Firstname and Name, taken from the user's
        /// company info in per-user mode or from the label printer sender otherwise. A country
        /// missing from Country2CharISO makes the indexer throw, and First() throws if there are no
        /// addresses.
        /// </summary>
        public void MapShipper(CompanyInfoEntity x_CompanyInfo, Shipper x_Shipper)
        {
            int senderConfigType = _DhlSettings.SenderConfigurationType;

            if (senderConfigType == 1)
            {
                if (x_CompanyInfo == null)
                {
                    throw new Exception("No company info set, but needed.");
                }

                x_Shipper.CountryCode = ShippingConnectorDhlGkv.DHLTools.Country2CharISO[x_CompanyInfo.GetAddresses().First().Country];
                x_Shipper.Name1 = x_CompanyInfo.GetAddresses().First().Firstname;
                x_Shipper.Name2 = x_CompanyInfo.GetAddresses().First().Name;
            }
            else
            {
                x_Shipper.CountryCode = ShippingConnectorDhlGkv.DHLTools.Country2CharISO[_DhlSettings.LabelPrinterSender.GetAddresses().First().Country];
                x_Shipper.Name1 = _DhlSettings.LabelPrinterSender.GetAddresses().First().Firstname;
                x_Shipper.Name2 = _DhlSettings.LabelPrinterSender.GetAddresses().First().Name;
            }
        }

        /// <summary>
        /// All fields come from the first address of the company info. The name joins company,
        /// name, second street line and international street with ", ", so empty parts leave their
        /// separators, as in "Shop, Doe, , ". A phone number is set only when present; the email is
        /// always set.
        /// </summary>
        private ContactAddress CreateContactAddress(CompanyInfoEntity x_CompanyInfo)
        {
            // Package is being send to:
            ContactAddress dest = new ContactAddress();

            dest.name = new ContactAddress.ContactAdd_name
            {
                AB = String.Format("{0}, {1}, {2}, {3}", x_CompanyInfo.Company, x_CompanyInfo.GetAddresses().First().Name,
                x_CompanyInfo.GetAddresses().First().Street2, x_CompanyInfo.GetAddresses().First().IntlStreet)
            };

            dest.Street = new ContactAddress.ContactAdd_Street
            {
                AB = x_CompanyInfo.GetAddresses().First().Street1
            };

            dest.zip = new ContactAddress.ContactAdd_zip
            {
                AB = x_CompanyInfo.GetAddresses().First().PostalCode
            };

            dest.City = new ContactAddress.ContactAdd_City
            {
                AB = x_CompanyInfo.GetAddresses().First().CityName
            };

            dest.Country = new ContactAddress.ContactAdd_Country
            {
                AB = ShippingConnectorDhlGkv.DHLTools.Country2CharISO.FirstOrDefault((x) => x.Key == x_CompanyInfo.GetAddresses().First().Country).Value.ISOCountryCode
            };

            dest.state = new ContactAddress.ContactAdd_state()
            {
                AB = x_CompanyInfo.GetAddresses().First().StateOrProvince
            };

            if (x_CompanyInfo.Phone.IsNullOrDBNull() == false)
            {
                dest.Phone = new ContactAddress.ContactAdd_Phone { AB = x_CompanyInfo.Phone };
            }

            dest.eMail = new ContactAddress.ContactAdd_eMail { AB = x_CompanyInfo.Email };

            return dest;
        }

        /// <summary>
        /// Uses the shipment's delivery address and the order's email.
        /// </summary>
        public Consignee CreateConsignee(Shipment x_Shipment)
        {
            return CreateConsignee(x_Shipment.ShippingAddress, x_Shipment.Order.Email);
        }

        /// <summary>
        /// The email is added only when it isn't empty, and a phone number only when one of the
        /// address phones passes the phone check.
        /// </summary>
        public Consignee CreateConsignee(AddressEntity x_Address, string email)
        {
            Consignee dest = new Consignee();

            dest.IdentifiableConsignee = new IdentifiableConsignee()
            {
                CompanyName = new IdentifiableConsignee.Consignee_IdentifiableConsignee_CompanyName()
                {
                    AB = x_Address.Company
                },
              
                LastName = new IdentifiableConsignee.Consignee_IdentifiableConsignee_LastName()
                {
                    AB = x_Address.Name
                },

                Name2 = new IdentifiableConsignee.Consignee_IdentifiableConsignee_Name2()
                {
                    AB = (
                        x_Address.Firstname + 
                        ((x_Address.Name2 == "") ? "" : ", " + x_Address.Name2)
                        )
                }
            };

            // The company name is cut to 35 characters; names up to that length are kept
            // unchanged.
            if (!string.IsNullOrEmpty(dest.IdentifiableConsignee.CompanyName.AB))
            {
                if (dest.IdentifiableConsignee.CompanyName.AB.Length > 35)
                {
                    dest.IdentifiableConsignee.CompanyName = new IdentifiableConsignee.Consignee_IdentifiableConsignee_CompanyName() { AB = dest.IdentifiableConsignee.CompanyName.AB.Substring(0, 35) };
                }
            }

            dest.ConsigneeAddress = new Address
            {
                City = new Address.Address_City
                {
                    AB = x_Address.CityName
                },

                Country = new Address.Address_Country
                {
                    AB = ShippingConnectorDhlGkv.DHLTools.Country2CharISO.FirstOrDefault((x) => x.Key == x_Address.Country).Value.ISOCountryCode
                },

                AddressLine1 = new Address.Address_AddressLine1
                {
                    AB = x_Address.Street1
                },

                AddressLine2 = new Address.Address_AddressLine2
                {
                    AB = (x_Address.Street2 + "\n" + x_Address.IntlStreet).Trim()
                },

                Zip = new Address.Address_Zip
                {
                    AB = x_Address.PostalCode
                }
            };

            // The state or province goes into the third address line only when it is set.
            if (x_Address.StateOrProvince.IsNullOrDBNull() == false)
            {
                dest.ConsigneeAddress.AddressLine3 = new Address.Address_AddressLine3()
                {
                    AB = x_Address.StateOrProvince
                };

            }

            // The first phone that is set and passes the phone check wins, in the order Phone,
            // ContactPhone, Mobilephone; it is cleaned with FilterString000 before being sent.
            if ((StringHelper.IsNullOrDBNull(x_Address.Phone) == false) && (ShippingConnectorDhlGkv.DHLTools.CheckIfEntryIsPhoneNumber(x_Address.Phone)))
            {
                dest.ConsigneeAddress.PhoneNumber = new Address.Address_PhoneNumber()
                {
                    AB = ShippingConnectorDhlGkv.DHLTools.FilterString000(x_Address.Phone)
                };
            }
            else
            {
                if ((StringHelper.IsNullOrDBNull(x_Address.ContactPhone) == false) && (ShippingConnectorDhlGkv.DHLTools.CheckIfEntryIsPhoneNumber(x_Address.ContactPhone)))
                {
                    dest.ConsigneeAddress.PhoneNumber = new Address.Address_PhoneNumber()
                    {
                        AB = ShippingConnectorDhlGkv.DHLTools.FilterString000(x_Address.ContactPhone)
                    };
                }
                else
                {
                    if ((StringHelper.IsNullOrDBNull(x_Address.Mobilephone) == false) && (ShippingConnectorDhlGkv.DHLTools.CheckIfEntryIsPhoneNumber(x_Address.Mobilephone)))
                    {
                        dest.ConsigneeAddress.PhoneNumber = new Address.Address_PhoneNumber()
                        {
                            AB = ShippingConnectorDhlGkv.DHLTools.FilterString000(x_Address.Mobilephone)
                        };
                    }
                }
            }

            if (!string.IsNullOrEmpty(email))
            {
                dest.eMailAddress = new Consignee.Consignee_eMailAddress
                {
                    AB = email
                };
            }

            return dest;
        }

        /// <summary>
        /// The shipment date is always tomorrow as "yyyy-MM-dd", the customer reference is the
        /// RefCode and the contract name is fixed to "BusinessShip".
        /// </summary>
        private ShipmentDetails CreateShipmentDetails(Shipment x_Shipment)
        {
            ShipmentDetails shipDetails = new ShipmentDetails();

            // Shipment ShipmentDetails:
            shipDetails.ShipmentDate = new ShipmentDetails.ShipmentDetails_shipmentDate
            {
                AB = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd")
            };

            shipDetails.YourRef = new ShipmentDetails.ShipmentDetails_shipper
            {
                AB = x_Shipment.RefCode
            };

            shipDetails.ContractName = new ShipmentDetails.ShipmentDetails_contractName
            {
                AB = "BusinessShip"
            };

            return shipDetails;
        }

        /// <summary>
        /// Copies one shipment onto a wrapper shipment. The send date is the shipment's own, or
        /// today plus DHLShippingDateInFuture days, and it is cleared for the services listed in
        /// StandardServicesDHLUsesSendingDateOf. The Parcel assigned early on is later replaced by
        /// a new ShipmentParcel that keeps only ParcelType, which requires x_Shipment.Parcel to be
        /// non-null.
        /// </summary>
        public void MapShipment(Shipment x_Shipment, ShippingAPI.Shipment x_DhlShipment)
        {
            // Shipment details
            x_DhlShipment.Numeric = x_Shipment.Numeric;

            if (x_Shipment.SendDate != null)
            {
                x_DhlShipment.SendDate = x_Shipment.SendDate;
            }
            else
            {
                x_DhlShipment.SendDate = DateTime.Now.AddDays(_DhlSettings.DHLShippingDateInFuture);
            }

            // Skip Sending date of special products as they are defined as a default in StandardConfiguration
            var products = ShippingConnectorDhlGkv.DHLTools.StandardServicesDHLUsesSendingDateOf;

            if (products.Contains(x_Shipment.Order.ShippingServiceSelectedBV)) x_DhlShipment.SendDate = null;

            x_DhlShipment.Product = x_Shipment.Product;
            x_DhlShipment.Parcel = x_Shipment.Parcel;
            x_DhlShipment.IsReturn = x_Shipment.IsReturn;
            x_DhlShipment.Order = x_Shipment.Order;
            x_DhlShipment.ShipmentItems = x_Shipment.Items;
            x_DhlShipment.Voucher = x_Shipment.Voucher;
            x_DhlShipment.ExportDesc = x_Shipment.ExportDesc;
            x_DhlShipment.DocumentURL = x_Shipment.DocumentURL;
            x_DhlShipment.FileNamePrefix = x_Shipment.FileNamePrefix;

            x_DhlShipment.FTFOrder = x_Shipment.FTFOrder;

            // The sender and delivery addresses are written into the wrapper's existing address
            // objects, so both must already exist on x_DhlShipment.
            Address_Entity_Sender_TO_DHLWrapperAddressDRE(x_Shipment.SenderAddress, x_DhlShipment.SenderAddress);
            Address_Entity_TO_DHLWrapperAddressDRE(x_Shipment.ShippingAddress, x_DhlShipment.Address);

            // Cash on delivery is copied only when the amount is above 0; otherwise the wrapper's
            // Payment stays as it was.
            if (x_Shipment.Payment != null)
            {
                decimal CODAmount = x_Shipment.Payment.CASH_ON_DELIVERY_Amount;

                if (CODAmount > 0)
                {
                    x_DhlShipment.Payment = new Payment()
                    {
                        CASH_ON_DELIVERY_Amount = x_Shipment.Payment.CASH_ON_DELIVERY_Amount,
                        CASH_ON_DELIVERY_Ref = x_Shipment.Payment.CASH_ON_DELIVERY_Ref
                    };
                }
            }

            x_DhlShipment.CustomerLocationId = x_Shipment.CustomerLocationId;
            x_DhlShipment.DestinationLocationId = x_Shipment.DestinationLocationId;

            x_DhlShipment.Parcel = new ShipmentParcel();
            x_DhlShipment.Parcel.ParcelType = x_Shipment.Parcel.ParcelType;

            x_DhlShipment.ShipmentProduct = x_Shipment.ShipmentProduct;

            x_DhlShipment.OriginalSalesOrder = x_Shipment.OriginalSalesOrder;
            x_DhlShipment.Amount = x_Shipment.TotalAmount;
            x_DhlShipment.amType = x_Shipment.amType;
            x_DhlShipment.Currency = x_Shipment.CurrencyCode;

            x_DhlShipment.Voucher = x_Shipment.Voucher;
            x_DhlShipment.Workshare = x_Shipment.Workshare;
        }

        /// <summary>
        /// Forwards the delivery address and the minimum FSK age of the shipment.
        /// </summary>
        public void MapShipmentServices(Shipment x_Shipment, CompanyInfoEntity x_CompanyInfo, VAS x_ShipmentDetails)
        {
            MapShipmentServices(x_Shipment.ShippingAddress, x_Shipment.MinNeededFSKAge, x_ShipmentDetails);
        }

        /// <summary>
        /// Runs only when IdentCheck is on and an FSK age above 0 is needed. It then sets an
        /// insurance value of 0 in EUR and a plain-text UTF-8 notification email to the address's
        /// email; in every other case the services are left untouched.
        /// </summary>
        public void MapShipmentServices(AddressEntity x_Address, int x_MinNeededFSKAge, VAS x_ShipmentDetails)
        {
            if (_DhlSettings.IdentCheck)
            {
                if (x_MinNeededFSKAge > 0)
                {
                    x_ShipmentDetails.totalInsuranceValue = new VASType.VASType_totalInsuranceValue
                    {
                        Currency = new VASType.VASType_totalInsuranceValue.VASType_totalInsuranceValue_Currency
                        {
                            AB = "EUR"
                        },

                        Value = new VASType.VASType_totalInsuranceValue.VASType_totalInsuranceValue_Value
                        {
                            AB = 0.ToString(CultureInfo.CurrentCulture)
                        }
                    };

                    x_ShipmentDetails.NotificationEmail = new VASType.VASType_NotificationEmail
                    {
                        Content = new VASType.VASType_NotificationEmail.VASType_NotificationEmail_Content()
                        {
                            AB = x_Address.Email
                        },
                        ContentType = new VASType.VASType_NotificationEmail.VASType_NotificationEmail_ContentType()
                        {
                            AB = "plain_text"
                        },
                        Encoding = new VASType.VASType_NotificationEmail.VASType_NotificationEmail_Encoding()
                        {
                            AB = "UTF-8"
                        }
                    };
                }
            }
        }

        #endregion

        #region Data validation before sending orders

        /// <summary>
        /// A weight above 0 on the shipment wins. Otherwise GetOrderWeigth computes one from the
        /// items, the order, the batch profile and the default-weight settings, so
        /// _UserGroupProfile should be set beforehand.
        /// </summary>
        private decimal GetResolvedOrderWeight(Shipment x_Shipment)
        {
            decimal Weight = x_Shipment.Weight;

            if (Weight <= 0)
            {
                Weight = ShippingConnectorDhlGkv.DhlGkvTools.GetOrderWeigth(
                    x_Shipment.Items,
                    x_Shipment.Order,
                    _UserGroupProfile,
                    _DhlSettings.GetDefaultWeightSwitch,
                    _DhlSettings.DefaultPackageWeight
                );
            }

            return Weight;
        }

        /// <summary>
        /// Does nothing when return labels are not requested. Otherwise a shipment gets a
        /// notification only when it goes to DE and either the EU flag is off with an EU seller, or
        /// the flag is on with a non-EU seller; every other shipment is skipped.
        /// </summary>
        private void CheckShipmentsForCreateIntlRetoure(List<Shipment> x_ShipmentsToSend, StatusPublisherHelper x_Sph)
        {
            var sw = _DhlSettings.RequestIntlReturnLabel;

            if (sw == false)
            {
                return;
            }

            var dhlSettings = this.Settings.DhlGkvSettings; 

            foreach (var ship in x_ShipmentsToSend)
            {
                var Address = ship.Order.ShippingAddress;

                if (ShippingConnectorDhlGkv.DHLTools.Country2CharISO[Address.Country].ISOCountryCode != "DE" || (dhlSettings.CreateIRTLabelIfShippingByEUSellerForIntl == false && (ShippingConnectorDhlGkv.DHLTools.IsEUState(ship.Order.SellerAddress.Country) == false)) || 
                    (_DhlSettings.CreateIRTLabelIfShippingByEUSellerForIntl == true && (ShippingConnectorDhlGkv.DHLTools.IsEUState(ship.Order.SellerAddress.Country) == true )))
                {
                    continue;
                }

                x_Sph.PublishNotification("Create Retoure", "Not yet implemented for Rest API", null, true, null);
            }
        }

        /// <summary>
        /// Throws if no product data is loaded. It then resets the rate cache, reports shipments
        /// without an order number and stops when none has one. It also stops when all shipments
        /// count as IR. Otherwise it publishes an error or notification for each missing credential
        /// or setting. Problems are only published and nothing is thrown, so the caller decides
        /// whether to continue.
        /// </summary>
        private void CheckOrdersToSend(List<Shipment> x_ShipmentsToSend, StatusPublisherHelper x_Sph)
        {
            if (Config.ShipServiceCatalog.ProductData == null || Config.ShipServiceCatalog.ProductData.Count == 0)
            {
                throw new Exception(Res.Get(StringsFile.ID.DHL_UseRadeforceshipServicecodesFirst));
            }

            _ZollCurrencyRatesToEUR = null;

            // only continue with non null values
            var ordersToContinueProcessWith = x_ShipmentsToSend.Where(x => (x.Order.OrderNr != null));

            var NumberOfShipments3 = (ordersToContinueProcessWith.Count());
            var NumberOfShipments2 = x_ShipmentsToSend.Count;

            if (NumberOfShipments2 != NumberOfShipments3)
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_OrderIdentCodeIsMissingAt) + " '" + String.Join(",", x_ShipmentsToSend.Where(x => (x.Order.OrderNr == null)).Select(x => x.RefCode).ToArray()) + "'");
            }

            // return if there are no valid orders
            if (NumberOfShipments3 == 0)
            {
                x_Sph.PublishFinishedOperation(Res.Get(StringsFile.ID.DHL_NoValidShipmentsFound), null);
                return;
            }

            var NumberOfShipments = x_ShipmentsToSend.Count;

            // Taken together, the three clauses mean a shipment counts here exactly when the
            // seller country is not DE. Example: seller GB counts, seller FR shipping to GB
            // counts, seller DE shipping anywhere does not.
            var NumberOfIRShipments = x_ShipmentsToSend.Where(
                (x) => x.Order.SellerAddress.Country == CountryCodeType.GB
                 ||
                (x.Order.ShippingAddress.Country == CountryCodeType.GB && x.Order.SellerAddress.Country != CountryCodeType.DE)
                ||
                (x.Order.ShippingAddress.Country != CountryCodeType.GB && x.Order.SellerAddress.Country != CountryCodeType.DE)
            ).Count();

            // When every shipment counts as IR, the credential and address checks below are
            // skipped completely.
            if (NumberOfShipments == NumberOfIRShipments)
            {
                return;
            }

            if (string.IsNullOrEmpty(_DhlSettings.SenderVATId))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyUseridVATOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (string.IsNullOrEmpty(SettingsManager.Instance.UserSettings.LoginSettings.RentalCarrierSSD.Office.Interface.RCUsr))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyRCUsrOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (string.IsNullOrEmpty(SettingsManager.Instance.UserSettings.LoginSettings.RentalCarrierSSD.Office.Interface.RCPassword))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyRCPassOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (string.IsNullOrEmpty(SettingsManager.Instance.UserSettings.LoginSettings.RentalCarrierSSD.Office.Interface.BenefUsr))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyAccountingUserOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (string.IsNullOrEmpty(SettingsManager.Instance.UserSettings.LoginSettings.RentalCarrierSSD.Office.Interface.BenefPassword))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyAccountingPassOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (string.IsNullOrEmpty(SettingsManager.Instance.UserSettings.LoginSettings.RentalCarrierSSD.Office.Interface.CstmrID))
            {     
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyCustomerIDOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (StringHelper.IsNullOrDBNull(_DhlSettings.Sept2020User))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyDhlOAuthUserIDOnApplicationSettingsPage) + " '" + this.Settings.DisplayName + "'");
            }

            if (StringHelper.IsNullOrDBNull(_DhlSettings.Sept2020Signature))
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyDHLOAuthSignature) + " '" + this.Settings.DisplayName + "'");
            }

            // Only an empty string is caught here; a null secret or user name passes these two
            // checks.
            if (_DhlSettings.OAuthApiSecret == "")
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyDHLOAuthSignature) + " '" + this.Settings.DisplayName + "'");
            }

            if (_DhlSettings.OAuthApiUsername == "")
            {
                x_Sph.PublishError(Res.Get(StringsFile.ID.DHL_EmptyDHLAPIAuthSignature) + " '" + this.Settings.DisplayName + "'");
            }

            if (StringHelper.IsNullOrDBNull(Config.ShipServiceCatalog.ProductDataVersion))
            {
                x_Sph.PublishNotification(Res.Get(StringsFile.ID.DHL_MissingProductDataVersion), null, true);
            }

            if ((StringHelper.IsNullOrDBNull(_DhlSettings.Sept2020Signature)) && (StringHelper.IsNullOrDBNull(_DhlSettings.OAuthApiSecret)))
            {
                x_Sph.PublishNotification(Res.Get(StringsFile.ID.DHL_SignatureIsEmpty), null, true);
            }

            if (StringHelper.IsNullOrDBNull(_DhlSettings.SenderVATId))
            {
                x_Sph.PublishNotification(Res.Get(StringsFile.ID.DHL_UserVatIdIsNullOrEmpty), null, true);
            }

            if (_DhlSettings.SenderConfigurationType == 1)
            {
                // Expects _CompanyInfoByUserDbIDs to be filled already, as SendShipmentsInternal
                // does in per-user mode; only the first address of each company is checked.
                var codeableAddrs = CheckAddressesAreCodeable(_DhlSettings, _CompanyInfoByUserDbIDs.Values.Select((x) => x.GetAddresses().First()).ToEntityCollection(), x_Sph);

                foreach (var addr in codeableAddrs)
                {
                    if (!addr.Codeable.Value)
                    {
                        x_Sph.PublishError(GetValidationMessage(addr.Message));
                    }
                }
            }

            // Checks the delivery address of every shipment, including those without an order
            // number.
            var addreses = x_ShipmentsToSend.Select(x => x.ShippingAddress).ToList().ToEntityCollection();

            var codeableShipmentAddrs = CheckAddressesAreCodeable(_DhlSettings, addreses, x_Sph);

            foreach (var addr in codeableShipmentAddrs)
            {
                if (!addr.Codeable.Value)
                {
                    x_Sph.PublishError(GetValidationMessage(addr.Message) + " Order " + addr.Address.ParsedAddress.CompanyAndLastnameString2 + " " + addr.Address.ParsedAddress.ZIOTString + " | " + addr.Address.PostalInfoString);
                }
            }
        }

        /// <summary>
        /// Each message starts a new line with code and text. Example: two messages give "\n100:
        /// a\n200: b"; an empty list gives "".
        /// </summary>
        private string GetValidationMessage(List<ValidationMessageItem> x_Messages)
        {
            string result = "";

            foreach (var msg in x_Messages)
            {
                result += "\n" + msg.StatusCode + ": " + msg.statusMessage.AB;
            }

            return result;
        }

        /// <summary>
        /// Returns true for any shipment.
        /// </summary>
        private bool ftf(Shipment sh)
        {
            return true;
        }

        /// <summary>
        /// Because ftf returns true for any shipment, this returns false at the first check.
        /// </summary>
        private bool IsExportDocAvailable(Shipment x_Shipment)
        {
            if (ftf(x_Shipment)) return false;

            if (IsInternational(x_Shipment.ShippingAddress))
            {
                if (x_Shipment.Order.ShippingAddress.Country == CountryCodeType.CH || x_Shipment.Order.ShippingAddress.Country == CountryCodeType.GB)
                {
                    return true;
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// Returns true for any address.
        /// </summary>
        private bool IsInternational(AddressEntity x_Address)
        {
            return true;
        }

        /// <summary>
        /// Removes a leading "&lt;country&gt;-" prefix. Example: "CH-8000" with "CH" gives "8000".
        /// Replace removes every occurrence, so "DE-DE-1" gives "1". A null zip throws when a
        /// country is given.
        /// </summary>
        private static string GetDHLFormatedZipCode(string x_Zip, string x_Country)
        {
            string result = x_Zip;

            if (!string.IsNullOrEmpty(x_Country))
            {
                if (result.StartsWith(x_Country + "-"))
                {
                    result = result.Replace(x_Country + "-", "");
                }
            }

            return result;
        }

        #endregion

        #region Check before sending

        /// <summary>
        /// Only the presence of the sender is checked; a null sender yields the localized no-sender
        /// message.
        /// </summary>
        private bool CheckSender(CompanyInfoEntity x_CompanyInfo, out string x_Error)
        {
            x_Error = string.Empty;

            if (x_CompanyInfo == null)
            {
                x_Error = Res.Get(StringsFile.ID.DHL_NoValidSenderFound);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only fixed-sender mode (type 0) is checked here. Per-user mode checks each order's
        /// company info inside SendShipmentsInternal, and other modes always pass.
        /// </summary>
        private bool CheckSender(StatusPublisherHelper x_Sph)
        {
            if (_DhlSettings.SenderConfigurationType == 0)
            {
                string error;

                if (this.CheckSender(_DhlSettings.LabelPrinterSender, out error) == false)
                {
                    x_Sph.PublishFinishedOperationWarning(error);
                    return false;
                }

                return true;
            }

            return true;
        }

        #region Helper Methods
        /// <summary>
        /// Cuts the reference with Left(13) before cleaning, so removed characters can leave a
        /// result shorter than 13.
        /// </summary>
        private string FormatRefNr(string refno, string additionalText = "")
        {
            return CleanRefNr(refno.Left(13));
        }

        private string CleanRefNr(string refno)
        {
            // Keeps letters, digits, comma, period, space, hyphen, slash and plus; for example,
            // "AB#12" becomes "AB12".
            string chars = @"[^A-Za-z0-9,\.\ \-\/\+]";
            return Regex.Replace(refno, chars, "");
        }
        #endregion
        #endregion
        #region Return Labels
        /// <summary>
        /// Fetches a token like the send path, then builds a returns request from the shipment. In
        /// per-user mode no sender address is passed; otherwise the first address of the label
        /// printer sender is used. The API's confirmation is returned unchanged.
        /// </summary>
        public ReturnsAPI.ReturnOrderConfirmation CreateReturnLabel(string x_ReceiverId,decimal x_Weight, Shipment x_Shipment,StatusPublisherHelper x_Sph)
        {
            
            Configuration config = CreateDhlRestConfiguration(x_Sph);
            // get token from dhl to use for this batch process
            var oAuthHandler = new DhlOauthHandler();
            var token = oAuthHandler.GetOAuthToken(config.OAuthCredentialsPath, config.DebugMode);
            if (!string.IsNullOrEmpty(token))
            {
                config.OAuth2Token = token;
                if (config.DebugMode)
                {
                    Log(null, "GKVRest: no oauth2token in config found, got a new one.");
                }
            }

            var ApiClient = new XShippingAPIClient();

            var returnShipServiceRequest = new XShippingAPIClient.ReturnsRequestBuilder(config).WithShipment(x_Shipment,_DhlSettings.SenderConfigurationType == 1 ? null : _DhlSettings.LabelPrinterSender.GetAddresses().First())
                .Build();
            var resp = ApiClient.CreateReturn(returnShipServiceRequest);
            
            return resp;
        }


        /// <summary>
        /// The configuration gets a new, otherwise unused StatusPublisherHelper, so the log-path
        /// warning reaches no visible status. No OAuth token is requested here, unlike in
        /// CreateReturnLabel. The response's total tracking number is wrapped in a ReturnOrder.
        /// </summary>
        public ReturnsAPI.ReturnOrder CreateReturnOrder(string x_ReceiverId, decimal x_Weight, Shipment x_Shipment)
        {
            var config = CreateDhlRestConfiguration(new StatusPublisherHelper());
            var ApiClient = new XShippingAPIClient();
            {
                var returnCancelRequest = new XShippingAPIClient.RequestBuilder(config)
                .AddShipmentReference(x_Shipment.RefCode)
                .BuildReturn();


                var orderResponse = ApiClient.CreateReturnOrder(returnCancelRequest);
                var ret = new ReturnsAPI.ReturnOrder
                {                 
                    trackingNumber = new ReturnsAPI.ReturnOrder.ReturnOrder_trackingNumber(1)
                    {
                        AB = orderResponse.getTotalTrackingNumber()
                    }
                };
                return ret;

            }
         

        }


        #endregion

        #region Check Addresses

        /// <summary>
        /// Returns a new empty list for any input, so the loops in CheckOrdersToSend find no
        /// address to report.
        /// </summary>
        public List<AddressValidationResult> CheckAddressesAreCodeable(ShippingConnectorDhlGkv.DhlGkvSender x_Sender, IEntityCollection2 x_Addresses, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            var resultList = new List<AddressValidationResult>();
            return resultList;
        }

        #endregion

        /// <summary>
        /// Holds one label until DownloadLabels registers it: a caption, the short file name shown
        /// to the user, the document data from the API response and the local temporary path. Url
        /// is never set in the code shown here.
        /// </summary>
        public class DhlRestLabel
        {
            public DhlRestLabel()
            {
            }

            public DhlRestLabel(string x_Caption, string x_FileNameShortName, Document x_Doc, string x_LocalLabelPath = "")
            {
                Caption = x_Caption;
                FileNameShortName = x_FileNameShortName;
                Doc = x_Doc;
                LocalLabelPath = x_LocalLabelPath;
            }

            public string Caption { get; set; }

            public string FileNameShortName { get; set; }

            public string Url { get; set; }

            public Document Doc { get; set; }

            public string LocalLabelPath { get; set; }
        }

        /// <summary>
        /// Success means a status is present with code 0; a missing status counts as failure and
        /// gives an empty message.
        /// </summary>
        public class StatusWrapper
        {
            public RequestStatus Status { get; set; }

            public StatusWrapper(RequestStatus status)
            {
                Status = status;
            }

            public bool IsSuccess
            {
                get
                {
                    return Status != null && Status.StatusCode == 0;
                }
            }

            public string Message
            {
                get
                {
                    return Status == null ? string.Empty : Status.StatusText;
                }
            }
        }
    }
}
