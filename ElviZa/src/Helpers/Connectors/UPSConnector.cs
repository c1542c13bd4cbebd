/*
 * Sends and voids shipments through the UPS SOAP ship and void services for one shipping-connector
 * setting. SendShipmentsInternal builds a ShipRequest per shipment, using MapTo for the addresses
 * and package and CreateShipWebService for the URL and credentials. On success it assigns tracking
 * numbers, may record tracking and complete the eBay sale, and writes label images, text dumps and
 * .ret return files to UPSLabelsPath. DeleteShipmentsInternal voids shipments by ID through
 * CreateVoidWebService. Errors mark the shipment failed, go to UPS.log and, when status is posted,
 * to a background-task entry; both loops can stop early near the end of the list.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using ElviZa.Properties;
using ElviZa.UPSWebserviceShip;
using Utils.DataManipulation;
using System.IO;
using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;
using log4net;

using ElviZa.Helpers.Misc;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

#endregion Using

namespace ElviZa.Helpers.Connectors {
    /// <summary>
    /// UPS Connector.
    /// </summary>
    public partial class UPSConnector : ShippingConnectorBase {
        /// <summary>
        /// Hands the setting, the shipping-service login action and the carrier name UPS to the
        /// base class.
        /// </summary>
        public UPSConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "UPS")
        {
        }


        #region Members

        /// <summary>
        /// The UPS part of the connector's setting (null when the setting carries none).
        /// </summary>
        UPSSender _UpsSettings { get { return base.Settings.UpsSettings; } }

        /// <summary>
        /// The options of the running send (UPSOptions), set by the caller.
        /// </summary>
        public Utils.DataManipulation.SerializeHelper Options { get; set; }

        /// <summary>
        /// The text of the last failed send.
        /// </summary>
        private string _LastShippingErrorMessage;

        #endregion Members

        #region Delete shipments

        /// <summary>
        /// Delete shipments from Webservice.
        /// </summary>
        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph) {

            // Cancellation is checked before each shipment, so shipments after a cancel keep their
            // state.
            for (int i = 0; i < x_Shipments.Count; i++) {
                if (x_CancelObj.Cancel) break;

                var _Shipment = (ExistingShipment)x_Shipments[i];

                try {

                    // A new service proxy with fresh credentials is built for each shipment. A
                    // setting without a UPS part throws here, and that is handled as this
                    // shipment's failure.
                    ElviZa.UPSWebserviceVoid.VoidService y_Service = this.CreateVoidWebService();
                    ElviZa.UPSWebserviceVoid.VoidRequest y_Request = new ElviZa.UPSWebserviceVoid.VoidRequest();
                    y_Request.ExpandedVoidShipment = new ElviZa.UPSWebserviceVoid.ExpandedVoidShipmentType();

                    // Only the shipment ID identifies what to void.
                    y_Request.ExpandedVoidShipment.ShipmentIdentificationNumber = _Shipment.ShipmentID;

                    // Logged only when UPSLogData is on; the response is not logged on this path.
                    this.Log(SystemSettings.Default.UPSLogData, "Request", y_Request);

                    ElviZa.UPSWebserviceVoid.VoidResponse response = y_Service.ProcessVoid(y_Request);

                    #region Process response

                    // A response whose status code is not 1 marks the shipment failed with a
                    // generic text. Code 1 or a null response leaves Success and ErrorText as they
                    // were.
                    if (response != null
                        && !response.Response.ResponseStatus.Code.Equals("1")) {

                        _Shipment.Success = false;
                        _Shipment.ErrorText = "unknown error";
                    }

                    #endregion Process response
                } catch (Exception ex) {
                    // The full exception goes to UPS.log before anything else.
                    this.Log(ex);

                    _Shipment.Success = false;
                    _Shipment.ErrorText = ex.Message;

                    // With PostStatus off, the exception only goes to UPS.log. The shipment is
                    // marked as failed and the loop continues.
                    if (x_Sph.PostStatus) {
                        // True for the last five shipments, or when the details setting is on.
                        // Example: with 10 shipments, a failure at index 5 (5 + 5 >= 10) records
                        // the error and stops, while one at index 3 records it and goes on. Both
                        // branches record the same entry and differ only in stopping.
                        if ((i + 5 >= x_Shipments.Count)
                            || (SystemSettings.Default.ShowShipmentExceptionDetailsDialog == true)) {

                            string y_Text = ex.Message;

                            StatusPublisherHelper.RecordBackgroundTask y_RecordBgTaskData =
                                new StatusPublisherHelper.RecordBackgroundTask(
                                "DHL delete shipment",
                                BackgroundTaskDetails.BackgroundTaskStatus.Error,
                                "DHL delete shipment",
                                y_Text,
                                null,
                                null,
                                ex,
                                BackgroundTaskDetails.DetailTypes.Exception);

                            x_Sph.RecordBackgroundTask(y_RecordBgTaskData);

                            _Shipment.Success = false;
                            _Shipment.ErrorText = y_Text;

                            // Stops the loop; later shipments are not sent to the service and keep
                            // their state.
                            break;

                        } else {
                            // Records the same entry without stopping, so a failure before the
                            // last five shipments lets the batch continue.
                            string y_Text = ex.Message;

                            StatusPublisherHelper.RecordBackgroundTask y_RecordBgTaskData =
                                new StatusPublisherHelper.RecordBackgroundTask(
                                "DHL delete shipment",
                                BackgroundTaskDetails.BackgroundTaskStatus.Error,
                                "DHL delete shipment",
                                y_Text,
                                null,
                                null,
                                ex,
                                BackgroundTaskDetails.DetailTypes.Exception);

                            x_Sph.RecordBackgroundTask(y_RecordBgTaskData);

                            _Shipment.Success = false;
                            _Shipment.ErrorText = y_Text;
                        }
                    }
                }
            }
        }

        #endregion Delete shipments

        #region Send shipments

        /// <summary>
        /// Send shipments to Webservice.
        /// </summary>
        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph) {

            // Without a labels folder or extension set, the labels (GIF, as asked for below) go to a UPS folder in the
            // temporary folder.
            if (String.IsNullOrEmpty(SystemSettings.Default.UPSLabelsPath))
                SystemSettings.Default.UPSLabelsPath = Path.Combine(Path.GetTempPath(), "ElviZa", "UPS");
            // Both defaults are stored in SystemSettings.Default, so they hold for later calls.
            // LogFile is built from UPSLabelsPath, so UPS.log then lands in that folder too.
            if (String.IsNullOrEmpty(SystemSettings.Default.UPSLabelExtension))
                SystemSettings.Default.UPSLabelExtension = "gif";

            // Same loop shape as the delete path: the cancel check comes first, one shipment is
            // handled per iteration, and errors are handled per shipment.
            for (int i = 0; i < x_Shipments.Count; i++) {
                if (x_CancelObj.Cancel) break;

                var _Shipment = (Shipment)x_Shipments[i];

                try {

                    // A fresh proxy and fresh credentials per shipment, built by
                    // CreateShipWebService.
                    ShipService service = this.CreateShipWebService();
                    ShipRequest request = new ShipRequest();

                    request.Request = new RequestType();
                    request.Request.RequestOption = new string[] { "nonvalidate" };

                    request.LabelSpecification = new LabelSpecificationType();
                    request.LabelSpecification.LabelImageFormat = new LabelImageFormatType();
                    // Labels are requested as GIF. The file extension comes from
                    // UPSLabelExtension, which defaults to gif but can be set to something else.
                    request.LabelSpecification.LabelImageFormat.Code = "GIF";

                    request.Shipment = new ShipmentType();

                    request.Shipment.PaymentInformation = new PaymentInfoType();
                    request.Shipment.PaymentInformation.Prepaid = new PrepaidType();
                    request.Shipment.PaymentInformation.Prepaid.BillShipper = new BillShipperType();
                    // Charges go to the shipper's account number from the UPS settings.
                    request.Shipment.PaymentInformation.Prepaid.BillShipper.AccountNumber = _UpsSettings.AccountNumber;

                    // MapTo fills in the service, package, shipper, ship-from and ship-to data
                    // from the shipment and the settings.
                    this.MapTo(_Shipment, request.Shipment);

                    this.Log(SystemSettings.Default.UPSLogData, "Request", request);

                    // A SOAP fault from the service arrives as a SoapException and is handled by
                    // the first catch below.
                    ShipResponse response = service.ProcessShip(request);

                    // Logged only when UPSLogData is on, like the request.
                    this.Log(SystemSettings.Default.UPSLogData, "Response", response);

                    #region Process response

                    #region Save new status

                    if (response != null) {
                        // Status code 1 is the only success; any other code marks the shipment
                        // failed.
                        if (response.Response.ResponseStatus.Code.Equals("1")) {
                            // Set before the labels are written, so a later exception in this
                            // block still turns the shipment into a failure in a catch below.
                            _Shipment.Success = true;

                            // A success without ShipmentResults or PackageResults leaves the
                            // shipment successful but with no tracking number and no labels.
                            if (response.ShipmentResults != null
                                && response.ShipmentResults.PackageResults != null) {

                                string trackingNumber = "";
                                // The tracking numbers of all packages are joined with a comma and
                                // a space. Example: packages A and B give A, B.
                                foreach (PackageResultsType result in response.ShipmentResults.PackageResults) {
                                    if (trackingNumber != "") trackingNumber += ", ";
                                    trackingNumber += result.TrackingNumber;
                                }

                                // The packages' tracking numbers are the shipment's (they go onto its documents when it is saved).
                                _Shipment.AssignShipmentData(base.Settings.ID, trackingNumber, this.CarrierName, ShippingConnectorType.UPS.ToString());

                                // The flag comes from x_Options.ShippingOptions, not from
                                // UPSOptions.MarkAsShipped. The tracking row is saved before
                                // CompleteSale, so it exists even if that call throws. A failure
                                // of that call is only logged, so the labels of the already
                                // created shipment are still written.
                                if (base.Settings.MarkAsShipped) {
                                    // The tracking row is saved with the joined tracking string.
                                    Tracking tracking = new Tracking(_Shipment.Order, trackingNumber);
                                    tracking.Save();

                                    var _TrackingList = new List<Tracking>();
                                    _TrackingList.Add(tracking);

                                    var y_ShipmentCarrierType = Helpers.Tools.eBayToolsHelper.GetShipmentCarrierTypeFromString("UPS");

                                    try {
                                        eBayMediator.CompleteSale(
                                            _Shipment.Order,
                                            _TrackingList,
                                            AppTools.GetActiveTradingSeller(),
                                            y_ShipmentCarrierType);
                                    } catch (Exception y_Ex) {
                                        this.Log(y_Ex);
                                    }
                                }

                                // Text dump header with the joined tracking numbers, followed by
                                // each package result serialized.
                                string _LabelText = "PackageResultsType for " + trackingNumber + "\r\n\r\n";
                                PackageResultsType[] y_PackageRes = response.ShipmentResults.PackageResults;
                                for (var i_Count = 0; i_Count < y_PackageRes.Length; i_Count++) {
                                    _LabelText += "\r\n" +
                                        Utils.DataManipulation.SerializeHelper.ToString(y_PackageRes[i_Count]);
                                }


                                // Created on demand, since the label path may be the temp-folder
                                // default set at the top.
                                if (!Directory.Exists(SystemSettings.Default.UPSLabelsPath))
                                    Directory.CreateDirectory(SystemSettings.Default.UPSLabelsPath);

                                foreach (PackageResultsType result in response.ShipmentResults.PackageResults) {
                                    // Each label is named after its own package's tracking number,
                                    // for example A.gif, and WriteAllBytes replaces any existing
                                    // file with that name.
                                    string fileName =
                                        Path.Combine(
                                        SystemSettings.Default.UPSLabelsPath,
                                        result.TrackingNumber + "." + SystemSettings.Default.UPSLabelExtension);        // filename

                                    System.IO.File.WriteAllBytes(fileName, result.ShippingLabel.GraphicImage);
                                    // Only the first written label becomes the shipment's label
                                    // path; later packages keep their files but are not assigned.
                                    if (_Shipment.ShippingLabelPath == null)
                                        _Shipment.AssignShippingLabel(fileName);

                                    // write data, too:
                                    string ff = GeneralUtils.BuildPathWithFilename(
                                        Path.ChangeExtension(fileName, ".txt"),
                                        fileName + ".txt");

                                    // Appended inside the loop, so each package adds another copy
                                    // of the serialized shipment. The second package's text file
                                    // therefore holds the package results plus two copies.
                                    _LabelText += "\r\n\r\n\r\n\r\n\r\n" +
                                        Utils.DataManipulation.SerializeHelper.ToString(request.Shipment);

                                    // WriteAllText replaces any existing file of that name.
                                    System.IO.File.WriteAllText(ff, _LabelText);

                                    // Printing needs status posting, an Options object and its
                                    // PrintLabels flag. Options, when set, must be a UPSOptions,
                                    // because it is cast here.
                                    if (x_Sph.PostStatus
                                        && this.Options != null
                                        && (((UPSOptions)this.Options).PrintLabels == true)) {
                                        Helpers.Tools.PrintTools.TryPrintPicture(
                                            fileName,
                                            SystemSettings.Default.UPSLabelPrinterName);
                                    }

                                    // move files to windows clipboard
                                    Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { fileName, ff });

                                    try {
                                        // Viewer errors are ignored; DoEvents lets the UI handle
                                        // pending messages after the picture is shown.
                                        ImageView.PictureViewer.GetInstance().TryShowPicture(fileName);

                                        Application.DoEvents();

                                    } catch { }

                                    // prepare for returns
                                    var _Returndata =
                                        new Helpers.Connectors.Postal.PackageData() {
                                            SocurityCode = result.Poststampcode,
                                            Barcode = result.TrackingNumber,
                                        };

                                    // First return file: the security code and barcode from the
                                    // package result, serialized as XML under the tracking number
                                    // plus .ret.
                                    string _Data = _Returndata.XMLSerialize();
                                    string _File = result.TrackingNumber + ".ret";

                                    string _FullFilename = Path.Combine(
                                        SystemSettings.Default.UPSLabelsPath,
                                        _File);

                                    System.IO.File.WriteAllText(
                                        _FullFilename,
                                        _Data);

                                    // create .ret package for retoure
                                    var y_PaketData = new ElviZa.Helpers.Connectors.Postal.PackageData();

                                    // Richer return data: the barcode is the shipment
                                    // identification number, and the order number is the joined
                                    // tracking string.
                                    y_PaketData.Barcode = response.ShipmentResults.ShipmentIdentificationNumber;
                                    y_PaketData.SocurityCode = _Returndata.SocurityCode;
                                    y_PaketData.OrderNumber = trackingNumber;

                                    y_PaketData.Customer.CompanyName = _Shipment.ShippingAddress.Company;

                                    // These fields start empty and are appended to, so null
                                    // address parts leave empty strings rather than null. A
                                    // Street2 is joined after Street1 with a space.
                                    y_PaketData.Customer.StreeName = "";
                                    y_PaketData.Customer.Postcode = "";
                                    y_PaketData.Customer.City = "";

                                    if (!String.IsNullOrEmpty(_Shipment.ShippingAddress.Street1))
                                        y_PaketData.Customer.StreeName += _Shipment.ShippingAddress.Street1;
                                    if (!String.IsNullOrEmpty(_Shipment.ShippingAddress.Street2))
                                        y_PaketData.Customer.StreeName += " " + _Shipment.ShippingAddress.Street2;

                                    y_PaketData.Customer.Postcode += _Shipment.ShippingAddress.PostalCode;
                                    y_PaketData.Customer.City += _Shipment.ShippingAddress.CityName;
                                    y_PaketData.Customer.CountryCode = _Shipment.ShippingAddress.CountryCodeByTwoLetters;

                                    // The sender's country is set to the recipient's country code.
                                    y_PaketData.Sender.CountryCode = _Shipment.ShippingAddress.CountryCodeByTwoLetters;

                                    _Data = y_PaketData.XMLSerialize();
                                    // Same name as the first return file, so this write replaces
                                    // it and only the richer data remains on disk.
                                    _File = result.TrackingNumber + ".ret";

                                    _FullFilename = Path.Combine(
                                        SystemSettings.Default.UPSLabelsPath,
                                        _File);

                                    System.IO.File.WriteAllText(
                                        _FullFilename,
                                        _Data);
                                }
                            }

                        } else {
                            // Any other status: failure with a generic text and no labels.
                            _Shipment.Success = false;
                            _Shipment.ErrorText = "unknown error";
                        }
                    }

                    #endregion Save new status

                    #endregion Process response
                } catch (SoapException soapException) {
                    // SoapException derives from Exception, so this handler has to stay before the
                    // general one to be reached. Like the general handler, it writes the error to
                    // UPS.log.
                    this.Log(soapException);

                    _Shipment.Success = false;
                    _Shipment.ErrorText = soapException.Message;

                    if (x_Sph.PostStatus) {
                        if ((i + 5 >= x_Shipments.Count)
                            || (SystemSettings.Default.ShowShipmentExceptionDetailsDialog == true)) {

                            // Joins the fault detail text (empty when there is no detail), the
                            // inner exception (empty when null) and the message, one per line.
                            string y_Text =
                                (soapException.Detail != null ? soapException.Detail.InnerText : "") + "\r\n" +
                                soapException.InnerException + "\r\n" +
                                soapException.Message;

                            StatusPublisherHelper.RecordBackgroundTask y_RecordBgTaskData =
                                new StatusPublisherHelper.RecordBackgroundTask(
                                "DHL send shipment",
                                BackgroundTaskDetails.BackgroundTaskStatus.Error,
                                "DHL send shipment",
                                y_Text,
                                null,
                                null,
                                soapException,
                                BackgroundTaskDetails.DetailTypes.Exception);

                            x_Sph.RecordBackgroundTask(y_RecordBgTaskData);

                            _Shipment.Success = false;
                            _Shipment.ErrorText = y_Text;

                            // Breaks only when a debugger is attached; otherwise this has no
                            // effect.
                            if (System.Diagnostics.Debugger.IsAttached)
                                System.Diagnostics.Debugger.Break();

                            // Stops the batch, as in the delete path.
                            break;

                        } else {
                            string y_Text =
                                (soapException.Detail != null ? soapException.Detail.InnerText : "") + "\r\n" +
                                soapException.InnerException + "\r\n" +
                                soapException.Message;

                            StatusPublisherHelper.RecordBackgroundTask y_RecordBgTaskData =
                                new StatusPublisherHelper.RecordBackgroundTask(
                                "DHL send shipment",
                                BackgroundTaskDetails.BackgroundTaskStatus.Error,
                                "DHL send shipment",
                                y_Text,
                                null,
                                null,
                                soapException,
                                BackgroundTaskDetails.DetailTypes.Exception);

                            x_Sph.RecordBackgroundTask(y_RecordBgTaskData);

                            _Shipment.Success = false;
                            _Shipment.ErrorText = y_Text;

                            if (System.Diagnostics.Debugger.IsAttached)
                                System.Diagnostics.Debugger.Break();
                        }
                    }
                } catch (Exception ex) {
                    this.Log(ex);

                    _Shipment.Success = false;
                    _Shipment.ErrorText = ex.Message;

                    if (x_Sph.PostStatus) {
                        if ((i + 5 >= x_Shipments.Count)
                            || (SystemSettings.Default.ShowShipmentExceptionDetailsDialog == true)) {

                            // The inner exception (empty when null) and the message, one per line.
                            string y_Text =
                                ex.InnerException + "\r\n" +
                                ex.Message;

                            StatusPublisherHelper.RecordBackgroundTask y_RecordBgTaskData =
                                new StatusPublisherHelper.RecordBackgroundTask(
                                "DHL send shipment",
                                BackgroundTaskDetails.BackgroundTaskStatus.Error,
                                "DHL send shipment",
                                y_Text,
                                null,
                                null,
                                ex,
                                BackgroundTaskDetails.DetailTypes.Exception);

                            x_Sph.RecordBackgroundTask(y_RecordBgTaskData);

                            // Only this catch writes _LastShippingErrorMessage, and only when
                            // status is posted.
                            this._LastShippingErrorMessage = y_Text;

                            _Shipment.Success = false;
                            _Shipment.ErrorText = y_Text;

                            if (System.Diagnostics.Debugger.IsAttached)
                                System.Diagnostics.Debugger.Break();

                            break;

                        } else {
                            string y_Text =
                                ex.InnerException + "\r\n" +
                                ex.Message;

                            StatusPublisherHelper.RecordBackgroundTask y_RecordBgTaskData =
                                new StatusPublisherHelper.RecordBackgroundTask(
                                "DHL send shipment",
                                BackgroundTaskDetails.BackgroundTaskStatus.Error,
                                "DHL send shipment",
                                y_Text,
                                null,
                                null,
                                ex,
                                BackgroundTaskDetails.DetailTypes.Exception);

                            x_Sph.RecordBackgroundTask(y_RecordBgTaskData);

                            this._LastShippingErrorMessage = y_Text;

                            _Shipment.Success = false;
                            _Shipment.ErrorText = y_Text;

                            if (System.Diagnostics.Debugger.IsAttached)
                                System.Diagnostics.Debugger.Break();
                        }
                    }
                }
            }
        }

        #endregion Send shipments

        #region private methods

        /// <summary>
        /// Create Web Service object for sending new shipments.
        /// </summary>
        private ElviZa.UPSWebserviceShip.ShipService CreateShipWebService() {
            // The URL comes from the system-settings cache under the UPSConnector and
            // ShipServiceUrl key, with the application setting given as the delegate.
            ElviZa.UPSWebserviceShip.ShipService service = new ElviZa.UPSWebserviceShip.ShipService();

            service.Url = AppTools.GetStringFromSystemSettingsCache(
                AppTools.CacheGlobal.Register("UPSConnector", "ShipServiceUrl"),
                delegate () { return ElviZa.Properties.Settings.Default.AuctionStudio_UPSWebservice_ShipService; });

            ElviZa.UPSWebserviceShip.UPSSecurity upss = new ElviZa.UPSWebserviceShip.UPSSecurity();

            ElviZa.UPSWebserviceShip.UPSSecurityServiceAccessToken upssSvcAccessToken = new ElviZa.UPSWebserviceShip.UPSSecurityServiceAccessToken();
            // The API key is the access license, and the user name and password form the username
            // token.
            upssSvcAccessToken.AccessLicenseNumber = _UpsSettings.ApiKey;

            upss.ServiceAccessToken = upssSvcAccessToken;

            ElviZa.UPSWebserviceShip.UPSSecurityUsernameToken upssUsrNameToken = new ElviZa.UPSWebserviceShip.UPSSecurityUsernameToken();
            upssUsrNameToken.Username = _UpsSettings.Username;
            // The stored password is passed through GeneralUtils.Base64Decrypt before it is sent.
            upssUsrNameToken.Password = GeneralUtils.Base64Decrypt(_UpsSettings.Password);

            upss.UsernameToken = upssUsrNameToken;

            service.UPSSecurityValue = upss;

            return service;
        }

        /// <summary>
        /// Create Web Service object for deleting a shipments.
        /// </summary>
        private ElviZa.UPSWebserviceVoid.VoidService CreateVoidWebService() {
            // Same credential setup as CreateShipWebService, but built from the void service's own
            // generated types, since the two proxies use distinct types.
            ElviZa.UPSWebserviceVoid.VoidService service = new ElviZa.UPSWebserviceVoid.VoidService();

            service.Url = AppTools.GetStringFromSystemSettingsCache(
                AppTools.CacheGlobal.Register("UPSConnector", "VoidServiceUrl"),
                delegate () { return ElviZa.Properties.Settings.Default.AuctionStudio_UPSWebserviceVoid_VoidService; });

            ElviZa.UPSWebserviceVoid.UPSSecurityServiceAccessToken upssSvcAccessToken = new ElviZa.UPSWebserviceVoid.UPSSecurityServiceAccessToken();
            upssSvcAccessToken.AccessLicenseNumber = _UpsSettings.ApiKey;

            ElviZa.UPSWebserviceVoid.UPSSecurity upss = new ElviZa.UPSWebserviceVoid.UPSSecurity();
            upss.ServiceAccessToken = upssSvcAccessToken;

            ElviZa.UPSWebserviceVoid.UPSSecurityUsernameToken upssUsrNameToken = new ElviZa.UPSWebserviceVoid.UPSSecurityUsernameToken();
            upssUsrNameToken.Username = _UpsSettings.Username;
            upssUsrNameToken.Password = GeneralUtils.Base64Decrypt(_UpsSettings.Password);

            upss.UsernameToken = upssUsrNameToken;

            service.UPSSecurityValue = upss;

            return service;
        }

        /// <summary>
        /// Map Shipment to UPS data structure.
        /// </summary>
        private void MapTo(Shipment x_Shipment, ElviZa.UPSWebserviceShip.ShipmentType x_ShipmentOrder) {
            // The service code is taken as is from the UPS settings.
            x_ShipmentOrder.Service = new ServiceType();
            x_ShipmentOrder.Service.Code = _UpsSettings.Service;

            // Only the first package of the order goes into the request; an order without packages
            // sends one package of the account's packaging with the shipment's weight.
            var _Package = x_Shipment.Order.Parcels.FirstOrDefault();
            var y_ActiveOrder = x_Shipment.Order;

            if (_Package != null) {
                x_ShipmentOrder.Package = new PackageType();
                x_ShipmentOrder.Package.PackagingType = new PackagingType();
                // The packaging code comes from the settings; the dimensions and weight come from
                // the order's first parcel.
                x_ShipmentOrder.Package.PackagingType.Code = _UpsSettings.PackageCode;

                x_ShipmentOrder.Package.Dimensions = new DimensionsType();
                x_ShipmentOrder.Package.Dimensions.Height = _Package.Height.ToNullString();
                x_ShipmentOrder.Package.Dimensions.Length = _Package.Length.ToNullString();
                x_ShipmentOrder.Package.Dimensions.Width = _Package.Width.ToNullString();
                x_ShipmentOrder.Package.Dimensions.UnitOfMeasurement = new ShipUnitOfMeasurementType();
                // The units come from system settings and have to match the numbers taken from the
                // parcel.
                x_ShipmentOrder.Package.Dimensions.UnitOfMeasurement.Code = SystemSettings.Default.UPSPackageMeasureCode;

                x_ShipmentOrder.Package.PackageWeight = new PackageWeightType();
                x_ShipmentOrder.Package.PackageWeight.Weight = _Package.Weight.ToNullString();
                x_ShipmentOrder.Package.PackageWeight.UnitOfMeasurement = new ShipUnitOfMeasurementType();
                x_ShipmentOrder.Package.PackageWeight.UnitOfMeasurement.Code = SystemSettings.Default.UPSPackageWeightMeasureCode;
            } else {
                x_ShipmentOrder.Package = new PackageType();
                x_ShipmentOrder.Package.PackagingType = new PackagingType();
                x_ShipmentOrder.Package.PackagingType.Code = _UpsSettings.PackageCode;
                x_ShipmentOrder.Package.PackageWeight = new PackageWeightType();
                // Invariant culture keeps a decimal point, so a weight of 2.5 is sent as 2.5, not
                // 2,5.
                x_ShipmentOrder.Package.PackageWeight.Weight = x_Shipment.Weight.ToString(CultureInfo.InvariantCulture);
                x_ShipmentOrder.Package.PackageWeight.UnitOfMeasurement = new ShipUnitOfMeasurementType();
                x_ShipmentOrder.Package.PackageWeight.UnitOfMeasurement.Code = SystemSettings.Default.UPSPackageWeightMeasureCode;
            }

            x_ShipmentOrder.ShipFrom = new ShipFromType();
            x_ShipmentOrder.ShipFrom.Address = new ShipAddressType();
            // ShipFrom takes its CountryCode from the account settings. The zero-tax branch below
            // replaces it only when the mapped address has a code.
            x_ShipmentOrder.ShipFrom.Address.AddressLine = new String[1] { _UpsSettings.Street };
            x_ShipmentOrder.ShipFrom.Address.CountryCode = _UpsSettings.CountryCode;
            x_ShipmentOrder.ShipFrom.Address.City = _UpsSettings.City;
            x_ShipmentOrder.ShipFrom.Address.PostalCode = _UpsSettings.PostalCode;
            x_ShipmentOrder.ShipFrom.CompanyName = _UpsSettings.Company;
            // First name and name are joined by a space, so a null first name gives a leading
            // space.
            x_ShipmentOrder.ShipFrom.Name = _UpsSettings.Firstname + " " + _UpsSettings.Name;
            x_ShipmentOrder.ShipFrom.PhoneNumber = _UpsSettings.Phone;
            // The account number goes into both the shipment and ShipFrom.
            x_ShipmentOrder.ShipperNumber = _UpsSettings.AccountNumber;
            x_ShipmentOrder.ShipFrom.ShipperNumber = _UpsSettings.AccountNumber;

            // The shipper: the account's sender with its country, under the account number.
            x_ShipmentOrder.Shipper = new ShipFromType();
            x_ShipmentOrder.Shipper.Address = new ShipAddressType();
            x_ShipmentOrder.Shipper.Address.AddressLine = new String[1] { _UpsSettings.Street };
            x_ShipmentOrder.Shipper.Address.City = _UpsSettings.City;
            x_ShipmentOrder.Shipper.Address.PostalCode = _UpsSettings.PostalCode;
            // The shipper's code is upper-cased, with null turned into empty, while the ShipFrom
            // code above keeps the settings' casing.
            x_ShipmentOrder.Shipper.Address.CountryCode = (_UpsSettings.CountryCode + "").ToUpper();
            x_ShipmentOrder.Shipper.CompanyName = _UpsSettings.Company;
            x_ShipmentOrder.Shipper.Name = _UpsSettings.Firstname + " " + _UpsSettings.Name;
            x_ShipmentOrder.Shipper.PhoneNumber = _UpsSettings.Phone;
            x_ShipmentOrder.Shipper.ShipperNumber = _UpsSettings.AccountNumber;

            // The buyer's user ID from the order becomes the second shipping reference.
            x_ShipmentOrder.ShippingReference2 = y_ActiveOrder.BuyerUserId;

            x_ShipmentOrder.ShipTo = new ShipToType();
            x_ShipmentOrder.ShipTo.Address = new ShipToAddressType();

            var y_Recipient = x_Shipment.ShippingAddress;

            // Only Street1 is sent for the recipient.
            x_ShipmentOrder.ShipTo.Address.AddressLine = new String[1] { y_Recipient.Street1 };
            x_ShipmentOrder.ShipTo.Address.City = y_Recipient.CityName;
            x_ShipmentOrder.ShipTo.Address.PostalCode = y_Recipient.PostalCode;
            // Appending "" turns a null CountryCodeByTwoLetters into an empty code, so ToUpper never sees null.
            x_ShipmentOrder.ShipTo.Address.CountryCode = (y_Recipient.CountryCodeByTwoLetters + "").ToUpper();

            // For orders with a tax rate of exactly 0, the sender address is replaced by the mail
            // company address (CompanyInfo) in BaseCountryCode, if there is one. Street, city and postal code are
            // replaced even when that entry has no code; the country code then stays as set above.
            if (y_ActiveOrder.VatPercentHauptleistung == 0) {
                // Takes the first company info whose CountryBaseValue equals BaseCountryCode,
                // ignoring case, so de matches DE. The result is null when none matches.
                var y_MailAddress = LoadAllCompanyInfosByUserDBIDs().Values.FirstOrDefault(l_Info => String.Equals(l_Info.CountryBaseValue, SystemSettings.Default.BaseCountryCode, StringComparison.OrdinalIgnoreCase));

                if (y_MailAddress != null) {
                    x_ShipmentOrder.ShipFrom.Address.AddressLine = new String[1] { y_MailAddress.Street1 };
                    x_ShipmentOrder.ShipFrom.Address.City = y_MailAddress.CityName;
                    x_ShipmentOrder.ShipFrom.Address.PostalCode = y_MailAddress.PostalCode;
                    if (!String.IsNullOrWhiteSpace(y_MailAddress.CountryBaseValue)) {
                        x_ShipmentOrder.ShipFrom.Address.CountryCode = (y_MailAddress.CountryBaseValue + "").ToUpper();
                        // The account number is set again to the same value.
                        x_ShipmentOrder.ShipperNumber = _UpsSettings.AccountNumber;
                        x_ShipmentOrder.ShipFrom.ShipperNumber = _UpsSettings.AccountNumber;
                    }
                }
            }

            x_ShipmentOrder.ShipTo.CompanyName = y_Recipient.Company;
            x_ShipmentOrder.ShipTo.EMailAddress = y_Recipient.Email;
            x_ShipmentOrder.ShipTo.Name = y_Recipient.Firstname + " " + y_Recipient.Name;
            x_ShipmentOrder.ShipTo.PhoneNumber = y_Recipient.Phone;
        }

        #endregion private methods

        #region Logging

        /// <summary>
        /// Log file for UPS requests, responses and errors.
        /// </summary>
        private string LogFile {
            get {
                // Inside UPSLabelsPath. With an empty labels path this becomes a bare UPS.log,
                // relative to the current directory.
                return Path.Combine(SystemSettings.Default.UPSLabelsPath, "UPS.log");
            }
        }

        /// <summary>
        /// Appends a timestamp and the exception's full text; write failures are swallowed.
        /// </summary>
        private void Log(Exception x_Ex) {
            try {
                File.AppendAllText(
                    LogFile,
                    DateTime.Now.ToString(CultureInfo.InvariantCulture) + " " + x_Ex + "\r\n");
            } catch { }
        }

        /// <summary>
        /// Writes nothing unless the flag is on; the object is serialized by
        /// SerializeHelper.ToString.
        /// </summary>
        private void Log(bool x_Log, string x_Description, object x_RequestOrResponse) {
            if (!x_Log) return;

            try {
                File.AppendAllText(
                    LogFile,
                    DateTime.Now.ToString(CultureInfo.InvariantCulture) + " " + x_Description + "\r\n" +
                    Utils.DataManipulation.SerializeHelper.ToString(x_RequestOrResponse) + "\r\n");
            } catch { }
        }

        #endregion Logging

        #region Tools

        /// <summary>
        /// Null or short text is returned unchanged, and longer text is cut. Example: abcdef with 3
        /// gives abc, and a negative limit gives an empty string, because Math.Max clamps the
        /// length to 0.
        /// </summary>
        private static string CutString(string x_Text, int x_MaxLen) {
            if (x_Text == null || x_Text.Length <= x_MaxLen) return x_Text;

            return x_Text.Substring(0, Math.Max(0, x_MaxLen));
        }

        #endregion Tools

        #region Nested types

        /// <summary>
        /// UPS account settings.
        /// </summary>
        public partial class UPSSender {
            /// <summary>
            /// A plain settings bag for the account; Password holds the form that Base64Decrypt
            /// turns back into the password that is sent.
            /// </summary>
            public string Username { get; set; }
            public string Password { get; set; }
            public string AccountNumber { get; set; }
            public string Company { get; set; }
            public string Firstname { get; set; }
            public string Name { get; set; }
            public string Street { get; set; }
            public string PostalCode { get; set; }
            public string City { get; set; }
            public string CountryCode { get; set; }
            public string Phone { get; set; }
            public string ApiKey { get; set; }
            public string PackageCode { get; set; }
            public double MinWidth { get; set; }
            public string Service { get; set; }
            public string UPSClient_Id { get; set; }
            public string UPSClient_Secret { get; set; }

            public UPSSender() {
            }
        }

        /// <summary>
        /// UPS connector options.
        /// </summary>
        public class UPSOptions : Utils.DataManipulation.SerializeHelper {
            public bool DeleteOldShipments { get; set; }
            public bool SkipOrdersWithTrackingNr { get; set; }
            /// <summary>
            /// Read by SendShipmentsInternal to decide whether labels go to the printer.
            /// </summary>
            public bool PrintLabels { get; set; }
            public bool MarkAsShipped { get; set; }
            public bool SetShippingDateToTomorrowAfterEnabled { get; set; }
            public DateTime SetShippingDateToTomorrowAfterTime { get; set; }
            public ElviZa.Config.Data.PrintSettings PrinterSettingCurrentMachine { get; set; }

            public UPSOptions() {
            }
        }

        #endregion Nested types
    }
}
