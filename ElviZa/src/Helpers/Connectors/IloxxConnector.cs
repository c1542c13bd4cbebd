/*
 * Sends shipments to the iloxx parcel web service one order at a time and records the outcome on
 * each Shipment. SendShipmentsInternal builds each request from two sources: MapShipmentSettings
 * supplies receiver, weight, goods value, cash on delivery, delivery time and references, and
 * MapRequestSettings supplies user, token and package code from the IloxxSettings part of the
 * connector's setting. A successful answer assigns the parcel number, stores the returned label
 * PDF in the temp folder, prints it if asked and marks the shipment shipped. An exception marks
 * only that shipment failed, and the loop moves on. Log writes request, response and error text to
 * a log file while extended logging is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using ElviZa.iloxxWebservice;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The base class calls SendShipmentsInternal after its own checks and confirmation, and saves
    /// the shipments afterwards.
    /// </summary>
    public class IloxxConnector : ShippingConnectorBase
    {
        /// <summary>
        /// The carrier name given here is the one that shipment data and cleared errors are filed
        /// under in SendShipmentsInternal.
        /// </summary>
        public IloxxConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "Iloxx")
        {
        }

        /// <summary>
        /// The Iloxx part of the connector's setting (null when the setting carries none).
        /// </summary>
        private IloxxSettings _IloxxSettings => this.Settings.IloxxSettings; // Quasi-Setting-Property for cast

        #region Inner Classes
        /// <summary>
        /// Serializable carrier settings read on every request: UserId and Token go into the
        /// request, PackageCode becomes its standard package code, CODAdditionalCost is added to
        /// each cash-on-delivery amount and ExtendedLoggingEnabled gates Log.
        /// </summary>
        public class IloxxSettings : SerializeableObject
        {
            /// <summary>
            /// Both codes start as NONE until set; PackageCode reaches the request as its string
            /// value in MapRequestSettings.
            /// </summary>
            private ShipServiceType _PackageCode = ShipServiceType.NONE;
            private ShipServiceType _PackageCodeCOD = ShipServiceType.NONE;

            public int UserId { get; set; }
            public string Token { get; set; }
            /// <summary>
            /// A flat amount added before rounding; with the default 1, a COD of 19.60 becomes
            /// 20.60 and is sent as "21".
            /// </summary>
            public decimal CODAdditionalCost { get; set; } = 1m;

            /// <summary>
            /// Defaults to true, so Log writes files unless this is switched off.
            /// </summary>
            public bool ExtendedLoggingEnabled { get; set; } = true;
            public string DisplayName { get; set; }

            public ShipServiceType PackageCode { get { return this._PackageCode; } set { this._PackageCode = value; } }
            public ShipServiceType PackageCodeCOD { get { return this._PackageCodeCOD; } set { this._PackageCodeCOD = value; } }

            public IloxxSettings() { }
        }
        public class IloxxOptions : SerializeHelper
        {
            public bool SkipOrdersWithTrackingNr { get; set; } = true;
            public bool LogIloxxTransfers { get; set; } = true;
            public bool MarkAsShipped { get; set; } = true;
            public bool SetShippingDateToTomorrowAfterEnabled { get; set; } = true;
            /// <summary>
            /// Only the time of day of this value matters in the roll-over comparison; it defaults
            /// to Utils.Default.NullDate.
            /// </summary>
            public DateTime SetShippingDateToTomorrowAfterTime { get; set; } = Utils.Default.NullDate;

            public Config.Data.PrintSettings PrinterSettingCurrentMachine { get; set; }
        }
        #endregion Inner Classes

        /// <summary>
        /// Uses the process's default Windows credentials; SendShipmentsInternal creates one proxy
        /// and reuses it for the whole batch.
        /// </summary>
        private ppvapi CreateIloxxWebservice()
        {
            ppvapi Webservice = new ppvapi();
            Webservice.Credentials = System.Net.CredentialCache.DefaultCredentials;

            return Webservice;
        }

        /// <summary>
        /// Works through the shipments in list order and stops before the next one once x_CancelObj
        /// reports cancellation, leaving the rest untouched. Each shipment has its own try block,
        /// so an exception in mapping, a refused order, writing the file or printing is logged and
        /// recorded on that shipment alone. A failure after AssignShipmentData still leaves the
        /// parcel number assigned while Success becomes false.
        /// </summary>
        public override void SendShipmentsInternal(
            List<Shipment> x_Shipments,
            ShippingConnectorOptions x_Options,
            Utils.DataTypes.CancelableObject x_CancelObj,
            Utils.Sys.StatusPublisherHelper x_Sph)
        {
            ppvapi webservice = this.CreateIloxxWebservice();
            foreach (Shipment shipment in x_Shipments)
            {
                if (x_CancelObj.IsCanceled())
                    break;
                try
                {
                    // One order per shipment: iloxx answers with the parcel's number and its label, or refuses it.
                    ppvOrderRequest request = new ppvOrderRequest() { OrderAction = OrderActionType.addOrder, Data = new ppvOrderData[] { this.MapShipmentSettings(shipment) } };
                    // Sets user, token and package code; it has to run before the request is
                    // logged, because the request log text lists the user and masks the token.
                    this.MapRequestSettings(request);
                    this.Log("Request", this.GetLogText(request));

                    ppvOrderResponse response = webservice.ppvAddOrder(request);
                    // A null answer, a non-Success ack or an empty parcel number all count as
                    // failure. The message carries iloxx's ErrorMessage, or "no answer." when that
                    // is null, and is handled by the catch block below.
                    if (response == null || response.Ack != AckType.Success || string.IsNullOrWhiteSpace(response.ParcelNo))
                        throw new Exception("Iloxx: " + (response?.ErrorMessage ?? "no answer."));
                    // Only validated answers are logged as "Response"; a refused order reaches the
                    // log as an "Error" entry with its message.
                    this.Log("Response", this.GetLogText(response));

                    shipment.AssignShipmentData(this.Settings.ID, response.ParcelNo, this.CarrierName, ShippingConnectorType.Iloxx.ToString());
                    // A label is stored only when iloxx returned a non-empty PDF; otherwise the
                    // shipment still succeeds without a label file.
                    if (response.LabelPDF != null && response.LabelPDF.Length > 0)
                    {
                        // The name is Iloxx_, then the parcel number, then the local time as
                        // yyyyMMdd_HHmmss, so sending the same parcel again in a later second
                        // gives a new file.
                        string labelFilename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"Iloxx_{response.ParcelNo}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.pdf");
                        System.IO.File.WriteAllBytes(labelFilename, response.LabelPDF);
                        shipment.AssignShippingLabel(labelFilename);
                        // Printing is skipped when cancellation arrived meanwhile, but the label
                        // stays assigned to the shipment.
                        if (x_Options.PrintShippingLabel && !x_CancelObj.IsCanceled())
                            PdfHelper.PrintPdfFile(labelFilename, this.Settings.PrinterSettingCurrentMachine);
                    }
                    // Earlier errors under this carrier name are cleared before the shipment is
                    // flagged as successful.
                    shipment.ClearShippingErrors(this.CarrierName);
                    shipment.Success = true;
                    if (this.Settings.MarkAsShipped)
                    {
                        // An override counts only when it differs from default(DateTime). Example:
                        // with roll-over enabled and an after-time of 14:00, a shipment handled at
                        // 15:30 gets midnight of the next day, while one handled at 13:00 keeps
                        // the current date and time.
                        DateTime shippingDate = x_Options.OverrideASOrderShippingDate != default(DateTime) ? x_Options.OverrideASOrderShippingDate : DateTime.Now;
                        if (this.Settings.SetShippingDateToTomorrowAfterEnabled && shippingDate.TimeOfDay > this.Settings.SetShippingDateToTomorrowAfterTime.TimeOfDay)
                            shippingDate = shippingDate.Date.AddDays(1);
                        shipment.MarkAsShipped(shippingDate);
                    }
                }
                catch (Exception ex)
                {
                    // The log, the shipment's error and the base class's status handling all get
                    // ex.Message only, without the stack trace.
                    this.Log("Error", ex.Message);
                    shipment.Success = false;
                    shipment.AssignError(ex.Message);
                    this.HandleShipmentBasedError(ex.Message, shipment, x_Sph);
                }
            }
        }

        public override void DeleteShipmentsInternal(
            List<ExistingShipment> x_Shipments,
            Utils.DataTypes.CancelableObject x_CancelObj,
            Utils.Sys.StatusPublisherHelper x_Sph)
        {
        }

        #region Helpers
        /// <summary>
        /// Logs the client order number and package code from the answer.
        /// </summary>
        private string GetLogText(ppvOrderResponse x_Resp)
        {
            return $"OrderNo: {x_Resp.ClientOrderNo} | StandardPackageCode: {x_Resp.StandardPackageCode}";
        }
        /// <summary>
        /// Builds the multi-line request text for the log from the first order data entry only.
        /// Data must not be null, because FirstOrDefault is called on it directly.
        /// </summary>
        private string GetLogText(ppvOrderRequest x_Req)
        {
            StringBuilder sb = new StringBuilder();

            if (x_Req.User != null)
            {
                sb.AppendLine($"User: {x_Req.User.UserId}");
            }

            // The token's value is never written; its presence is shown as "***".
            if (!string.IsNullOrWhiteSpace(x_Req.Token))
            {
                sb.AppendLine("Token: ***");
            }

            if (!string.IsNullOrWhiteSpace(x_Req.StandardPackageCode))
            {
                sb.AppendLine($"StandardPackageCode: {x_Req.StandardPackageCode}");
            }

            ppvOrderData orderData = x_Req.Data.FirstOrDefault();
            if (orderData != null)
            {
                if (!string.IsNullOrWhiteSpace(orderData.OrderNo))
                {
                    sb.AppendLine($"OrderNo: {orderData.OrderNo}");
                }

                sb.AppendLine($"ReceiverEmail: {orderData.ReceiverEmail}");
                sb.AppendLine($"Amount: {orderData.Amount}");

                if (!string.IsNullOrWhiteSpace(orderData.CodAmount))
                {
                    sb.AppendLine($"CodAmount: {orderData.CodAmount}");
                }

                if (orderData.ShipmentInformation != null)
                {
                    sb.AppendLine($"Ref1: {orderData.ShipmentInformation.Ref1}");
                    sb.AppendLine($"Ref2: {orderData.ShipmentInformation.Ref2}");
                    sb.AppendLine($"Ref3: {orderData.ShipmentInformation.Ref3}");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reads _IloxxSettings without a null check, so a setting without an Iloxx part throws
        /// here, and SendShipmentsInternal records that shipment as failed.
        /// </summary>
        private void MapRequestSettings(ppvOrderRequest x_Request)
        {
            x_Request.User = new ppvOrderRequestUser();
            x_Request.User.UserId = this._IloxxSettings.UserId;

            x_Request.Token = this._IloxxSettings.Token;
            x_Request.StandardPackageCode = this._IloxxSettings.PackageCode.GetStringValue();
        }
        /// <summary>
        /// Maps one Shipment to iloxx order data. It indexes ReceiverAddressLinesWithName[0] and
        /// ReceiverAddressLines[0] and calls Documents.First(), so a shipment needs at least one of
        /// each or the mapping throws. Further lines are copied while present, and the rest stay
        /// null.
        /// </summary>
        private ppvOrderData MapShipmentSettings(Shipment x_Shipment)
        {
            ppvOrderData orderInfo = new ppvOrderData();

            orderInfo.OrderNo = x_Shipment.OrderNumber;

            // First and last name always need to have at least one character
            string receiverLastName;
            string receiverName1;
            GeneralHelper.Person.SplitName(x_Shipment.ReceiverNameLines, x_Shipment.ReceiverCompanyLines, out receiverLastName, out receiverName1);

            // Several company lines become one comma-separated company name.
            orderInfo.ReceiverCompanyName = GeneralHelper.Joins.CreateCommaSeperatedString(x_Shipment.ReceiverCompanyLines);

            // The first name is a single space so it is never empty; the whole name goes into the
            // last name, either the split last name or, if that is blank, the first name line.
            orderInfo.ReceiverFirstName = " ";
            orderInfo.ReceiverLastName = (string.IsNullOrWhiteSpace(receiverLastName)) ? x_Shipment.ReceiverNameLines.FirstOrDefault() : receiverLastName;

            orderInfo.ReceiverDisplayName = x_Shipment.ReceiverAddressLinesWithName[0];
            orderInfo.ReceiverDisplayName2 = (x_Shipment.ReceiverAddressLinesWithName.Count > 1) ? x_Shipment.ReceiverAddressLinesWithName[1] : null;
            orderInfo.ReceiverDisplayName3 = (x_Shipment.ReceiverAddressLinesWithName.Count > 2) ? x_Shipment.ReceiverAddressLinesWithName[2] : null;

            orderInfo.ReceiverName1 = receiverName1;
            orderInfo.ReceiverName2 = (x_Shipment.ReceiverNameLines.Count > 1) ? x_Shipment.ReceiverNameLines[1] : null;
            orderInfo.ReceiverName3 = (x_Shipment.ReceiverNameLines.Count > 2) ? x_Shipment.ReceiverNameLines[2] : null;
            orderInfo.ReceiverName4 = (x_Shipment.ReceiverNameLines.Count > 3) ? x_Shipment.ReceiverNameLines[3] : null;
            orderInfo.ReceiverName5 = (x_Shipment.ReceiverNameLines.Count > 4) ? x_Shipment.ReceiverNameLines[4] : null;

            orderInfo.ReceiverAddressLine1 = x_Shipment.ReceiverAddressLines[0];
            orderInfo.ReceiverAddressLine2 = (x_Shipment.ReceiverAddressLines.Count > 1) ? x_Shipment.ReceiverAddressLines[1] : null;
            orderInfo.ReceiverAddressLine3 = (x_Shipment.ReceiverAddressLines.Count > 2) ? x_Shipment.ReceiverAddressLines[2] : null;
            orderInfo.ReceiverAddressLine4 = (x_Shipment.ReceiverAddressLines.Count > 3) ? x_Shipment.ReceiverAddressLines[3] : null;

            orderInfo.ReceiverCity = x_Shipment.ReceiverCity;
            orderInfo.ReceiverDistrict = x_Shipment.ReceiverRegion;
            orderInfo.ReceiverZipCode = x_Shipment.ReceiverPostalCode;
            // Gets the text form of the country code, the same value as ReceiverCountryCode.
            orderInfo.ReceiverCountry = $"{x_Shipment.ReceiverCountryCode}";
            orderInfo.ReceiverCountryCode = x_Shipment.ReceiverCountryCode;

            orderInfo.ReceiverPhone = x_Shipment.ReceiverPhone1;
            // The email comes from the first document, with no length limit; when both address and
            // document email are blank it is null.
            orderInfo.ReceiverEmail = this.GetResolvedEmailAddress(x_Shipment.Documents.First());

            // Amount carries the weight in grams; the goods value is the shipment total in the
            // first document's currency.
            orderInfo.Amount = x_Shipment.WeightGrams;

            orderInfo.GoodsValue = x_Shipment.TotalAmount;
            orderInfo.GoodsCurrencyCode = x_Shipment.Documents.First().CurrencyCode;


            // IsCompany is only set to false, when there is no company name; otherwise the field
            // is left untouched.
            if (string.IsNullOrWhiteSpace(orderInfo.ReceiverCompanyName))
                orderInfo.IsCompany = false;

            // Rounding adds 0.5 and truncates: 20.60 gives "21" and 20.40 gives "20".
            if (x_Shipment.CodAmount.HasValue)
            {
                // We only increase COD costs by a flat amount, not percentage
                decimal codAmount = x_Shipment.CodAmount.Value + _IloxxSettings.CODAdditionalCost;

                // iLoxx web API does not allow decimal places here
                orderInfo.CodAmount = ((int)(codAmount + 0.5m)).ToString();
            }

            // Default leaves both preferred fields unset, and so does any option not handled by
            // the switch.
            if (x_Shipment.Documents.First().ShippingOption != ShippingOption.Default)
            {
                switch (x_Shipment.Documents.First().ShippingOption)
                {
                    case ShippingOption.Night:
                        orderInfo.PreferredDeliveryTime = ((int)DeliveryTimeType.Before9).ToString();
                        break;
                    case ShippingOption.Saturday:
                        orderInfo.PreferredDeliveryTime = ((int)DeliveryTimeType.DeliverySaturday).ToString();
                        break;
                    // The before-12 slot comes with tomorrow's date in dd.MM.yyyy form, counted
                    // from the day the mapping runs.
                    case ShippingOption.NextMorning:
                        orderInfo.PreferredDeliveryTime = ((int)DeliveryTimeType.Before12).ToString();
                        orderInfo.PreferredDeliveryDate = DateTime.Today.Date.AddDays(1).ToString("dd.MM.yyyy");
                        break;
                }
            }

            // The references are the first document's order id and invoice number plus the
            // shipment's order and document numbers; GetLogText shows the first three.
            orderInfo.ShipmentInformation = new ppvOrderShipmentInformation();
            orderInfo.ShipmentInformation.Ref1 = x_Shipment.Documents.First().OrderId;
            orderInfo.ShipmentInformation.Ref2 = x_Shipment.OrderNumber;
            orderInfo.ShipmentInformation.Ref3 = x_Shipment.Documents.First().InvoiceNr;
            orderInfo.ShipmentInformation.Ref4 = x_Shipment.DocumentNumber;

            return orderInfo;
        }
        #endregion Helpers

        /// <summary>
        /// Returns at once when extended logging is off. Each entry holds a timestamp, the header,
        /// the disclaimer and the message separated by '#', closed by 250 dashes and a carriage
        /// return, and is written below an IloxxConnector subfolder. The write's boolean result is
        /// not acted on.
        /// </summary>
        private void Log(string x_Header, string x_Message)
        {
            if (!this._IloxxSettings.ExtendedLoggingEnabled)
                return;

            Utils.Log.LoggingManager lm = new Utils.Log.LoggingManager("IloxxConnector\\");

            // The log root depends on the OS version: 6.2 or higher uses CommonApplicationData and
            // anything lower uses ApplicationData.
            if (!lm.WriteIntoLogfile((DateTime.Now.ToString("dd.MM.yyyy, HH:mm, ss") +
                " | " + x_Header + "#" + GeneralHelper.Logging.Disclaimer + "#" + x_Message + "#" + "-".CreateString(250))
                    .AppendCarriageReturn(),
                (Environment.OSVersion.Version >= new Version(6, 2) ?
                    Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ApplicationData)))
            { }
        }
    }
}
