/*
 * Buys postage stamps from a SOAP web service, one per shipment, and writes the outcome back onto
 * each shipment. SendShipmentsInternal builds a client with CreateWebService and logs in once to
 * get a user token. For each shipment it then sends a checkout request built from MapToAddress and
 * the configured product, and takes the first voucher of the answer for the tracking number. It
 * downloads the label PDF through DownloadFileAndCreatePDF and may mark the shipment shipped and
 * print the label. A static set of product ids, read from the application settings, decides
 * whether a shipment is tracked by voucher id or track id. Errors are logged through log4net and
 * stored on the shipments rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config.Data;
using Utils;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;


namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorInternetmarke : ShippingConnectorBase
    {
        /// <summary>
        /// The base constructor receives the connector settings, a login action and the carrier
        /// display name.
        /// </summary>
        public ShippingConnectorInternetmarke(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.ShippingServiceApi, "Deutsche Post")
        {
        }


        #region IShippingConnector Members

        /// <summary>
        /// Shipments are handled in list order. A failure while creating the client or logging in
        /// fails every shipment in the list. A failure on one shipment fails only that shipment,
        /// and the loop goes on to the next.
        /// </summary>
        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            ElviZa.InternetMarke.OneClickForAppPortTypeV3Client webservice;
            string userToken;
            try
            {
                // One login for all shipments; without it none of them is sent.
                webservice = this.CreateWebService();
                userToken = this.Login(webservice, x_Sph);
            }
            catch (Exception ex)
            {
                // The carrier name serves as the log description because no single shipment caused
                // the failure.
                this.Log(ex, this.CarrierName);
                foreach (Shipment shipment in x_Shipments)
                {
                    shipment.Success = false;
                    shipment.AssignError(ex.Message);
                }
                // The shared error handler gets the whole list here, whereas the per-shipment
                // catch below passes a single shipment.
                this.HandleShipmentBasedError(ex.Message, x_Shipments, x_Sph);
                // Without a user token no checkout can be sent, so the method returns before the
                // loop starts.
                return;
            }
            foreach (Shipment shipment in x_Shipments)
            {
                // Cancellation is checked before each shipment. Shipments already handled keep
                // their results, and the rest are left untouched, with neither Success nor an
                // error set.
                if (x_CancelObj.IsCanceled())
                    break;
                try
                {
                    // The same token and the same configured product code go into the request for
                    // every shipment in this batch; only the address differs.
                    ElviZa.InternetMarke.ShoppingCartPDFRequestType request = new ElviZa.InternetMarke.ShoppingCartPDFRequestType()
                    {
                        userToken = userToken,
                        productCode = this.Settings.InternetmarkeSettings.ProductID,
                        address = this.MapToAddress(shipment, x_Sph)
                    };
                    // Each shipment is its own checkout call to the service.
                    ElviZa.InternetMarke.ShoppingCartResponseType response = webservice.checkoutShoppingCartPDF(request);
                    // Request and answer are written to the log only when the SaveLogs setting is
                    // on.
                    this.Log(request, response);
                    // One stamp per shipment: products trackable via the voucher are tracked by its
                    // voucher id, the others by the track id the answer gives.
                    ElviZa.InternetMarke.VoucherType voucher = response.voucherList[0];
                    // If the answer's voucher list is empty or missing, the line above throws. The
                    // catch then fails only this shipment.
                    string trackingNumber = _ProductIDsTrackableViaVoucherID.Contains(this.Settings.InternetmarkeSettings.ProductID) ? voucher.voucherId : voucher.trackId;
                    // Tracking data is stored before the label is downloaded. If the download then
                    // throws, the shipment keeps its tracking number but still ends with Success
                    // false and an error.
                    shipment.AssignShipmentData(this.Settings.ID, trackingNumber, this.CarrierName, ShippingConnectorType.Internetmarke.ToString());
                    // This returns null when the answer carries no link, and the shipment is then
                    // left without a label.
                    string labelPath = this.DownloadFileAndCreatePDF(response, x_Sph);
                    if (!string.IsNullOrEmpty(labelPath))
                        shipment.AssignShippingLabel(labelPath);
                    // Earlier errors of this carrier are cleared only after the stamp data has
                    // been stored.
                    shipment.ClearShippingErrors(this.CarrierName);
                    shipment.Success = true;
                    if (this.Settings.MarkAsShipped)
                    {
                        // A non-default override date from the options wins; otherwise the current
                        // time is used.
                        DateTime shippingDate = x_Options.OverrideASOrderShippingDate != default(DateTime) ? x_Options.OverrideASOrderShippingDate : DateTime.Now;
                        // Only the time of day is compared with the cut-off. Example: with a
                        // cut-off of 14:00, a date of day D at 15:30 becomes D+1 at 00:00, while D
                        // at 13:00 is kept as it is.
                        if (this.Settings.SetShippingDateToTomorrowAfterEnabled && shippingDate.TimeOfDay > this.Settings.SetShippingDateToTomorrowAfterTime.TimeOfDay)
                            shippingDate = shippingDate.Date.AddDays(1);
                        shipment.MarkAsShipped(shippingDate);
                    }
                    // Printing uses the label path stored on the shipment, so nothing is printed
                    // when it is empty.
                    if (x_Options.PrintShippingLabel && !string.IsNullOrEmpty(shipment.ShippingLabelPath))
                        PdfHelper.PrintPdfFile(shipment.ShippingLabelPath, this.Settings.PrinterSettingCurrentMachine);
                }
                catch (Exception ex)
                {
                    // The shipment's RefCode is the log description, so the entry can be matched
                    // to the order.
                    this.Log(ex, shipment.RefCode);
                    shipment.Success = false;
                    shipment.AssignError(ex.Message);
                    this.HandleShipmentBasedError(ex.Message, shipment, x_Sph);
                }
            }
        }

        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// The bought stamps' PDF, downloaded from the answer's link into the temporary folder (null without a link).
        /// </summary>
        private string DownloadFileAndCreatePDF(ElviZa.InternetMarke.ShoppingCartResponseType x_response, StatusPublisherHelper x_Sph )
        {
            // Without a link nothing is downloaded, and the caller skips the label.
            if (string.IsNullOrEmpty(x_response.link))
                return null;
            // The voucher id is used only to build the file name, and is empty when the answer has
            // no vouchers.
            string voucherId = x_response.voucherList != null && x_response.voucherList.Length > 0 ? x_response.voucherList[0].voucherId : "";
            // The file goes to the temporary folder and is named after the voucher id and the time
            // to the second, for example Internetmarke_A1_yyyyMMdd_HHmmss.pdf with the pattern
            // filled in.
            string fileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"Internetmarke_{voucherId}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.pdf");
            // The WebClient is disposed after the download. A download error reaches the
            // per-shipment catch of SendShipmentsInternal.
            using (System.Net.WebClient webClient = new System.Net.WebClient())
                webClient.DownloadFile(x_response.link, fileName);
            return fileName;
        }

        /// <summary>
        /// The stamp's addresses: the setting's user and address send it, the shipment's receiver gets it.
        /// </summary>
        private ElviZa.InternetMarke.AddressBinding MapToAddress(Shipment x_Shipment, StatusPublisherHelper x_Sph)
        {
            // Every field of the sender address comes from these account settings, so every stamp
            // in a batch has the same sender.
            InternetmarkeSettings account = this.Settings.InternetmarkeSettings;
            string houseNo;
            string addressAdd;
            // The parser splits the receiver's street line into street, house number and an
            // additional part. The flag tells it whether the receiver country code is "DE". Only
            // the street and house number are used in the address.
            string street = Utils.Parser.TextParser.SeperateStreetAndAdditionalAddress(x_Shipment.ReceiverStreetLine, x_Shipment.ReceiverCountryCode == "DE", out houseNo, out addressAdd);
            return new ElviZa.InternetMarke.AddressBinding()
            {
                sender = new ElviZa.InternetMarke.NamedAddress()
                {
                    salutation = account.UserSalutation,
                    firstname = account.UserFirstname,
                    lastname = account.UserLastName,
                    company = account.UserCompany,
                    street = account.AdressStreet,
                    houseNo = account.AdressHousNumber,
                    zip = account.AdressPostalCode,
                    city = account.AdressCity,
                    country = account.AdressCountry
                },
                receiver = new ElviZa.InternetMarke.NamedAddress()
                {
                    firstname = x_Shipment.ReceiverFirstName,
                    lastname = x_Shipment.ReceiverLastName,
                    company = x_Shipment.ReceiverCompanyLine,
                    street = street,
                    houseNo = houseNo,
                    zip = x_Shipment.ReceiverPostalCode,
                    city = x_Shipment.ReceiverCity,
                    country = x_Shipment.ReceiverCountryCode
                }
            };
        }

        private string Login(ElviZa.InternetMarkeRefund.OneClickForRefundPortTypeClient x_Webservice, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        /// <summary>
        /// Sends the configured user name and password and returns the token from the answer.
        /// SendShipmentsInternal uses that token for every checkout in the batch. Any exception
        /// thrown here is caught there and fails all shipments.
        /// </summary>
        private string Login(ElviZa.InternetMarke.OneClickForAppPortTypeV3Client x_webservice, StatusPublisherHelper x_Sph)
        {
            ElviZa.InternetMarke.AuthenticateUserResponseType response = x_webservice.authenticateUser(new ElviZa.InternetMarke.AuthenticateUserRequestType()
            {
                username = this.Settings.InternetmarkeSettings.UserName,
                password = this.Settings.InternetmarkeSettings.PassWord
            });
            return response.userToken;
        }

        /// <summary>
        /// A client of the service (SOAP 1.1 over HTTPS) at the address of the connector's
        /// InternetmarkeWebserviceAddress setting, carrying the partner headers.
        /// </summary>
        public ElviZa.InternetMarke.OneClickForAppPortTypeV3Client CreateWebService()
        {
            // The endpoint address comes from the connector setting, with an empty string as the
            // default. Anything this construction throws is caught by the caller together with the
            // login.
            ElviZa.InternetMarke.OneClickForAppPortTypeV3Client webservice = new ElviZa.InternetMarke.OneClickForAppPortTypeV3Client(
                    Utils.Web.WebUtils.CreateWcfBinding(Utils.Web.WebUtils.WcfWebServiceAuthSecurityMode.None, 0, true),
                    new EndpointAddress(this.ConnectorSetting.GetSettingValueString(SettingName_InternetmarkeWebserviceAddress, "")));
            // The behaviour adds a message inspector to the client runtime, so the inspector runs
            // on every request this client sends.
            webservice.Endpoint.EndpointBehaviors.Add(new AddAuthenticationHeadersBehaviour());
            return webservice;
        }

        /// <summary>
        /// The connector's setting of the service's address (none is given by default).
        /// </summary>
        internal const string SettingName_InternetmarkeWebserviceAddress = "InternetmarkeWebserviceAddress";

        public ElviZa.InternetMarkeRefund.OneClickForRefundPortTypeClient CreateRefundWebService()
        {
            return null;
        }

        /// <summary>
        /// Exceptions are logged at error level with the description given as the message.
        /// </summary>
        private void Log(Exception x_Ex, string x_Description)
        {
            log4net.LogManager.GetLogger(typeof(ShippingConnectorInternetmarke)).Error(x_Description, x_Ex);
        }

        /// <summary>
        /// Request and response are serialized to JSON and joined by a line break in one info
        /// entry, and only when SaveLogs is set.
        /// </summary>
        private void Log(object x_Request, object x_Response)
        {
            if (this.Settings.SaveLogs)
                log4net.LogManager.GetLogger(typeof(ShippingConnectorInternetmarke)).Info(Newtonsoft.Json.JsonConvert.SerializeObject(x_Request) + Environment.NewLine + Newtonsoft.Json.JsonConvert.SerializeObject(x_Response));
        }

        /// <summary>
        /// Makes sure each outgoing message carries an HTTP request message property, creating one
        /// when it is absent.
        /// </summary>
        public class AddAuthenticationHeadersMessageInspector : IClientMessageInspector
        {

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                HttpRequestMessageProperty httpRequestMessage;
                object httpRequestMessageObject;
                // An existing property is reused because adding a second one under the same name
                // would throw.
                if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out httpRequestMessageObject))
                {
                    httpRequestMessage = httpRequestMessageObject as HttpRequestMessageProperty;
                }
                else
                {
                    httpRequestMessage = new HttpRequestMessageProperty();
                    request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestMessage);
                }

                // No correlation state is needed, since AfterReceiveReply does nothing with the
                // reply.
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }

            
        }

        /// <summary>
        /// An endpoint behaviour whose only effect is on the client side, where it installs the
        /// inspector. Because it derives from Attribute, it can also be used as an attribute.
        /// </summary>
        public class AddAuthenticationHeadersBehaviour : Attribute, IEndpointBehavior
        {

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // A new inspector is added each time the behaviour is applied to a client runtime.
                clientRuntime.MessageInspectors.Add(new ShippingConnectorInternetmarke.AddAuthenticationHeadersMessageInspector());
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }



        #endregion

        /// <summary>
        /// Serializable account settings for the service: the login credentials, the sender's name
        /// and address, the product to buy and its price.
        /// </summary>
        public class InternetmarkeSettings : SerializeableObject
          {

            private bool _DeleteOldShipments;

            private bool _SkipOrdersWithTrackingNr;

            private bool _PrintLabels;

            private bool _MarkAsShipped;

            private bool _ShippingDateToTomorrowAfterEnabled;

            public bool DeleteOldShipmentsFromIntraship
            {
                get
                {
                    return true;
                }
                set
                {
                    _DeleteOldShipments = value;
                }
            }

            public bool SkipOrdersWithTrackingNr
            {
                get
                {
                    return true;
                }
                set
                {
                    _SkipOrdersWithTrackingNr = value;
                }
            }

            public bool PrintLabels
            {
                get
                {
                    return true;
                }
                set
                {
                    _PrintLabels = value;
                }
            }

            public bool MarkAsShipped
            {
                get
                {
                    return true;
                }
                set
                {
                    _MarkAsShipped = value;
                }
            }

            public bool SetShippingDateToTomorrowAfterEnabled
            {
                get
                {
                    return true;
                }
                set
                {
                    _ShippingDateToTomorrowAfterEnabled = value;
                }
            }

            private DateTime _ShippingDateToTomorrowAfterTime;

            public DateTime SetShippingDateToTomorrowAfterTime
            {
                get
                {
                    return _ShippingDateToTomorrowAfterTime;
                }
                set
                {
                    _ShippingDateToTomorrowAfterTime = value;
                }
            }

            private string _UserName;

            private string _PassWord;

            /// <summary>
            /// This user name and the password below are sent in authenticateUser to obtain the
            /// user token.
            /// </summary>
            public string UserName
            {
                get
                {
                    return this._UserName;
                }
                set
                {
                    this._UserName = value;
                }
            }

            public string PassWord
            {
                get
                {
                    return this._PassWord;
                }
                set
                {
                    this._PassWord = value;
                }
            }


            private string _UserSalutation;

            private string _UserFirstname;

            private string _UserLastName;

            private string _UserCompany;

            /// <summary>
            /// The salutation, name and company properties below fill the sender part of each
            /// stamp's address in MapToAddress.
            /// </summary>
            public string UserSalutation
            {
                get
                {
                    return this._UserSalutation;
                }
                set
                {
                    this._UserSalutation = value;
                }
            }

            public string UserFirstname
            {
                get
                {
                    return this._UserFirstname;
                }
                set
                {
                    this._UserFirstname = value;
                }
            }

            public string UserLastName
            {
                get
                {
                    return this._UserLastName;
                }
                set
                {
                    this._UserLastName = value;
                }
            }

            public string UserCompany
            {
                get
                {
                    return this._UserCompany;
                }
                set
                {
                    this._UserCompany = value;
                }
            }

            private string _AdressStreet;

            private string _AddressHousNumber;

            private string _AddressPostalCode;

            private string _AddressCity;

            private string _AddressCountry;

            /// <summary>
            /// The street, house number, postal code, city and country below are copied straight
            /// into the sender address, with no parsing as is done for the receiver.
            /// </summary>
            public string AdressStreet
            {
                get
                {
                    return this._AdressStreet;
                }
                set
                {
                    this._AdressStreet = value;
                }
            }

            public string AdressHousNumber
            {
                get
                {
                    return this._AddressHousNumber;
                }
                set
                {
                    this._AddressHousNumber = value;
                }
            }

            public string AdressPostalCode
            {
                get
                {
                    return this._AddressPostalCode;
                }
                set
                {
                    this._AddressPostalCode = value;
                }
            }

            public string AdressCity
            {
                get
                {
                    return this._AddressCity;
                }
                set
                {
                    this._AddressCity = value;
                }
            }

            public string AdressCountry
            {
                get
                {
                    return this._AddressCountry;
                }
                set
                {
                    this._AddressCountry = value;
                }
            }

            private int _ProductID;

            private decimal _Price;

            /// <summary>
            /// Sent as productCode in every checkout. It is also looked up in the set of
            /// voucher-trackable ids to choose which id becomes the tracking number.
            /// </summary>
            public int ProductID
            {
                get
                {
                    return this._ProductID;
                }
                set
                {
                    this._ProductID = value;
                }
            }

            public decimal Price
            {
                get
                {
                    return this._Price;
                }
                set
                {
                    this._Price = value;
                }
            }

            public bool IsAddressValid
            {
                get
                {
                    return true;
                   
                }
            }

            private ElviZa.Config.Data.PrintSettings _PrinterSettingCurrentMachine;

            public ElviZa.Config.Data.PrintSettings PrinterSettingCurrentMachine
            {
                get
                {
                    return this._PrinterSettingCurrentMachine;
                }
                set
                {
                    this._PrinterSettingCurrentMachine = value;
                }
            }

           

        }

        /// <summary>
        /// A serializable list of product entries. DateImported stays at DateTime.MinValue until it
        /// is set.
        /// </summary>
        public class InternetMarkeProductInfoList : SerializableList<InternetMarkeProductInfo>
        {

            private DateTime _DateImported = DateTime.MinValue;

            public InternetMarkeProductInfoList()
            {

            }

            public InternetMarkeProductInfoList( IEnumerable<InternetMarkeProductInfo> x_Collection) : base (x_Collection)
            {

            }


            public static InternetMarkeProductInfoList Load()
            {
                InternetMarkeProductInfoList products = new InternetMarkeProductInfoList();
                return products;
            }
            public void Save()
            {

            }
            public DateTime DateImported
            {
                get
                {
                    return this._DateImported;
                }
                set
                {
                    this._DateImported = value;
                }
            }
        }

        /// <summary>
        /// One product entry: an id, a description, a price and a PPLVersion number.
        /// </summary>
        public class InternetMarkeProductInfo : SerializeableObject
        {
            private int _ProductID;
            private decimal _Price;
            private string _Description;
            private int _PPLVersion;

            public InternetMarkeProductInfo()
            {

            }
            /// <summary>
            /// This constructor leaves PPLVersion at 0.
            /// </summary>
            public InternetMarkeProductInfo(int x_ProductID, string x_Description, decimal x_Price)
            {
                this._ProductID = x_ProductID;
                this._Description = x_Description;
                this._Price = x_Price;
            }

            public int ProductID
            {
                get
                {
                    return this._ProductID;
                }
                set
                {
                    this._ProductID = value;
                }
            }

            public decimal Price
            {
                get
                {
                    return this._Price;
                }
                set
                {
                    this._Price = value;
                }
            }

            public string Description
            {
                get
                {
                    return this._Description;
                }
                set
                {
                    this._Description = value;
                }
            }

            public int PPLVersion
            {
                get { return this._PPLVersion; }
                set { this._PPLVersion = value; }
            }

            public override string ToString()
            {

                return "";
            }
        }

        internal static string GeneratePartnerSignature(string[] x_Parameters)
        {
            return null;
        }

        /// <summary>
        /// Filled once by the static constructor and read for every shipment to choose between the
        /// voucher id and the track id.
        /// </summary>
        static HashSet<int> _ProductIDsTrackableViaVoucherID;

        static ShippingConnectorInternetmarke()
        {
            // The set is created before the try, so it exists even if reading the setting throws.
            // In that case no product matches, and the track id is used.
            _ProductIDsTrackableViaVoucherID = new HashSet<int>();
            try
            {
                _ProductIDsTrackableViaVoucherID = new HashSet<int>();
                // The setting is a comma-separated list: "1,21" gives the parts "1" and "21", and
                // each is converted by Utils.Data.ValInt. Repeated ids collapse into one entry.
                foreach (string v in AppSettings.Get("Deutschland", "InternetMarkeProductIDsTrackableViaVoucherID").Split(','))
                {
                    int iv = Utils.Data.ValInt(v);
                    _ProductIDsTrackableViaVoucherID.Add(iv);
                }
            }
            catch (Exception ex)
            {
                // Ids added before the failure stay in the set, so a partly read list still takes
                // effect.
                Utils.Error.HandleException(ex, "", true);
            }
        }

        private bool fds(InternetMarkeProductInfo pl)
        {
            return true;
        }


    }



}
