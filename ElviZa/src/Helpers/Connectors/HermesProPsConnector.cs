/*
 * Books and deletes shipments through the Hermes ProPS SOAP web service, for a connector built on
 * the shared shipping-connector base. Sending and deleting both log in first with the account from
 * the setting's Hermes part and reuse the returned token for every request; a failed login fails
 * every shipment and returns. Sending saves one order per shipment from its receiver address and
 * stores the returned order number as the shipment number. It then keeps the PDF label, prints it
 * if asked and, when the setting says so, marks the shipment shipped. Deleting removes orders by
 * that number, and the sender settings keep the password in a padded, digit-wrapped form.
 */
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Config.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Management;
using Utils;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.Remoting.Messaging;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using FirebirdSql.Data.FirebirdClient;
using System.Security.Cryptography;
using ElviZa.Connectors;
using Spire.Pdf;
using System.Security.Policy;
using System.Security.Principal;
using NVelocity;
using ElviZa.Helpers.Connectors;
using ElviZa.Helpers;

namespace ElviZa.Helpers.Connectors
{
    public class HermesProPsConnector : ShippingConnectorBase
    {
        public HermesProPsConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.HermesProfiApi, "Hermes")
        {
        }

        /// <summary>
        /// Every switch starts on. DateTime.Parse("17:00") yields the current date at 17:00, read
        /// with the current culture.
        /// </summary>
        public class HermesProPsOptions : SerializeHelper
        {
            public bool DeleteOldShipmentsFromIntraship { get; set; } = true;
            public bool SkipOrdersWithTrackingNr { get; set; } = true;
            public bool PrintLabels { get; set; } = true;
            public bool MarkAsShipped { get; set; } = true;
            public bool SetShippingDateToTomorrowAfterEnabled { get; set; } = true;
            public DateTime SetShippingDateToTomorrowAfterTime { get; set; } = DateTime.Parse("17:00");
            public PrintSettings PrinterSettingCurrentMachine { get; set; } = null;
        }
        /// <summary>
        /// The Hermes account and the per-account defaults that CreateLogin and CreateOrder read.
        /// </summary>
        public class HermesProPsSender : SerializeableObject
        {
            public string Username { get; set; } = "<HERMES_USERNAME>";
            public string PasswordEnc { get; set; } = "<HERMES_PASSWORD_ENC>";
            [System.Xml.Serialization.XmlIgnore]
            public string Password
            {
                get
                {
                    // A stored value shorter than 20 characters cannot hold the 12-digit prefix
                    // and 8-digit suffix the setter writes, so it reads as no password.
                    if (string.IsNullOrEmpty(this.PasswordEnc) || this.PasswordEnc.Length < 20)
                    {
                        return string.Empty;
                    }
                    // The getter drops 12 characters in front and 8 at the end, then the star and
                    // dash padding. For "abc" stored as twelve digits + "**abc---" + eight digits
                    // (28 characters), Substring(12, 8) gives "**abc---" and trimming gives "abc".
                    return this.PasswordEnc.Substring(12, this.PasswordEnc.Length - 20).TrimStart('*').TrimEnd('-');
                }
                set
                {
                    if(!string.IsNullOrEmpty(value))
                    {
                        var rnd = new Random();
                        var of = $"{value}";
                        // Next(1, 10) adds 1 to 9 stars in front of the value, and the next line
                        // adds 1 to 9 dashes after it.
                        of = of.PadLeft(of.Length + rnd.Next(1, 10), '*');
                        of = of.PadRight(of.Length + rnd.Next(1, 10), '-');
                        // Each Next(1000, 9999) gives 1000 to 9998, always four digits, so exactly
                        // 12 digits precede the padded value and 8 follow it, matching the
                        // getter's Substring(12, Length - 20).
                        of = $"{rnd.Next(1000, 9999)}{rnd.Next(1000, 9999)}{rnd.Next(1000, 9999)}{of}{rnd.Next(1000, 9999)}{rnd.Next(1000, 9999)}";
                        this.PasswordEnc = of;
                    }
                    else
                    {
                        // Null or empty stores an empty text, which the getter reads back as
                        // empty.
                        this.PasswordEnc = string.Empty;
                    }


                }
            }
            public decimal DefaultPackageWeight { get; set; } = 1;
            /// <summary>
            /// CreateOrder uses ProductCode for receivers in "DE" and ProductCodeIntl for every
            /// other country.
            /// </summary>
            public string ProductCode { get; set; } = "00004";
            public string ProductCodeIntl { get; set; } = "00026";
        }
        /// <summary>
        /// The Hermes part of the connector's setting, giving the login account and the product
        /// codes.
        /// </summary>
        HermesProPsSender _HermesSettings { get { return this.Settings.HermesSettings; } }

        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            // Each call builds its own client.
            HermesWebservice.ProPSClient l_Service = this.CreateWebservice();
            string l_UserToken;
            try
            {
                // One login per call; the token it returns serves every order and label request in
                // the loop below.
                l_UserToken = l_Service.propsUserLogin(this.CreateLogin());
            }
            catch (Exception ex)
            {
                // Without the login's token no order can be booked: every shipment fails with its error.
                string l_ErrorText = this.GetErrorText(ex);
                foreach (Shipment l_Shipment in x_Shipments)
                {
                    l_Shipment.Success = false;
                    l_Shipment.AssignError(l_ErrorText);
                }
                // The whole list goes to the error handler at once, unlike the per-shipment call
                // in the loop.
                this.HandleShipmentBasedError(l_ErrorText, x_Shipments, x_Sph);
                return;
            }

            foreach (Shipment l_Shipment in x_Shipments)
            {
                // Cancellation is checked before each shipment: shipments already handled keep
                // their results, and the rest are left as they were.
                if (x_CancelObj.IsCanceled())
                    break;
                try
                {
                    // One order per shipment: the order number Hermes answers is the shipment's number, its label is
                    // printed by that number.
                    string l_OrderNo = l_Service.propsOrderSave(l_UserToken, new HermesWebservice.propsOrderSave() { propsOrder = this.CreateOrder(l_Shipment, x_Sph) });
                    // The shipment number is assigned before the label is fetched, so if the label
                    // step throws, the shipment still carries its booked order number while being
                    // marked failed.
                    l_Shipment.AssignShipmentData(this.Settings.ID, l_OrderNo, this.CarrierName, this.Settings.Type.ToString());

                    HermesWebservice.ShippingLabelPdf l_Label = l_Service.propsOrderPrintLabelPdf(l_UserToken, new HermesWebservice.propsOrderPrintLabelPdf() { orderNo = l_OrderNo });
                    // Only a non-empty PDF is written and attached; without one the shipment still
                    // counts as successful but has no label file.
                    if (l_Label != null && l_Label.pdfData != null && l_Label.pdfData.Length > 0)
                    {
                        // The name is "Hermes_", the order number and the local time to the
                        // second, in the user's temp folder. The same order fetched twice within
                        // one second writes to the same file, and WriteAllBytes overwrites it.
                        string l_LabelFilename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"Hermes_{l_OrderNo}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.pdf");
                        System.IO.File.WriteAllBytes(l_LabelFilename, l_Label.pdfData);
                        l_Shipment.AssignShippingLabel(l_LabelFilename);

                        if (x_Options.PrintShippingLabel && !x_CancelObj.IsCanceled())
                            PdfHelper.PrintPdfFile(l_LabelFilename, this.Settings.PrinterSettingCurrentMachine);
                    }

                    // Errors left from earlier attempts with this carrier are removed once the
                    // order is booked.
                    l_Shipment.ClearShippingErrors(this.CarrierName);
                    l_Shipment.Success = true;
                    if (this.Settings.MarkAsShipped)
                    {
                        // A default OverrideASOrderShippingDate means no override, so the current
                        // time is used.
                        DateTime l_ShippingDate = x_Options.OverrideASOrderShippingDate != default(DateTime) ? x_Options.OverrideASOrderShippingDate : DateTime.Now;
                        // With a cutoff of 17:00, a shipping time of 18:30 moves to midnight of
                        // the next day, while 16:59 or exactly 17:00 keeps the original date and
                        // time.
                        if (this.Settings.SetShippingDateToTomorrowAfterEnabled && l_ShippingDate.TimeOfDay > this.Settings.SetShippingDateToTomorrowAfterTime.TimeOfDay)
                            l_ShippingDate = l_ShippingDate.Date.AddDays(1);
                        l_Shipment.MarkAsShipped(l_ShippingDate);
                    }
                }
                catch (Exception ex)
                {
                    string l_ErrorText = this.GetErrorText(ex);
                    l_Shipment.Success = false;
                    l_Shipment.AssignError(l_ErrorText);
                    // Only this shipment fails, and the loop goes on with the next one.
                    this.HandleShipmentBasedError(l_ErrorText, l_Shipment, x_Sph);
                }
            }
        }


        public HermesWebservice.ListOfProducts GetAvailableProductsAsync()
        {
            return null;
        }
        public HermesWebservice.ListOfProducts GetAvailableProducts()
        {
            return null;
        }
        public string ConvertProductsToHtml(HermesWebservice.ListOfProducts p)
        {
            return null;
        }

        private HermesWebservice.ProPSClient CreateWebservice()
        {
            // The service's address is the program's setting; an https address is reached over TLS.
            string l_Url = ElviZa.Properties.Settings.Default.AuctionStudio_HermesWebservice_ProPSService;
            // int.MaxValue lifts the binding's default 65536-byte receive limit, so large
            // responses such as label PDFs can be received.
            System.ServiceModel.BasicHttpBinding l_Binding = new System.ServiceModel.BasicHttpBinding(l_Url.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue
            };
            return new HermesWebservice.ProPSClient(l_Binding, new System.ServiceModel.EndpointAddress(l_Url));
        }
        /// <summary>
        /// Deleting follows the same login-then-loop pattern as sending. Failures here only set
        /// Success and ErrorText on the shipment, with no call to the error handler.
        /// </summary>
        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            HermesWebservice.ProPSClient l_Service = this.CreateWebservice();
            string l_UserToken;
            try
            {
                l_UserToken = l_Service.propsUserLogin(this.CreateLogin());
            }
            catch (Exception ex)
            {
                foreach (ExistingShipment l_Shipment in x_Shipments)
                {
                    l_Shipment.Success = false;
                    l_Shipment.ErrorText = this.GetErrorText(ex);
                }
                return;
            }

            foreach (ExistingShipment l_Shipment in x_Shipments)
            {
                // Shipments after a cancellation keep whatever state they had.
                if (x_CancelObj.IsCanceled())
                    break;
                try
                {
                    // The shipment's number is the order number Hermes booked it with; the service answers whether it deleted that order.
                    l_Shipment.Success = l_Service.propsOrderDelete(l_UserToken, new HermesWebservice.propsOrderDelete() { orderNo = l_Shipment.ShipmentID });
                }
                catch (Exception ex)
                {
                    l_Shipment.Success = false;
                    l_Shipment.ErrorText = this.GetErrorText(ex);
                }
            }
        }

        private string GetErrorText(Exception x_Ex)
        {
            // A fault of the service carries its text as the message; a failed call also names its cause.
            List<string> l_Texts = new List<string>();
            // Walks the exception and its inner exceptions, skipping blank and repeated messages.
            // An outer "A" with inner exceptions "A" and then "B" gives "A B", and a chain with
            // only blank messages gives an empty text.
            for (Exception l_Ex = x_Ex; l_Ex != null; l_Ex = l_Ex.InnerException)
            {
                if (!string.IsNullOrWhiteSpace(l_Ex.Message) && !l_Texts.Contains(l_Ex.Message))
                    l_Texts.Add(l_Ex.Message);
            }
            return string.Join(" ", l_Texts);
        }
        private string GetErrorText(HermesWebservice.exceptionObject[] x_ExceptionItems)
        {
            return null;
        }

        private HermesWebservice.HermesLogin CreateLogin()
        {
            // The account of the connector's Hermes setting.
            return new HermesWebservice.HermesLogin() { user = this._HermesSettings.Username, password = this._HermesSettings.Password };
        }

        private HermesWebservice.propsImportOrders CreateRequestedOrders(List<Shipment> x_Shipments, StatusPublisherHelper x_Sph)
        {
            return null;
        }
        private HermesWebservice.PropsOrder CreateOrder(Shipment x_Shipment, StatusPublisherHelper x_Sph)
        {
            string l_HouseNumber;
            string l_AddressAdd;
            // The receiver's street line is split into street, house number and address addition;
            // the flag is true only when the country code is exactly "DE", compared
            // case-sensitively.
            string l_Street = Utils.Parser.TextParser.SeperateStreetAndAdditionalAddress(x_Shipment.ReceiverStreetLine, x_Shipment.ReceiverCountryCode == "DE", out l_HouseNumber, out l_AddressAdd);

            // A CodAmount of 12.345 becomes 1234.5, which Math.Round's default to-even rounding
            // turns into 1234 cents; no amount leaves the field null. Bulk goods are flagged
            // whenever the shipment has a non-empty bulk freight code, and the shipment's order
            // number goes along as the client reference.
            return new HermesWebservice.PropsOrder()
            {
                receiver = new HermesWebservice.Address()
                {
                    firstname = x_Shipment.ReceiverFirstName,
                    lastname = x_Shipment.ReceiverLastName,
                    street = l_Street,
                    houseNumber = l_HouseNumber,
                    addressAdd = l_AddressAdd,
                    postcode = x_Shipment.ReceiverPostalCode,
                    city = x_Shipment.ReceiverCity,
                    countryCode = x_Shipment.ReceiverCountryCode,
                    email = x_Shipment.ResolvedEmailAddress,
                    telephoneNumber = x_Shipment.ReceiverPhone1
                },
                clientReferenceNumber = x_Shipment.OrderNumber,
                // The account's product for parcels within Germany, the international one for all others.
                parcelClass = x_Shipment.ReceiverCountryCode == "DE" ? this._HermesSettings.ProductCode : this._HermesSettings.ProductCodeIntl,
                // The cash-on-delivery amount goes in euro cents.
                amountCashOnDeliveryEurocent = x_Shipment.CodAmount.HasValue ? (int?)Math.Round(x_Shipment.CodAmount.Value * 100m) : null,
                includeCashOnDelivery = x_Shipment.UseCOD,
                withBulkGoods = !string.IsNullOrEmpty(x_Shipment.BulkFreightCode)
            };
        }
    }
}
