/*
 * Sends shipments to DPD's SOAP services and records the outcome on each shipment.
 * SendShipmentsInternal logs in once through the login service and turns the answer into an
 * authentication header. It then builds one order per shipment from the Map* helpers and stores
 * each order in its own storeOrders call. A parcel number from DPD goes onto the shipment, and any
 * label PDF is saved to the temporary folder and can be printed. Every DPD value is read through
 * _DpdSettings, and the service addresses come from the connector setting's values.
 */
using Utils;
using Utils.Sys;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils.DataTypes;
using ElviZa.Connectors;
using ElviZa.DPDWebserviceShip;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Connectors
{
public class ShippingConnectorDPD : ShippingConnectorBase
{
	/// <summary>
	/// Hands the base class the connector setting, the shipping-API login action and the name
	/// "DPD"; the constructor sets no DPD state of its own.
	/// </summary>
	public ShippingConnectorDPD(ShippingConnectorSetting x_Settings)
		: base(x_Settings, Web.LoginAction.ShippingServiceApi, "DPD")
	{
	}

	// OPTIONS
	private int _MaxShipments = 1;

	// SETTINGS    
	public class ShippingConnectorDPDSettings : Utils.DataManipulation.SerializeableObject
	{
            /// <summary>
            /// Sent as the user to the login service's getAuth, and used as delisId when the login
            /// answers none.
            /// </summary>
            private string _DPDUsername;
            /// <summary>
            /// Sent as the sending depot in every order's general shipment data.
            /// </summary>
            private string _DPDDepot;
            /// <summary>
            /// Put on the sender address as its customerNumber.
            /// </summary>
            private string _DPDCustomerNumber;
            /// <summary>
            /// Passed to getAuth together with DPDUsername.
            /// </summary>
            private string _DPDPassword;
            private string _Firstname;
            private string _Lastname;
            private string _ContactPerson;
            private string _Street;
            private string _StreetNr;
            private string _Zip;
            private string _City;
            private string _CountryCode;
            private string _Phone;
            private string _Fax;
            private string _Email;
            private string _StateCode;
            /// <summary>
            /// Sent as each order's product in the general shipment data.
            /// </summary>
            private generalShipmentDataProduct _ServiceType;
            /// <summary>
            /// Sent as the orderType of each order's product and service data.
            /// </summary>
            private productAndServiceDataOrderType _OrderType;
            private internationalCustomsTerms _CustomsTerms;
            private bool _Pickup;
            private DateTime _PickupDate;
            /// <summary>
            /// The four bank fields go unchanged into every cash-on-delivery block that MapCOD
            /// builds.
            /// </summary>
            private string _BankName;
            private string _BankCode;
            private string _BankAccountNr;
            private string _BankAccountOwner;
            private bool _ProactiveNotification;
            private bool _FlexService;
            /// <summary>
            /// Read as grams by ConvertToDpdWeight, which uses it only when the shipment has no
            /// positive weight and divides it by 10.
            /// </summary>
            private int _DefaultPackageWeight;
            /// <summary>
            /// Sent as the parcel volume only when it is greater than zero.
            /// </summary>
            private int _DefaultPackageVolume;
            private string _DPDProductCode;
            /// <summary>
            /// Added to the shipment's cash-on-delivery amount before it is turned into cents, so
            /// 2.00 here raises 19.99 to 21.99.
            /// </summary>
            private decimal _IncreaseCOD;
            private DateTime _PlacementTimeForSameDayPickup;
            private bool _GeneratePackageList;
            private string _AdditionalData;
            public string DPDUsername
            {
                get
            {
            	return _DPDUsername;
            }
                set
            {
            	_DPDUsername = value;
            }
            }

            public string DPDDepot
            {
                get
                {
                    return _DPDDepot;
                }
                set
                {
                    _DPDDepot = value;
                }
            }
            

            public string DPDCustomerNumber
            {
                get
                {
                    return _DPDCustomerNumber;
                }
                set
                {
                    _DPDCustomerNumber = value;
                }
            }
            
            public string DPDPassword
            {
                get
                {
                    return _DPDPassword;
                }
                set
                {
                    _DPDPassword = value;
                }
            }
            public string Firstname
            {
                get
                {
                    return _Firstname;
                }
                set
                {
                    _Firstname = value;
                }
            }
            

            public string Lastname
            {
                get
                {
                    return _Lastname;
                }
                set
                {
                    _Lastname = value;
                }
            }
            

            public string ContactPerson
            {
                get
                {
                    return _ContactPerson;
                }
                set
                {
                    _ContactPerson = value;
                }
            }
            
            public string Street
            {
                get
                {
                    return _Street;
                }
                set
                {
                    _Street = value;
                }
            }
            public string StreetNr
            {
                get
                {
                    return _StreetNr;
                }
                set
                {
                    _StreetNr = value;
                }
            }
            

            public string Zip
            {
                get
                {
                    return _Zip;
                }
                set
                {
                    _Zip = value;
                }
            }
            

            public string City
            {
                get
                {
                    return _City;
                }
                set
                {
                    _City = value;
                }
            }
            
            public string CountryCode
            {
                get
                {
                    return _CountryCode;
                }
                set
                {
                    _CountryCode = value;
                }
            }
            
            public string Phone
            {
                get
                {
                    return _Phone;
                }
                set
                {
                    _Phone = value;
                }
            }
            public string Fax
            {
                get
                {
                    return _Fax;
                }
                set
                {
                    _Fax = value;
                }
            }
            

            public string Email
            {
                get
                {
                    return _Email;
                }
                set
                {
                    _Email = value;
                }
            }
            

            public string StateCode
            {
                get
                {
                    return _StateCode;
                }
                set
                {
                    _StateCode = value;
                }
            }
            

            public generalShipmentDataProduct ServiceType
            {
                get
                {
                    return _ServiceType;
                }
                set
                {
                    _ServiceType = value;
                }
            }
            public productAndServiceDataOrderType OrderType
            {
                get
                {
                    return _OrderType;
                }
                set
                {
                    _OrderType = value;
                }
            }
            public internationalCustomsTerms CustomsTerms
            {
                get
                {
                    return _CustomsTerms;
                }
                set
                {
                    _CustomsTerms = value;
                }
            }
            public bool Pickup
            {
                get
                {
                    return _Pickup;
                }
                set
                {
                    _Pickup = value;
                }
            }
            public DateTime PickupDate
            {
                get
                {
                    return _PickupDate;
                }
                set
                {
                    _PickupDate = value;
                }
            }
            

            public string BankName
            {
                get
                {
                    return _BankName;
                }
                set
                {
                    _BankName = value;
                }
            }
            

            public string BankCode
            {
                get
                {
                    return _BankCode;
                }
                set
                {
                    _BankCode = value;
                }
            }
            

            public string BankAccountNr
            {
                get
                {
                    return _BankAccountNr;
                }
                set
                {
                    _BankAccountNr = value;
                }
            }
            

            public string BankAccountOwner
            {
                get
                {
                    return _BankAccountOwner;
                }
                set
                {
                    _BankAccountOwner = value;
                }
            }
            public bool ProactiveNotification
            {
                get
                {
                    return _ProactiveNotification;
                }
                set
                {
                    _ProactiveNotification = value;
                }
            }
            public bool FlexService
            {
                get
                {
                    return _FlexService;
                }
                set
                {
                    _FlexService = value;
                }
            }
            public int DefaultPackageWeight 
            {
                get
                {
                    return _DefaultPackageWeight;
                }
                set
                {
                    _DefaultPackageWeight = value;
                }
            }
            public int DefaultPackageVolume
            {
                get
                {
                    return _DefaultPackageVolume;
                }
                set
                {
                    _DefaultPackageVolume = value;
                }
            }
            public string DPDProductCode
            {
                get
                {
                    return _DPDProductCode;
                }
                set
                {
                    _DPDProductCode = value;
                }
            }
            public decimal IncreaseCOD
            {
                get
                {
                    return _IncreaseCOD;
                }
                set
                {
                    _IncreaseCOD = value;
                }
            }
            public DateTime PlacementTimeForSameDayPickup
            {
                get
                {
                    return _PlacementTimeForSameDayPickup;
                }
                set
                {
                    _PlacementTimeForSameDayPickup = value;
                }
            }
            public bool GeneratePackageList
            {
                get
                {
                    return _GeneratePackageList;
                }
                set
                {
                    _GeneratePackageList = value;
                }
            }
            public string AdditionalData
            {
                get
                {
                    return _AdditionalData;
                }
                set
                {
                    _AdditionalData = value;
                }
            }
	}

	// OPTIONS
	public class ShippingConnectorDPDOptions : Utils.DataManipulation.SerializeHelper
	{
            private bool _DeleteOldShipments;
            private bool _SkipOrdersWithTrackingNr;
            private bool _PrintLabels;
            private bool _MarkAsShipped;
            private bool _SetShippingDateToTomorrowAfterEnabled;
            private DateTime _SetShippingDateToTomorrowAfterTime;
            private ElviZa.Config.Data.PrintSettings _PrinterSettingCurrentMachine;

            public bool DeleteOldShipments
            {
                get
                {
                    return _DeleteOldShipments;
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
                    return _SkipOrdersWithTrackingNr;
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
                    return _PrintLabels;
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
                    return _MarkAsShipped;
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
                    return _SetShippingDateToTomorrowAfterEnabled;
                }
                set
                {
                    _SetShippingDateToTomorrowAfterEnabled = value;
                }
            }
            

            public DateTime SetShippingDateToTomorrowAfterTime
            {
                get
                {
                    return _SetShippingDateToTomorrowAfterTime;
                }
                set
                {
                    _SetShippingDateToTomorrowAfterTime = value;
                }
            }
            

            public ElviZa.Config.Data.PrintSettings PrinterSettingCurrentMachine
            {
                get
                {
                    return _PrinterSettingCurrentMachine;
                }
                set
                {
                    _PrinterSettingCurrentMachine = value;
                }
            }
	}
	/// <summary>
	/// Each read goes back to base.Settings.DpdSettings. Without one it yields a new empty settings
	/// object, so strings read as null, numbers as 0 and enums as their default values. The helpers
	/// call this again and again, so all of them see the same stored object, or an empty one each
	/// time.
	/// </summary>
	ShippingConnectorDPDSettings _DpdSettings => base.Settings.DpdSettings ?? new ShippingConnectorDPDSettings();

	/// <summary>
	/// The connector setting's addresses of DPD's login and shipment services (none is given by default).
	/// </summary>
	private const string SettingName_DpdLoginServiceUrl = "DpdLoginServiceUrl";
	/// <summary>
	/// Read by CreateDpdShipmentService with an empty string as the fallback; the login service's
	/// address is read the same way under the name above.
	/// </summary>
	private const string SettingName_DpdShipmentServiceUrl = "DpdShipmentServiceUrl";

	// OPTIONS
	private bool _ShippingListLandscape = false;
	private string _ShippingListPrintername = "";
	private bool _ShippingListAutoPrint = false;

	/// <summary>
	/// Logs in once with the setting's DELIS account, then stores one order per shipment: the parcel label number DPD
	/// answers goes onto the shipment, the labels' PDF into a file, DPD's faults onto the shipment's documents.
	/// </summary>
	public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
	{
		// Taken once for the login; the Map* helpers read _DpdSettings again for each order.
		ShippingConnectorDPDSettings settings = this._DpdSettings;
		ElviZa.DPDWebserviceLogin.Login login;
		ShipmentService_3_2Client service;
		try
		{
			// Creating the client and logging in share one try, so a failure in either ends up in
			// the catch below and stops the whole batch.
			service = this.CreateDpdShipmentService();
			// The login asks for messages in "de_DE", the same language that the authentication
			// header sets for the shipment service.
			login = this.CreateDpdLoginService().getAuth(settings.DPDUsername, settings.DPDPassword, "de_DE");
			// An answer without a token counts as a failed login, so the catch below handles it
			// the same way as an exception.
			if (login == null || string.IsNullOrEmpty(login.authToken))
				throw new Exception("the login gave no token.");
		}
		catch (Exception ex)
		{
			// Without the login's token no order can be stored: every shipment fails with its error.
			string errorText = "DPD: " + ex.Message;
			foreach (Shipment shipment in x_Shipments)
			{
				shipment.Success = false;
				shipment.AssignError(errorText);
			}
			// This call gets the whole list, once for the batch; the per-order failures below pass
			// a single shipment instead.
			this.HandleShipmentBasedError(errorText, x_Shipments, x_Sph);
			// Returns before the loop, so no order is sent and each shipment keeps the login
			// error.
			return;
		}

		// One header is built from the login and reused for every order; if the login gives no
		// delisId, the configured username is used.
		authentication auth = new authentication() { delisId = login.delisId ?? settings.DPDUsername, authToken = login.authToken, messageLanguage = "de_DE" };
		foreach (Shipment shipment in x_Shipments)
		{
			// Cancellation is checked before each order. Shipments after the break are left
			// untouched: no Success value is set and no error is recorded.
			if (x_CancelObj.IsCanceled())
				break;
			try
			{
				// Building the order is inside the try, so an exception while mapping a shipment
				// fails only that shipment and the loop goes on.
				shipmentServiceData order = new shipmentServiceData()
				{
					generalShipmentData = this.MapGeneralShipmentData(shipment),
					parcels = new[] { this.MapParcelData(shipment, x_Sph) },
					productAndServiceData = this.MapProductAndServiceData(shipment, login)
				};
				// Each call carries exactly one order, so the first shipmentResponse answers this
				// shipment. The print options ask for the labels as a PDF in A6.
				storeOrdersResponseType response = service.storeOrders(auth, new printOptions() { printerLanguage = "PDF", paperFormat = "A6" }, new[] { order });
				// The null-conditional chain gives null when the response or its list is missing.
				// That case is caught below as a missing parcel number.
				shipmentResponse answer = response?.shipmentResponses?.FirstOrDefault();
				// All of DPD's fault messages are joined with blanks into one text with the "DPD:
				// " prefix, so the shipment shows every fault at once.
				if (answer?.faults != null && answer.faults.Length > 0)
					throw new Exception("DPD: " + string.Join(" ", answer.faults.Select(l_Fault => l_Fault.message)));
				// Takes the first non-empty parcel label number among the returned parcels; null
				// or empty entries are skipped.
				string parcelNo = answer?.parcelInformation?.Select(l_Parcel => l_Parcel.parcelLabelNumber).FirstOrDefault(l_Nr => !string.IsNullOrEmpty(l_Nr));
				if (string.IsNullOrEmpty(parcelNo))
					throw new Exception("DPD: the order was accepted without a parcel number.");

				// Reached only with a parcel number, which means answer and response are both
				// non-null, so response can be dereferenced below without a check.
				shipment.AssignShipmentData(base.Settings.ID, parcelNo, this.CarrierName, ShippingConnectorType.DPD.ToString());
				if (response.parcellabelsPDF != null && response.parcellabelsPDF.Length > 0)
				{
					// The PDF from the response covers the labels of this single order.
					string labelFilename = this.SavePdfStreamAsFile(response.parcellabelsPDF, x_Sph);
					shipment.AssignShippingLabel(labelFilename);
					// Printing is skipped when cancellation arrives after the order was stored;
					// the label file is kept and assigned anyway.
					if (x_Options.PrintShippingLabel && !x_CancelObj.IsCanceled())
						PdfHelper.PrintPdfFile(labelFilename, base.Settings.PrinterSettingCurrentMachine);
				}
				// Earlier errors for this carrier are cleared only after DPD has returned a parcel
				// number and any label has been saved.
				shipment.ClearShippingErrors(this.CarrierName);
				shipment.Success = true;
				if (base.Settings.MarkAsShipped)
					shipment.MarkAsShipped(x_Options.OverrideASOrderShippingDate != default(DateTime) ? x_Options.OverrideASOrderShippingDate : DateTime.Now);
			}
			catch (Exception ex)
			{
				// Keeps messages that already start with "DPD" and prefixes all others once. For
				// example, "DPD: the order was accepted…" stays as it is, while a timeout text
				// "Timeout" becomes "DPD: Timeout".
				string errorText = ex.Message.StartsWith("DPD") ? ex.Message : "DPD: " + ex.Message;
				shipment.Success = false;
				shipment.AssignError(errorText);
				// This overload gets the one failed shipment; the loop then moves on to the next
				// shipment.
				this.HandleShipmentBasedError(errorText, shipment, x_Sph);
			}
		}
	}
	public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
	{
	}
	/// <summary>
	/// The shipment's head: the order number as reference, the setting's depot and product, sender and receiver.
	/// </summary>
	private generalShipmentData MapGeneralShipmentData(Shipment x_Shipment)
	{
		// The order number goes in here as the shipment reference, and MapParcelData also uses it
		// as the parcel reference.
		return new generalShipmentData()
		{
			mpsCustomerReferenceNumber1 = x_Shipment.OrderNumber,
			sendingDepot = this._DpdSettings.DPDDepot,
			product = this._DpdSettings.ServiceType,
			sender = this.MapSenderAddress(),
			recipient = this.MapAddress(x_Shipment)
		};
	}
	/// <summary>
	/// The order's type of the setting (a consignment unless it names another).
	/// </summary>
	private productAndServiceData MapProductAndServiceData(Shipment x_Shipment, ElviZa.DPDWebserviceLogin.Login x_Login)
	{
		return new productAndServiceData() { orderType = this._DpdSettings.OrderType };
	}
	/// <summary>
	/// One parcel with the shipment's weight (the setting's default without one) and volume, its cash on delivery.
	/// </summary>
	private parcel MapParcelData(Shipment x_Shipment, StatusPublisherHelper x_Sph)
	{
		// Shipment.Weight is passed on as kilograms. The cod block is built only for shipments
		// with UseCOD and is left null otherwise.
		parcel l_Parcel = new parcel()
		{
			customerReferenceNumber1 = x_Shipment.OrderNumber,
			weight = this.ConvertToDpdWeight((double)x_Shipment.Weight, this._DpdSettings.DefaultPackageWeight),
			cod = x_Shipment.UseCOD ? this.MapCOD(x_Shipment) : null
		};
		// A volume of 0 or less leaves the volume unset and volumeSpecified false.
		if (this._DpdSettings.DefaultPackageVolume > 0)
		{
			l_Parcel.volume = this._DpdSettings.DefaultPackageVolume;
			// XmlSerializer writes an optional value-type member only when its matching Specified
			// flag is true, so setting the volume alone would not send it.
			l_Parcel.volumeSpecified = true;
		}
		return l_Parcel;
	}
	private notification MapNotification(Shipment x_Shipment)
	{
		return default(notification);
	}
	private proactiveNotification[] MapProactiveNotification(Shipment x_Shipment)
	{
		return default(proactiveNotification[]);
	}
	/// <summary>
	/// The receiver: the company (or the name) first, the name second with a company.
	/// </summary>
	private address MapAddress(Shipment x_Shipment)
	{
		// Trimming means a missing first or last name leaves no stray blank. For example, "" and
		// "Smith" give "Smith", and two empty names give "".
		string l_Name = $"{x_Shipment.ReceiverFirstName} {x_Shipment.ReceiverLastName}".Trim();
		// With a company line, name1 carries the company and name2 the person; without one, name2
		// stays null.
		bool l_Company = !string.IsNullOrEmpty(x_Shipment.ReceiverCompanyLine);
		// Only the first address line is sent as the street, and an empty list sends "".
		List<string> l_Lines = x_Shipment.ReceiverAddressLines;
		// An empty region, phone or email is sent as null rather than as an empty string.
		return new address()
		{
			name1 = l_Company ? x_Shipment.ReceiverCompanyLine : l_Name,
			name2 = l_Company ? l_Name : null,
			street = l_Lines.Count > 0 ? l_Lines[0] : "",
			state = string.IsNullOrEmpty(x_Shipment.ReceiverRegion) ? null : x_Shipment.ReceiverRegion,
			country = x_Shipment.ReceiverCountryCode,
			zipCode = this.CleanZipCode(x_Shipment.ReceiverPostalCode, x_Shipment.ReceiverCountryCode),
			city = x_Shipment.ReceiverCity,
			phone = string.IsNullOrEmpty(x_Shipment.ReceiverPhone1) ? null : x_Shipment.ReceiverPhone1,
			email = string.IsNullOrEmpty(x_Shipment.ResolvedEmailAddress) ? null : x_Shipment.ResolvedEmailAddress
		};
	}
	/// <summary>
	/// The setting's sender with its DPD customer number.
	/// </summary>
	private address MapSenderAddress()
	{
		// The sender is built from the DPD settings alone. Its name is Firstname and Lastname
		// joined and trimmed, and all other fields are passed on unchanged, nulls included.
		ShippingConnectorDPDSettings l_Settings = this._DpdSettings;
		return new address()
		{
			name1 = $"{l_Settings.Firstname} {l_Settings.Lastname}".Trim(),
			street = l_Settings.Street,
			houseNo = l_Settings.StreetNr,
			state = l_Settings.StateCode,
			country = l_Settings.CountryCode,
			zipCode = this.CleanZipCode(l_Settings.Zip, l_Settings.CountryCode),
			city = l_Settings.City,
			customerNumber = l_Settings.DPDCustomerNumber,
			contact = l_Settings.ContactPerson,
			phone = l_Settings.Phone,
			fax = l_Settings.Fax,
			email = l_Settings.Email
		};
	}
	/// <summary>
	/// The postal code as DPD takes it: without a leading country prefix ("D-", "NL-") and without blanks or dashes.
	/// </summary>
	public string CleanZipCode(string x_Text, string x_CountryCode)
	{
		// A null input becomes "" and the result is "". Surrounding blanks are removed before the
		// prefix test.
		string l_Zip = (x_Text ?? "").Trim();
		int l_Dash = l_Zip.IndexOf('-');
		// Strips a prefix only when the first dash is at position 1 or 2 and everything before it
		// is letters. For example, "D-12345" gives "12345", while "12-345" keeps its digits and
		// "1234-567" keeps its first part.
		if (l_Dash > 0 && l_Dash <= 2 && l_Zip.Substring(0, l_Dash).All(char.IsLetter))
			l_Zip = l_Zip.Substring(l_Dash + 1);
		// Drops every character that is not a letter or digit. For example, "NL-1234 AB" becomes
		// "1234AB" after the prefix step, and "1234-567" becomes "1234567".
		return new string(l_Zip.Where(char.IsLetterOrDigit).ToArray());
	}
	/// <summary>
	/// Writes the labels' PDF into a file of the temporary folder; returns its path.
	/// </summary>
	private string SavePdfStreamAsFile(byte[] x_Pdf, StatusPublisherHelper x_Sph)
	{
		// The name carries the current time down to milliseconds, with a "DPD_" prefix and a
		// ".pdf" extension, in the user's temporary folder.
		string l_File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"DPD_{DateTime.Now.ToString("yyyyMMdd_HHmmss_fff")}.pdf");
		// WriteAllBytes creates the file, or replaces one that already has that name.
		System.IO.File.WriteAllBytes(l_File, x_Pdf);
		return l_File;
	}

	// LOGGING
	private string LogFile => null;
	private void Log(Exception x_Ex, string x_Description)
	{
	}
	private void Log(string x_Heading, object x_RequestOrResponse)
	{
	}
	private void Log(string x_Header, string x_Message)
	{
	}

	// COD
	/// <summary>
	/// Cash on delivery: the shipment's amount plus the setting's surcharge in cents, paid to the setting's account.
	/// </summary>
	private cod MapCOD(Shipment x_Shipment)
	{
		// The amount is sent in cents. For example, a shipment amount of 19.99 plus a surcharge of
		// 2.00 gives 2199. A null shipment amount counts as 0, so only the surcharge is sent.
		ShippingConnectorDPDSettings l_Settings = this._DpdSettings;
		return new cod()
		{
			amount = (int)Math.Round(((x_Shipment.CodAmount ?? 0m) + l_Settings.IncreaseCOD) * 100m),
			currency = string.IsNullOrEmpty(x_Shipment.CurrencyCode) ? "EUR" : x_Shipment.CurrencyCode,
			purpose = x_Shipment.OrderNumber,
			bankCode = l_Settings.BankCode,
			bankName = l_Settings.BankName,
			bankAccountNumber = l_Settings.BankAccountNr,
			bankAccountHolder = l_Settings.BankAccountOwner
		};
	}

	// INTERNATIONAL
	private international MapInternationalData(Shipment x_Shipment)
	{
		return default(international);
	}

	// PICKUP INFO
	private pickup MapPickup(Shipment x_Shipment)
	{
		return default(pickup);
	}
	private string GetDpdServiceTypeDescr(ApOrdersEntity x_Order)
	{
		return null;
	}
	/// <summary>
	/// DPD weighs in units of 10 g: the weight in kg, or without one the default weight in grams.
	/// </summary>
	private int ConvertToDpdWeight(double x_WeightInKg, int x_DefaultWeightInGramm)
	{
		// The result is in units of 10 g, rounded up. For example, 1.234 kg gives 123.4 and then
		// 124. A weight of 0 or less falls back to the default in grams, so 2505 g gives 250.5 and
		// then 251, and a default of 0 gives 0.
		return x_WeightInKg > 0 ? (int)Math.Ceiling(x_WeightInKg * 100) : (int)Math.Ceiling(x_DefaultWeightInGramm / 10.0);
	}
	private void AppendTrackingNumber(ApOrdersEntity x_Order, parcelInformationType[] x_ParcelInformationTypes)
	{
	}
	/// <summary>
	/// The login service at the connector setting's DpdLoginServiceUrl.
	/// </summary>
	public ElviZa.DPDWebserviceLogin.LoginServiceClient CreateDpdLoginService()
	{
		// The address comes from the connector setting, with an empty string as the fallback, and
		// the same string is used both to pick the binding and as the endpoint.
		string l_Url = base.Settings.ConnectorSetting.GetSettingValueString(SettingName_DpdLoginServiceUrl, "");
		return new ElviZa.DPDWebserviceLogin.LoginServiceClient(CreateBinding(l_Url), new System.ServiceModel.EndpointAddress(l_Url));
	}
	/// <summary>
	/// The client type name carries the service contract version, so a change of contract means a
	/// different generated client type. The shipment service at the connector setting's DpdShipmentServiceUrl.
	/// </summary>
	public ShipmentService_3_2Client CreateDpdShipmentService()
	{
		string l_Url = base.Settings.ConnectorSetting.GetSettingValueString(SettingName_DpdShipmentServiceUrl, "");
		// The shipment client is created the same way as the login client, from its own setting
		// value.
		return new ShipmentService_3_2Client(CreateBinding(l_Url), new System.ServiceModel.EndpointAddress(l_Url));
	}
	/// <summary>
	/// A SOAP 1.1 binding for x_Url (over TLS for an https address), large enough for the labels' PDF.
	/// </summary>
	private static BasicHttpBinding CreateBinding(string x_Url)
	{
		// Only an address starting with "https", in any letter case, gets transport security.
		// MaxReceivedMessageSize is raised from WCF's default of 65536 bytes to int.MaxValue, so a
		// response with a large label PDF is not rejected for its size.
		return new BasicHttpBinding(x_Url.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
	}
	private void CreateDPDShippingList(ElviZa.DAL.HelperClasses.EntityCollection x_Orders, ShippingConnectorDPDSettings x_Settings, StatusPublisherHelper x_Sph)
	{
	}
	private string CreateDPDShippingListAsHtmlFile(ElviZa.DAL.HelperClasses.EntityCollection x_Orders, StatusPublisherHelper x_Sph)
	{
		return null;
	}
	private void ProcessHtmlShippingList(string x_HtmlFile, StatusPublisherHelper x_Sph)
	{
	}
}
}
