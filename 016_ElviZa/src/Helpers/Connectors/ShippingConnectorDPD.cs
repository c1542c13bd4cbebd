using Utils;
using Utils.Sys;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils.DataTypes;
using ElviZa.Connectors;
using ElviZa.DPDWebserviceShip;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Connectors
{
/// <summary>
/// Connector for the parcel carrier's web service. It implements the base class's send and delete
/// operations and holds its settings and options as nested types.
/// </summary>
public class ShippingConnectorDPD : ShippingConnectorBase
{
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
            /// These backing fields are read and written only through the plain properties below.
            /// No setter validates or trims, so null or empty values are stored exactly as given.
            /// </summary>
            private string _DPDUsername;
            private string _DPDDepot;
            private string _DPDCustomerNumber;
            /// <summary>
            /// The password is held as a plain string like every other field in this object.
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
            /// These three fields use types from the carrier's service reference, so their allowed
            /// values come from that service contract.
            /// </summary>
            private generalShipmentDataProduct _ServiceType;
            private productAndServiceDataOrderType _OrderType;
            private internationalCustomsTerms _CustomsTerms;
            private bool _Pickup;
            /// <summary>
            /// As a value type, this is DateTime.MinValue until it is set, never null.
            /// </summary>
            private DateTime _PickupDate;
            private string _BankName;
            private string _BankCode;
            private string _BankAccountNr;
            private string _BankAccountOwner;
            private bool _ProactiveNotification;
            private bool _FlexService;
            /// <summary>
            /// Weight and volume are whole numbers, so fractional amounts cannot be stored here.
            /// </summary>
            private int _DefaultPackageWeight;
            private int _DefaultPackageVolume;
            private string _DPDProductCode;
            /// <summary>
            /// Zero until set, since decimal fields default to 0.
            /// </summary>
            private decimal _IncreaseCOD;
            /// <summary>
            /// This is a value type, like PickupDate, so an unset value reads as DateTime.MinValue.
            /// </summary>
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
            

            [XmlIgnore] // the web-service enum stands blanked (no values), so the XML serializer rejects its type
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
            [XmlIgnore] // the web-service enum stands blanked (no values), so the XML serializer rejects its type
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
            [XmlIgnore] // the web-service enum stands blanked (no values), so the XML serializer rejects its type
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
            /// <summary>
            /// All option flags default to false, so each behaviour is off until it is explicitly
            /// enabled.
            /// </summary>
            private bool _DeleteOldShipments;
            private bool _SkipOrdersWithTrackingNr;
            private bool _PrintLabels;
            private bool _MarkAsShipped;
            private bool _SetShippingDateToTomorrowAfterEnabled;
            /// <summary>
            /// This value is only paired with the enabled flag above. It is a DateTime, so it reads
            /// as DateTime.MinValue if never set.
            /// </summary>
            private DateTime _SetShippingDateToTomorrowAfterTime;
            /// <summary>
            /// This reference field is null until it is assigned.
            /// </summary>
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
	ShippingConnectorDPDSettings _DpdSettings => default(ShippingConnectorDPDSettings);

	// OPTIONS
	private bool _ShippingListLandscape = false;
	private string _ShippingListPrintername = "";
	private bool _ShippingListAutoPrint = false;

	public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
	{
	}
	public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
	{
	}
	private generalShipmentData MapGeneralShipmentData(Shipment x_Shipment)
	{
		return default(generalShipmentData);
	}
	private productAndServiceData MapProductAndServiceData(Shipment x_Shipment, ElviZa.DPDWebserviceLogin.Login x_Login)
	{
		return default(productAndServiceData);
	}
	private parcel MapParcelData(Shipment x_Shipment, StatusPublisherHelper x_Sph)
	{
		return default(parcel);
	}
	private notification MapNotification(Shipment x_Shipment)
	{
		return default(notification);
	}
	private proactiveNotification[] MapProactiveNotification(Shipment x_Shipment)
	{
		return default(proactiveNotification[]);
	}
	private address MapAddress(Shipment x_Shipment)
	{
		return default(address);
	}
	private address MapSenderAddress()
	{
		return default(address);
	}
	public string CleanZipCode(string x_Text, string x_CountryCode)
	{
		return null;
	}
	private string SavePdfStreamAsFile(byte[] x_Pdf, StatusPublisherHelper x_Sph)
	{
		return null;
	}

	// LOGGING
	private string LogFile => null;
	/// <summary>
	/// Exceptions get their own overload, so an exception is never logged as a plain request or
	/// response object.
	/// </summary>
	private void Log(Exception x_Ex, string x_Description)
	{
	}
	/// <summary>
	/// A string passed as the second argument binds to the (string, string) overload below, not to
	/// this one. Only non-string request or response objects reach this overload.
	/// </summary>
	private void Log(string x_Heading, object x_RequestOrResponse)
	{
	}
	private void Log(string x_Header, string x_Message)
	{
	}

	// COD
	private cod MapCOD(Shipment x_Shipment)
	{
		return default(cod);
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
	private int ConvertToDpdWeight(double x_WeightInKg, int x_DefaultWeightInGramm)
	{
		return 0;
	}
	private void AppendTrackingNumber(ApOrdersEntity x_Order, parcelInformationType[] x_ParcelInformationTypes)
	{
	}
	public ElviZa.DPDWebserviceLogin.LoginServiceClient CreateDpdLoginService()
	{
		return default(ElviZa.DPDWebserviceLogin.LoginServiceClient);
	}
	/// <summary>
	/// The client type name carries the service contract version, so a change of contract means a
	/// different generated client type.
	/// </summary>
	public ShipmentService_3_2Client CreateDpdShipmentService()
	{
		return default(ShipmentService_3_2Client);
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
