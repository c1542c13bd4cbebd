/*
 * Sends shipments to DHL's GKV SOAP web service, deletes them again and checks whether addresses
 * can be coded, using nested serialisable classes for the sender account, the sender address and
 * the product chosen per region. A send run first goes through CheckSender, CheckOrdersToSend and
 * CheckShipmentsForCreateIntlRetoure, which fills the per-run company-info cache, and then
 * CreateWebservice builds one client that all shipments of the run share. For each shipment,
 * ConvertToShipmentOrder composes the order from MapShipmentFeederSystem, MapShipper, MapReceiver,
 * MapShipmentDetails and MapExportDocument. The label URLs in the answer are downloaded, merged
 * when there are several, and optionally printed. Currency rates for customs values are cached per
 * connector instance in _ZollCurrencyRatesToEUR, and requests, answers and errors are appended to
 * one text log file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DHLGkv34;
using ElviZa.Helpers;
using ElviZa.Properties;
using eBay.Service.Core.Soap;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataManipulation;
using Utils.Parser;
using Tools;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;
using static Utils.Web.WebUtils;
using static ElviZa.Helpers.Export;
using static Utils.Dev.DeveloperUtils;

namespace ElviZa.Helpers.Connectors
{
    public partial class ShippingConnectorDhlGkv : ShippingConnectorBase
    {
        /// <summary>
        /// Passes the stored setting to the base connector together with the login action and the
        /// text "DHL". _DhlSettings later reads the sender object back out of this setting on every
        /// access.
        /// </summary>
        public ShippingConnectorDhlGkv(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.DhlIntrashipApi, "DHL")
        {
        }

        /// <summary>
        /// A connector without a stored setting (CheckAddressesAreCodeable's address check).
        /// </summary>
        public ShippingConnectorDhlGkv()
            : this(new ShippingConnectorSetting() { Type = ShippingConnectorType.DhlGkv })
        {
        }

        public partial class DhlGkvSender : SerializeableObject
        {
            /// <summary>
            /// Every field starts with a non-null default. An object made with the parameterless
            /// constructor, as the static CheckAddressesAreCodeable does, can therefore go through
            /// MapShipper, CheckSender and CreateWebservice, which call Trim on these strings.
            /// </summary>
            private string _Username = "";
            /// <summary>
            /// Holds only the encrypted text. The Password property decrypts it on every read, and
            /// CheckSender, CreateWebservice and CreateAuthentication all go through that property.
            /// </summary>
            private string _PasswordEnc = "";
            /// <summary>
            /// GetProductData picks one of these three slots by destination country. All three
            /// start as null, and GetProductData can return that null; CheckAddressesAreCodeable
            /// answers a null with the V01PAK product name.
            /// </summary>
            private DhlGkvProductData _ProductDataNational = null;
            private DhlGkvProductData _ProductDataEurope = null;
            private DhlGkvProductData _ProductDataWorldWide = null;
            /// <summary>
            /// The sender address fields go straight into MapShipper, so the sender street is not
            /// split or cut to length the way receiver streets are. Unless UseSpecificSenderAddress
            /// is set, CheckSender requires Firstname or Lastname, Street, StreetNr, City and
            /// CountryCode to be non-empty.
            /// </summary>
            private string _Company = "";
            private string _Firstname = "";
            private string _Lastname = "";
            /// <summary>
            /// When non-empty, MapShipper puts the contact person into Name1 and the last name into
            /// Name3 instead of using the company.
            /// </summary>
            private string _ContactPerson = "";
            private string _Street = "";
            private string _StreetNr = "";
            private string _Zip = "";
            private string _City = "";
            /// <summary>
            /// Compared with destination codes in three places. GetProductData compares
            /// case-sensitively, while IsInternational and MapExportDocument upper-case both sides
            /// first. A destination "de" against a sender "DE" is therefore not national for the
            /// product choice but national for the export reason.
            /// </summary>
            private string _CountryCode = "";
            private string _Phone = "";
            private string _Fax = "";
            private string _Email = "";
            private string _BankName = "";
            private string _BankAccountOwner = "";
            private string _IBAN = "";
            /// <summary>
            /// Weight in kilograms given to the single-piece shipment that
            /// CheckAddressesAreCodeable validates for each address.
            /// </summary>
            private decimal _DefaultPackageWeight = 1M;
            private string _DhlFreightTerms = "";
            /// <summary>
            /// IsExportDocAvailable returns true when this or ForceExportDeclaration is set.
            /// </summary>
            private bool _RequestExportDoc = true;
            /// <summary>
            /// A positive value switches cash on delivery on in MapShipmentDetails and is added to
            /// the COD sum of the documents; zero or a negative value sends no COD amount. Example:
            /// documents with 20 and 5.50 and a charge of 2 give 27.50.
            /// </summary>
            private decimal _CODAdditionalCharge = 0M;
            /// <summary>
            /// Acts as a floor twice. GetResolvedOrderWeight raises it to at least 0.5 before
            /// comparing, while the bulk-freight branch of MapShipmentDetails uses it unchanged. A
            /// MinWeight of 0.3 therefore floors the ordinary weight at 0.5 but the bulk-freight
            /// weight at 0.3.
            /// </summary>
            private decimal _MinWeight = 0M;
            /// <summary>
            /// Added in MapShipmentDetails whenever it is non-zero, so a negative value lowers the
            /// weight sent. Example: a resolved weight of 2.0 and IncreaseWeight -0.5 give 1.5 kg.
            /// The bulk-freight WeightValue does not include it.
            /// </summary>
            private decimal _IncreaseWeight = 0M;
            /// <summary>
            /// Copied into the bulk-freight options, which MapShipmentDetails builds only for the
            /// Room and value-added-service codes. The default Cargo_Freight_Service code builds
            /// none.
            /// </summary>
            private bool _SeparatCommodityGroupSheet = true;
            private BulkFreightCode _BulkFreightType = BulkFreightCode.Cargo_Freight_Service;
            /// <summary>
            /// MapShipmentDetails sends no insurance for Default and otherwise sends the enum's
            /// numeric value as the insurance amount.
            /// </summary>
            private DhlGkvInsurance _Insurance = DhlGkvInsurance.Default;
            /// <summary>
            /// When set, SendShipmentsInternal sends an extra validateShipment request for the
            /// receiver before each createShipmentOrder. A result that is not valid fails the
            /// shipment with the status text from DHL.
            /// </summary>
            private bool _PrintOnlyIfCodeable = false;
            /// <summary>
            /// SendShipmentsInternal downloads a piece's return label only when this is set and the
            /// answer carries a return label URL.
            /// </summary>
            private bool _RequestReturnLabel = true;
            private string _ReturnLabelAccountNr = "";
            /// <summary>
            /// Any value other than NoCheck makes MapShipmentDetails compute the additional fees
            /// with CalculateAll_MPACheckAverage50Percent, which can abort the shipment. That
            /// method does not tell the non-NoCheck values apart.
            /// </summary>
            private DhlGkvVisualCheckOfAgeType _VisualCheckOfAge = DhlGkvVisualCheckOfAgeType.NoCheck;
            private bool _NoNeighbourDelivery = false;
            private bool _Personally = false;
            private bool _SignedForByRecipient = false;
            private bool _IdentCheck = false;
            private bool _Notification = false;
            private bool _ParcelOutletRouting = false;
            private bool _UsePremiumForIntl = false;
            private bool _UseEconomyForIntl = false;
            private bool _UseClosestDropPointForIntl = false;
            private bool _PostalDeliveryDutyPaid = false;
            private bool _ForceExportDeclaration = false;
            /// <summary>
            /// Prefix placed in front of the shipment's RefCode in the order reference. Example:
            /// RefCode "1234" with the default gives "AS#1234", followed by "_" and the date-time
            /// text from SandDInt, unless the shipment's "SenderReference#" setting replaces that
            /// first part.
            /// </summary>
            private string _MasterReferenceNumber = "AS#";
            private string _UsePremiumOnlyInCountryCodes = "";
            private bool _RequestIntlReturnLabel = true;
            private SerializableDictionary<string, string> _IntlRetoureIdbySenderCountryCode = new SerializableDictionary<string, string>();
            private SerializableDictionary<string, string> _ShipperCustomsRefNumbersByCountryCode = new SerializableDictionary<string, string>();
            /// <summary>
            /// Defaults to true. When set, CheckSender(CompanyInfoEntity, out string) accepts the
            /// sender without checks, and ConvertToShipmentOrder reads the "SenderReference#" and
            /// "ShopInformation#" settings. When false, the "ShopInformationBA#" setting is used
            /// and a "|" follows the prefix.
            /// </summary>
            private bool _UseSpecificSenderAddress = true;
            private string _Endorsement = "";
            /// <summary>
            /// When set, SendShipmentsInternal skips every piece's shipping label URL but still
            /// downloads return labels. A shipment can then end up with only return labels
            /// attached, or with none.
            /// </summary>
            private bool _SkipCreateShippingLabelsAndOnlyCreateReturnLabels = false;
            /// <summary>
            /// MapExportDocument takes the first character of the trimmed text as the export reason
            /// and the text from index 2 on as its description, so the value is expected in the
            /// shape "X description".
            /// </summary>
            private string _ExportTypeOfGoods = "";
            private string _ExportTypeOfGoods_OtherDescr = "";

            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to rebuild the object; the
            /// field initialisers supply all defaults.
            /// </summary>
            public DhlGkvSender()
            {
            }

            /// <summary>
            /// The trimmed length decides whether CreateWebservice and CreateWebservice_Test put
            /// credentials on the client. The untrimmed value is what is sent, both there and in
            /// CreateAuthentication.
            /// </summary>
            public string Username
            {
                get
                {
                    return this._Username;
                }
                set
                {
                    this._Username = value;
                }
            }

            /// <summary>
            /// The serialised form of the password. Assign only already encrypted text here; plain
            /// text belongs in Password, which encrypts on write.
            /// </summary>
            public string PasswordEnc
            {
                get
                {
                    return this._PasswordEnc;
                }
                set
                {
                    this._PasswordEnc = value;
                }
            }

            public DhlGkvProductData ProductDataNational
            {
                get
                {
                    return this._ProductDataNational;
                }
                set
                {
                    this._ProductDataNational = value;
                }
            }

            public DhlGkvProductData ProductDataEurope
            {
                get
                {
                    return this._ProductDataEurope;
                }
                set
                {
                    this._ProductDataEurope = value;
                }
            }

            public DhlGkvProductData ProductDataWorldWide
            {
                get
                {
                    return this._ProductDataWorldWide;
                }
                set
                {
                    this._ProductDataWorldWide = value;
                }
            }

            public string Company
            {
                get
                {
                    return this._Company;
                }
                set
                {
                    this._Company = value;
                }
            }

            public string Firstname
            {
                get
                {
                    return this._Firstname;
                }
                set
                {
                    this._Firstname = value;
                }
            }

            public string Lastname
            {
                get
                {
                    return this._Lastname;
                }
                set
                {
                    this._Lastname = value;
                }
            }

            public string ContactPerson
            {
                get
                {
                    return this._ContactPerson;
                }
                set
                {
                    this._ContactPerson = value;
                }
            }

            public string Street
            {
                get
                {
                    return this._Street;
                }
                set
                {
                    this._Street = value;
                }
            }

            public string StreetNr
            {
                get
                {
                    return this._StreetNr;
                }
                set
                {
                    this._StreetNr = value;
                }
            }

            public string Zip
            {
                get
                {
                    return this._Zip;
                }
                set
                {
                    this._Zip = value;
                }
            }

            public string City
            {
                get
                {
                    return this._City;
                }
                set
                {
                    this._City = value;
                }
            }

            public string CountryCode
            {
                get
                {
                    return this._CountryCode;
                }
                set
                {
                    this._CountryCode = value;
                }
            }

            public string Phone
            {
                get
                {
                    return this._Phone;
                }
                set
                {
                    this._Phone = value;
                }
            }

            public string Fax
            {
                get
                {
                    return this._Fax;
                }
                set
                {
                    this._Fax = value;
                }
            }

            public string Email
            {
                get
                {
                    return this._Email;
                }
                set
                {
                    this._Email = value;
                }
            }

            public string BankName
            {
                get
                {
                    return this._BankName;
                }
                set
                {
                    this._BankName = value;
                }
            }

            public string BankAccountOwner
            {
                get
                {
                    return this._BankAccountOwner;
                }
                set
                {
                    this._BankAccountOwner = value;
                }
            }

            public string IBAN
            {
                get
                {
                    return this._IBAN;
                }
                set
                {
                    this._IBAN = value;
                }
            }

            public Decimal DefaultPackageWeight
            {
                get
                {
                    return this._DefaultPackageWeight;
                }
                set
                {
                    this._DefaultPackageWeight = value;
                }
            }

            public string DhlFreightTerms
            {
                get
                {
                    return this._DhlFreightTerms;
                }
                set
                {
                    this._DhlFreightTerms = value;
                }
            }

            public bool RequestExportDoc
            {
                get
                {
                    return this._RequestExportDoc;
                }
                set
                {
                    this._RequestExportDoc = value;
                }
            }

            public Decimal CODAdditionalCharge
            {
                get
                {
                    return this._CODAdditionalCharge;
                }
                set
                {
                    this._CODAdditionalCharge = value;
                }
            }

            public Decimal MinWeight
            {
                get
                {
                    return this._MinWeight;
                }
                set
                {
                    this._MinWeight = value;
                }
            }

            public Decimal IncreaseWeight
            {
                get
                {
                    return this._IncreaseWeight;
                }
                set
                {
                    this._IncreaseWeight = value;
                }
            }

            public bool SeparatCommodityGroupSheet
            {
                get
                {
                    return this._SeparatCommodityGroupSheet;
                }
                set
                {
                    this._SeparatCommodityGroupSheet = value;
                }
            }

            public BulkFreightCode BulkFreightType
            {
                get
                {
                    return this._BulkFreightType;
                }
                set
                {
                    this._BulkFreightType = value;
                }
            }

            public DhlGkvInsurance Insurance
            {
                get
                {
                    return this._Insurance;
                }
                set
                {
                    this._Insurance = value;
                }
            }

            public bool PrintOnlyIfCodeable
            {
                get
                {
                    return this._PrintOnlyIfCodeable;
                }
                set
                {
                    this._PrintOnlyIfCodeable = value;
                }
            }

            public bool RequestReturnLabel
            {
                get
                {
                    return this._RequestReturnLabel;
                }
                set
                {
                    this._RequestReturnLabel = value;
                }
            }

            public string ReturnLabelAccountNr
            {
                get
                {
                    return this._ReturnLabelAccountNr;
                }
                set
                {
                    this._ReturnLabelAccountNr = value;
                }
            }

            public DhlGkvVisualCheckOfAgeType VisualCheckOfAge
            {
                get
                {
                    return this._VisualCheckOfAge;
                }
                set
                {
                    this._VisualCheckOfAge = value;
                }
            }

            public bool NoNeighbourDelivery
            {
                get
                {
                    return this._NoNeighbourDelivery;
                }
                set
                {
                    this._NoNeighbourDelivery = value;
                }
            }

            public bool Personally
            {
                get
                {
                    return this._Personally;
                }
                set
                {
                    this._Personally = value;
                }
            }

            public bool SignedForByRecipient
            {
                get
                {
                    return this._SignedForByRecipient;
                }
                set
                {
                    this._SignedForByRecipient = value;
                }
            }

            public bool IdentCheck
            {
                get
                {
                    return this._IdentCheck;
                }
                set
                {
                    this._IdentCheck = value;
                }
            }

            public bool Notification
            {
                get
                {
                    return this._Notification;
                }
                set
                {
                    this._Notification = value;
                }
            }

            public bool ParcelOutletRouting
            {
                get
                {
                    return this._ParcelOutletRouting;
                }
                set
                {
                    this._ParcelOutletRouting = value;
                }
            }

            public bool UsePremiumForIntl
            {
                get
                {
                    return this._UsePremiumForIntl;
                }
                set
                {
                    this._UsePremiumForIntl = value;
                }
            }

            public bool UseEconomyForIntl
            {
                get
                {
                    return this._UseEconomyForIntl;
                }
                set
                {
                    this._UseEconomyForIntl = value;
                }
            }

            public bool UseClosestDropPointForIntl
            {
                get
                {
                    return this._UseClosestDropPointForIntl;
                }
                set
                {
                    this._UseClosestDropPointForIntl = value;
                }
            }

            public bool PostalDeliveryDutyPaid
            {
                get
                {
                    return this._PostalDeliveryDutyPaid;
                }
                set
                {
                    this._PostalDeliveryDutyPaid = value;
                }
            }

            public bool ForceExportDeclaration
            {
                get
                {
                    return this._ForceExportDeclaration;
                }
                set
                {
                    this._ForceExportDeclaration = value;
                }
            }

            public string MasterReferenceNumber
            {
                get
                {
                    return this._MasterReferenceNumber;
                }
                set
                {
                    this._MasterReferenceNumber = value;
                }
            }

            public string UsePremiumOnlyInCountryCodes
            {
                get
                {
                    return this._UsePremiumOnlyInCountryCodes;
                }
                set
                {
                    this._UsePremiumOnlyInCountryCodes = value;
                }
            }

            public bool RequestIntlReturnLabel
            {
                get
                {
                    return this._RequestIntlReturnLabel;
                }
                set
                {
                    this._RequestIntlReturnLabel = value;
                }
            }

            public SerializableDictionary<string, string> IntlRetoureIdbySenderCountryCode
            {
                get
                {
                    return this._IntlRetoureIdbySenderCountryCode;
                }
                set
                {
                    this._IntlRetoureIdbySenderCountryCode = value;
                }
            }

            public SerializableDictionary<string, string> ShipperCustomsRefNumbersByCountryCode
            {
                get
                {
                    return this._ShipperCustomsRefNumbersByCountryCode;
                }
                set
                {
                    this._ShipperCustomsRefNumbersByCountryCode = value;
                }
            }

            public bool UseSpecificSenderAddress
            {
                get
                {
                    return this._UseSpecificSenderAddress;
                }
                set
                {
                    this._UseSpecificSenderAddress = value;
                }
            }

            public string Endorsement
            {
                get
                {
                    return this._Endorsement;
                }
                set
                {
                    this._Endorsement = value;
                }
            }

            public bool SkipCreateShippingLabelsAndOnlyCreateReturnLabels
            {
                get
                {
                    return this._SkipCreateShippingLabelsAndOnlyCreateReturnLabels;
                }
                set
                {
                    this._SkipCreateShippingLabelsAndOnlyCreateReturnLabels = value;
                }
            }

            public string ExportTypeOfGoods
            {
                get
                {
                    return this._ExportTypeOfGoods;
                }
                set
                {
                    this._ExportTypeOfGoods = value;
                }
            }

            public string ExportTypeOfGoods_OtherDescr
            {
                get
                {
                    return this._ExportTypeOfGoods_OtherDescr;
                }
                set
                {
                    this._ExportTypeOfGoods_OtherDescr = value;
                }
            }

            /// <summary>
            /// Excluded from XML so that only the encrypted form is ever serialised; kept encrypted
            /// as the other settings keep passwords (Utils.Strings.PwEncrypt / PwDecrypt).
            /// </summary>
            [XmlIgnore]
            public string Password
            {
                // Decrypts on each read, so no plain-text copy is kept that could go stale after
                // PasswordEnc changes.
                get
                {
                    return Utils.Strings.PwDecrypt(this._PasswordEnc);
                }
                // Stores only the encrypted result, in the field that gets serialised.
                set
                {
                    this._PasswordEnc = Utils.Strings.PwEncrypt(value);
                }
            }

            /// <summary>
            /// Returns the product slot for a destination. Example with sender "DE": "DE" or ""
            /// gives ProductDataNational. A code whose lower-cased country name appears in
            /// Resources.EUCountriesList_EN gives ProductDataEurope when that slot is set. Any
            /// other code, or a failed name lookup, gives ProductDataWorldWide.
            /// </summary>
            public DhlGkvProductData GetProductData(string x_ShippingCountryCode)
            {
                // An empty destination, or one equal to the sender's country, counts as national.
                // Note that the match is case-sensitive here.
                if (x_ShippingCountryCode == "" || x_ShippingCountryCode == this.CountryCode)
                    return this.ProductDataNational;
                try
                {
                    // Any failure in the country-name lookup is swallowed, so the shipment falls
                    // back to the worldwide product. A null European product also falls through to
                    // worldwide.
                    if (this.ProductDataEurope != null && ListTools.IsMember(GetCountryNameByISOCode(x_ShippingCountryCode).ToLower(), Resources.EUCountriesList_EN))
                        return this.ProductDataEurope;
                }
                catch
                {
                }
                // May return null if no worldwide product was configured.
                return this.ProductDataWorldWide;
            }
        }

        public partial class DhlGkvProductData : SerializeableObject
        {
            /// <summary>
            /// The product is kept as enum name text, which ConvertToShipmentOrder sends as
            /// GlobalProductCode; the default matches DhlProductType.V01PAK.
            /// </summary>
            private string _Type = "V01PAK";
            private string _AccountNr = "";
            /// <summary>
            /// The DDU default applies to objects built by the parameterless constructor, including
            /// deserialised ones that lack this element. The other constructor defaults to None
            /// instead.
            /// </summary>
            private DhlTermsOfTrade _TermsOfTrade = DhlTermsOfTrade.DDU;

            /// <summary>
            /// Needed for XML deserialisation.
            /// </summary>
            public DhlGkvProductData()
            {
            }

            /// <summary>
            /// Type holds the enum name as text, for example DhlProductType.V01PAK gives "V01PAK".
            /// </summary>
            public DhlGkvProductData(ShippingConnectorDhlGkv.DhlProductType x_Type, string x_AccountNr, DhlTermsOfTrade x_TermsOfTrade = DhlTermsOfTrade.None)
            {
                this.Type = x_Type.ToString();
                this.AccountNr = x_AccountNr;
                this.TermsOfTrade = x_TermsOfTrade;
            }

            public string Type
            {
                get
                {
                    return this._Type;
                }
                set
                {
                    this._Type = value;
                }
            }

            public string AccountNr
            {
                get
                {
                    return this._AccountNr;
                }
                set
                {
                    this._AccountNr = value;
                }
            }

            public DhlTermsOfTrade TermsOfTrade
            {
                get
                {
                    return this._TermsOfTrade;
                }
                set
                {
                    this._TermsOfTrade = value;
                }
            }
        }

        /// <summary>
        /// One label of a shipment: the address DHL answered with and the local temp file that
        /// WebClient writes it to. SendShipmentsInternal creates these with the caption "DHL" or
        /// "Retoure" and merges their local files when a shipment has several.
        /// </summary>
        public class DhlGkvLabel
        {
            private string _Caption = "";
            private string _FileNameShortName = "";
            private string _Url = "";
            private string _LocalLabelPath = "";

            public DhlGkvLabel()
            {
            }

            /// <summary>
            /// LocalLabelPath defaults to empty text. SendShipmentsInternal always supplies a path,
            /// because the download writes there.
            /// </summary>
            public DhlGkvLabel(string x_Caption, string x_FileNameShortName, string x_Url, string x_LocalLabelPath = "")
            {
                this.Caption = x_Caption;
                this.FileNameShortName = x_FileNameShortName;
                this.Url = x_Url;
                this.LocalLabelPath = x_LocalLabelPath;
            }

            public string Caption
            {
                get
                {
                    return this._Caption;
                }
                set
                {
                    this._Caption = value;
                }
            }

            public string FileNameShortName
            {
                get
                {
                    return this._FileNameShortName;
                }
                set
                {
                    this._FileNameShortName = value;
                }
            }

            public string Url
            {
                get
                {
                    return this._Url;
                }
                set
                {
                    this._Url = value;
                }
            }

            public string LocalLabelPath
            {
                get
                {
                    return this._LocalLabelPath;
                }
                set
                {
                    this._LocalLabelPath = value;
                }
            }
        }

        /// <summary>
        /// The numbers are the insurance amounts themselves. MapShipmentDetails casts the value to
        /// decimal, so InsuranceValue25000 sends 25000.
        /// </summary>
        public enum DhlGkvInsurance
        {
            Default = 0,
            InsuranceValue2500 = 2500,
            InsuranceValue25000 = 25000,
        }

        /// <summary>
        /// MapShipmentDetails only tells NoCheck apart from the other values.
        /// </summary>
        public enum DhlGkvVisualCheckOfAgeType
        {
            NoCheck = 0,
            UseOrderMaxFSKAge = 1,
            FSK16 = 2,
            FSK18 = 3,
        }

        /// <summary>
        /// ToString of these names becomes the product code text; the code here never sends the
        /// numeric values.
        /// </summary>
        public enum DhlProductType
        {
            V01PAK = 0,
            V53WPAK = 1,
            V54EPAK = 2,
            V06TG = 3,
            V06WZ = 4,
            V86PARCEL = 5,
            V87PARCEL = 6,
            V82PARCEL = 7,
            V01PRIO = 8,
            V55PAK = 9,
            V06PAK = 10,
            V62WP = 11,
            V66WPI = 12,
            V62KP = 13,
        }

        /// <summary>
        /// Stored on each product and in shipment settings. MapExportDocument converts the value
        /// into the web service's terms code type before sending.
        /// </summary>
        public enum DhlTermsOfTrade
        {
            None = 0,
            DDP = 1,
            DXV = 2,
            DDU = 3,
            DDX = 4,
            DAP = 5,
            CPT = 6,
        }

        /// <summary>
        /// Switches for a send run, serialised in the same way as the sender object.
        /// </summary>
        public class DhlGkvOptions : SerializeableObject
        {
            private bool _DeleteOldShipmentsFromIntraship = false;
            private bool _SkipOrdersWithTrackingNr = true;
            private bool _PrintLabels = true;
            private bool _MarkAsShipped = true;
            private bool _SetShippingDateToTomorrowAfterEnabled = false;
            /// <summary>
            /// Starts at the moment the object is created, so a new object's cutoff equals the time
            /// of day of its creation until it is set.
            /// </summary>
            private DateTime _SetShippingDateToTomorrowAfterTime = DateTime.Now;
            private PrintSettings _PrinterSettingCurrentMachine = null;

            public DhlGkvOptions()
            {
            }

            public bool DeleteOldShipmentsFromIntraship
            {
                get
                {
                    return this._DeleteOldShipmentsFromIntraship;
                }
                set
                {
                    this._DeleteOldShipmentsFromIntraship = value;
                }
            }

            public bool SkipOrdersWithTrackingNr
            {
                get
                {
                    return this._SkipOrdersWithTrackingNr;
                }
                set
                {
                    this._SkipOrdersWithTrackingNr = value;
                }
            }

            public bool PrintLabels
            {
                get
                {
                    return this._PrintLabels;
                }
                set
                {
                    this._PrintLabels = value;
                }
            }

            public bool MarkAsShipped
            {
                get
                {
                    return this._MarkAsShipped;
                }
                set
                {
                    this._MarkAsShipped = value;
                }
            }

            public bool SetShippingDateToTomorrowAfterEnabled
            {
                get
                {
                    return this._SetShippingDateToTomorrowAfterEnabled;
                }
                set
                {
                    this._SetShippingDateToTomorrowAfterEnabled = value;
                }
            }

            public DateTime SetShippingDateToTomorrowAfterTime
            {
                get
                {
                    return this._SetShippingDateToTomorrowAfterTime;
                }
                set
                {
                    this._SetShippingDateToTomorrowAfterTime = value;
                }
            }

            public PrintSettings PrinterSettingCurrentMachine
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
        /// Filled by CheckShipmentsForCreateIntlRetoure and read by SendShipmentsInternal, keyed by
        /// user database ID. It is cleared at the start of each check run, so it holds only the
        /// entries of the current run. A missing key gives a null company info for
        /// ConvertToShipmentOrder.
        /// </summary>
        private Dictionary<int, CompanyInfoEntity> _CompanyInfoByUserDbIDs = new Dictionary<int, CompanyInfoEntity>();
        /// <summary>
        /// Null until the first non-EUR lookup. After that it lives as long as the connector
        /// instance, so one instance reuses a rate for all later shipments in the same currency.
        /// </summary>
        private Dictionary<CurrencyCodeType, Decimal> _ZollCurrencyRatesToEUR = null;

        /// <summary>
        /// Sends each shipment as its own createShipmentOrder request over one shared client. The
        /// steps before the loop must stay in this order: sender check, removal of already-tracked
        /// shipments, then the retoure and company-info setup that fills the cache the loop reads.
        /// Each shipment handled in the loop ends with Success set and either labels or an error
        /// text, and one failure does not stop the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SendShipmentsInternal(
          List<Shipment> x_Shipments,
          ShippingConnectorOptions x_GeneralOptions,
          CancelableObject x_CancelObj,
          StatusPublisherHelper x_Sph)
        {
            // A failed sender check returns before any shipment is touched, so none of them gets
            // Success or an error text; only the log entry and the warning from CheckSender report
            // it.
            if (!this.CheckSender(x_Sph))
                return;
            // The checks below drop shipments that already carry a tracking number and set the
            // retoure type; the caller's list stays as it is.
            List<Shipment> shipmentsToSend = x_Shipments.ToList();
            // Works on the copy, so a shipment dropped here keeps whatever state it had in the
            // caller's list.
            this.CheckOrdersToSend(shipmentsToSend, x_Sph);
            this.CheckShipmentsForCreateIntlRetoure(shipmentsToSend, x_Sph);
            // Built once and reused for every createShipmentOrder call of the run; the codeable
            // check inside the loop builds its own client.
            GKV3XAPIServicePortTypeClient service = this.CreateWebservice();
            if (service == null)
            {
                foreach (Shipment shipment in shipmentsToSend)
                {
                    shipment.Success = false;
                    // Every shipment still in the copy gets the same error, and the error handler
                    // receives the whole list at once.
                    shipment.AssignError("DHL: no connection to the DHL web service.");
                }
                this.HandleShipmentBasedError("DHL: no connection to the DHL web service.", shipmentsToSend, x_Sph);
                return;
            }
            // One timestamp for the whole run. Together with the running counter, it keeps every
            // single-label file name of the run distinct.
            DateTime sendStart = DateTime.Now;
            // Counts labels across all shipments of the run. Example: a first shipment with a
            // label and a return label uses 1 and 2, and the next shipment's first label gets 3.
            int labelPDFNameCounter = 0;
            foreach (Shipment shipment in shipmentsToSend)
            {
                // Cancellation is checked only between shipments. The shipment in progress is
                // finished, and the remaining ones are left without Success or an error.
                if (x_CancelObj.IsCanceled())
                    break;
                try
                {
                    // With "print only if codeable" a receiver DHL does not accept gets no label.
                    if (this._DhlSettings.PrintOnlyIfCodeable && shipment.ShippingAddress != null)
                    {
                        AddressCollection receiver = new AddressCollection();
                        receiver.Add(shipment.ShippingAddress);
                        // CheckAddressesAreCodeable turns its own failures into results that are
                        // not valid, so a validation call that fails also blocks the label. An
                        // empty result list gives null here, and the shipment goes ahead.
                        AddressValidationResult check = this.CheckAddressesAreCodeable(this._DhlSettings, receiver).FirstOrDefault();
                        if (check != null && !check.IsValid)
                            throw new Exception(check.StatusText);
                    }
                    CompanyInfoEntity companyInfo;
                    // TryGetValue leaves companyInfo null when the cache has no entry for this
                    // user database ID.
                    this._CompanyInfoByUserDbIDs.TryGetValue(shipment.DbUserID, out companyInfo);
                    // One order per request, so each shipment gets its own answer and its own
                    // status.
                    CreateShipmentOrderRequest request = new CreateShipmentOrderRequest()
                    {
                        Version = this.CreateVersion(),
                        Order = new ShipmentOrderType[1] { this.ConvertToShipmentOrder(shipment, companyInfo) },
                        Signature = new CreateShipmentOrderRequestSignature() { Timestamp = DateTime.Now }
                    };
                    // The request is logged before the call, so it is on record even when the call
                    // throws.
                    this.Log(request);
                    CreateShipmentOrderResponse response = service.createShipmentOrder(this.CreateAuthentication(), request);
                    this.Log(response);
                    // Status code 0 is the only success, for the request and for the label.
                    if (response == null || response.Status == null)
                        throw new Exception("DHL: no answer from the DHL web service.");
                    // The null-conditional access sends a missing CreationState into the error
                    // branch below instead of throwing there.
                    CreateShipmentOrderResponseCreationStateLabelData labelData = response.CreationState?.LabelData;
                    // Example: an overall status of 0 with a non-zero label status still fails,
                    // and so does status 0 everywhere with a blank shipment number.
                    if (response.Status.statusCode != 0 || labelData == null || (labelData.Status != null && labelData.Status.statusCode != 0) || string.IsNullOrWhiteSpace(labelData.shipmentNumber))
                    {
                        List<string> messages = new List<string>() { response.Status.statusText };
                        if (labelData?.Status != null)
                            messages.AddRange(labelData.Status.statusMessage ?? new string[0]);
                        messages.AddRange(response.Status.statusMessage ?? new string[0]);
                        // The texts are joined with spaces after blanks and duplicates are
                        // dropped. Example: "Error", "", "Zip wrong", "Error" give "DHL: Error Zip
                        // wrong".
                        throw new Exception("DHL: " + string.Join(" ", messages.Where(z => !string.IsNullOrWhiteSpace(z)).Distinct()));
                    }
                    // The shipment number is stored before any label is downloaded. A later
                    // download or merge failure therefore leaves the number on a shipment that the
                    // catch then marks as failed.
                    shipment.AssignShipmentData(this.Settings.ID, labelData.shipmentNumber, this.CarrierName, ShippingConnectorType.DhlGkv.ToString());
                    // Each piece's label (and return label, when one was asked for) is fetched from the
                    // address DHL answers with; several labels of one shipment are merged into one file.
                    List<DhlGkvLabel> labels = new List<DhlGkvLabel>();
                    // The pieces of all piece-information entries are flattened into one sequence.
                    // Entries without a piece array are skipped, and a missing pieceInformation
                    // counts as no pieces.
                    foreach (CreateShipmentOrderResponseCreationStateLabelDatapieceInformationpiece piece in (labelData.pieceInformation ?? new CreateShipmentOrderResponseCreationStateLabelDatapieceInformation[0]).Where(z => z.piece != null).SelectMany(z => z.piece))
                    {
                        if (!this._DhlSettings.SkipCreateShippingLabelsAndOnlyCreateReturnLabels && !string.IsNullOrWhiteSpace(piece.labelUrl))
                            labels.Add(new DhlGkvLabel("DHL", "dhl_label", piece.labelUrl, this.GetSingleLabelTempFilePath(sendStart, "dhl_label", shipment.RefCode, ++labelPDFNameCounter)));
                        if (this._DhlSettings.RequestReturnLabel && !string.IsNullOrWhiteSpace(piece.returnLabelUrl))
                            labels.Add(new DhlGkvLabel("Retoure", "return_label", piece.returnLabelUrl, this.GetSingleLabelTempFilePath(sendStart, "return_label", shipment.RefCode, ++labelPDFNameCounter)));
                    }
                    // Downloads run one after another. The first failing download throws to the
                    // catch, and files already written stay in the temp folder.
                    using (System.Net.WebClient webClient = new System.Net.WebClient())
                    {
                        foreach (DhlGkvLabel label in labels)
                            webClient.DownloadFile(label.Url, label.LocalLabelPath);
                    }
                    // A shipment with no label at all is still marked successful without a label
                    // path. This happens, for example, when only return labels are wanted and DHL
                    // sent no return label URL.
                    if (labels.Count == 1)
                    {
                        shipment.AssignShippingLabel(labels[0].LocalLabelPath);
                    }
                    else if (labels.Count > 1)
                    {
                        // Named from the current time with milliseconds rather than from
                        // sendStart, so merges for different shipments in one run get different
                        // names unless they fall into the same millisecond.
                        string mergedFilePath = this.GetMergedFilePath(DateTime.Now);
                        PdfHelper.MergePdfFiles(mergedFilePath, labels.Select(z => z.LocalLabelPath).ToArray());
                        shipment.AssignShippingLabel(mergedFilePath);
                    }
                    // Runs only after every label step has succeeded.
                    shipment.ClearShippingErrors("DHL");
                    shipment.Success = true;
                    if (this.Settings.MarkAsShipped)
                    {
                        // A non-default override from the general options wins over the current
                        // time, and the cutoff rule below applies to either. Example: a cutoff of
                        // 14:00 and a time of 15:30 give the next day at 00:00, since Date drops
                        // the time.
                        DateTime shippingDate = x_GeneralOptions.OverrideASOrderShippingDate != default(DateTime) ? x_GeneralOptions.OverrideASOrderShippingDate : DateTime.Now;
                        if (this.Settings.SetShippingDateToTomorrowAfterEnabled && shippingDate.TimeOfDay > this.Settings.SetShippingDateToTomorrowAfterTime.TimeOfDay)
                            shippingDate = shippingDate.Date.AddDays(1);
                        shipment.MarkAsShipped(shippingDate);
                    }
                    // Printing needs all three conditions: the general print option, the
                    // shipment's own print setting and a label path. A successful shipment without
                    // labels is therefore never printed.
                    if (x_GeneralOptions.PrintShippingLabel && this.ShouldPrintIntraShipLabel(shipment) && !string.IsNullOrEmpty(shipment.ShippingLabelPath))
                        PdfHelper.PrintPdfFile(shipment.ShippingLabelPath, this.Settings.PrinterSettingCurrentMachine);
                }
                catch (Exception ex)
                {
                    // Logs with the order reference, records the error on this shipment only, and
                    // continues with the next one.
                    this.Log(ex, Resources.LogMessageDhl_OrderRef + shipment.RefCode);
                    shipment.Success = false;
                    shipment.AssignError(ex.Message);
                    this.HandleShipmentBasedError(ex.Message, shipment, x_Sph);
                }
            }
        }

        /// <summary>
        /// Used only when a shipment has more than one label; it writes into the same temp
        /// subfolder as the single labels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetMergedFilePath(DateTime x_DateTime)
        {
            // Example name: 20240101_120000_123_DHLGkv_temp plus the label extension. Including
            // milliseconds keeps merged files from colliding within one second.
            return TempDirSubDir(Resources.BaseDirSubPath_DHLGkvPDFs_FileDel24hModDtmFirst) + "/" + x_DateTime.ToString("yyyyMMdd_HHmmss_fff") + "_" + ShippingConnectorType.DhlGkv.ToString() + "_temp." + Resources.LabelFileExtPDF;
        }

        /// <summary>
        /// Builds the temp path for one downloaded label. Example: RefCode "A-12", key "dhl_label"
        /// and counter 3 give the digits "12" and the key "dhl", which has no digits. The result is
        /// the timestamp, "_0003_DhlGkv_temp" and the label extension, and every key this connector
        /// passes ends up in that generic form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSingleLabelTempFilePath(
          DateTime x_DateTime,
          string x_Key,
          string x_ShipmentRefCode,
          int x_LabelPDFNameCounter)
        {
            // Example: counter 7 at 12:00:00 gives "..._120000_0007". The counter is padded to
            // four digits, and larger values simply print longer.
            string str1 = x_DateTime.ToString("yyyyMMdd_HHmmss") + "_" + string.Format("{0:0000}", x_LabelPDFNameCounter);
            // Keeps only the digits of the reference code, so "A-12" becomes "12" and a code
            // without digits becomes empty.
            string str2 = NumberTools.FilterDigits(x_ShipmentRefCode);
            string str3 = x_Key;
            // Keys with these prefixes are replaced by plain words that contain no digits, so the
            // digit filter below yields an empty string for them and the generic temp name is
            // used.
            if (str3.ToString().ToLower().StartsWith("shipper_label"))
                str3 = "shipper";
            if (str3.ToString().ToLower().StartsWith("dhl_label"))
                str3 = "dhl";
            if (str3.ToString().ToLower().StartsWith("return_label"))
                str3 = "return";
            if (str3.ToString().ToLower().StartsWith("retoure_"))
                str3 = "retoure";
            string str4 = NumberTools.FilterDigits(str3);
            // Without digits in both the reference code and the key, the file name falls back to
            // the timestamp and counter alone.
            if (str2 == "" || str4 == "")
                return TempDirSubDir(Resources.BaseDirSubPath_DHLGkvPDFs_FileDel24hModDtmFirst) + "/" + str1 + "_" + ShippingConnectorType.DhlGkv.ToString() + "_temp." + Resources.LabelFileExtPDF;
            return TempDirSubDir(Resources.BaseDirSubPath_DHLGkvPDFs_FileDel24hModDtmFirst) + "/" + str1 + "_" + ShippingConnectorType.DhlGkv.ToString() + "_" + str2 + "_TN_" + str4 + "." + Resources.LabelFileExtPDF;
        }

        /// <summary>
        /// Deletes each existing shipment with its own deleteShipmentOrder request. Unlike sending,
        /// a missing client is reported per shipment inside the loop, so every shipment gets the
        /// same error text. Cancellation stops before the next shipment and leaves the rest
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
            GKV3XAPIServicePortTypeClient service = this.CreateWebservice();
            foreach (ExistingShipment shipment in x_Shipments)
            {
                if (x_CancelObj.IsCanceled())
                    break;
                try
                {
                    if (service == null)
                        throw new Exception("DHL: no connection to the DHL web service.");
                    // Asks for exactly one shipment number per request.
                    DeleteShipmentOrderRequest request = new DeleteShipmentOrderRequest()
                    {
                        Version = this.CreateVersion(),
                        shipmentNumber = new string[1] { shipment.ShipmentID }
                    };
                    DeleteShipmentOrderResponse response = service.deleteShipmentOrder(this.CreateAuthentication(), request);
                    // The shipment's own deletion state decides; without one the answer's status does.
                    CreateShipmentOrderResponseStatus status = response?.DeletionState?.FirstOrDefault(z => z.shipmentNumber == shipment.ShipmentID)?.Status ?? response?.Status;
                    if (status == null)
                        throw new Exception("DHL: no answer from the DHL web service.");
                    if (status.statusCode != 0)
                        throw new Exception("DHL: " + string.Join(" ", new string[1] { status.statusText }.Concat(status.statusMessage ?? new string[0]).Where(z => !string.IsNullOrWhiteSpace(z)).Distinct()));
                    // Success means the status code that applies to this shipment was 0.
                    shipment.Success = true;
                }
                catch (Exception ex)
                {
                    // The log entry uses DocumentNr and the error text goes to the shipment's
                    // ErrorText; nothing is published to a status helper here.
                    this.Log(ex, Resources.LogMessageDhl_OrderRef + shipment.DocumentNr);
                    shipment.Success = false;
                    shipment.ErrorText = ex.Message;
                }
            }
        }

        /// <summary>
        /// All Log overloads append to this one file in the general temp subfolder. Each call opens
        /// and closes the file, so no handle is held between calls.
        /// </summary>
        private string LogFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Path.Combine(TempDirSubDir(Resources.BaseDirSubPath_General), "_ErrorLog_DHL_Wizard6.txt");
            }
        }

        /// <summary>
        /// Unlike the create-request logger, this one writes every order in the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Log(ValidateShipmentOrderRequest x_Request)
        {
            try
            {
                // Each log call appends one block and swallows every error, including a null
                // request or response, so logging never interrupts shipping.
                using (StreamWriter text = File.AppendText(this.LogFile))
                {
                    string log = "";
                    log += "Validate: " + DateTime.Now + "\r\n";
                    log += "Request.Version: " + JsonConvert.SerializeObject(x_Request.Version) + "\r\n";
                    foreach (ShipmentOrderType order in x_Request.Order)
                    {
                        log += "Order.ShipmentOrder.ReferenceNumber: " + order.ReferenceNumber + "\r\n";
                        log += "Order.ShipmentOrder.ShipmentDetails: " + JsonConvert.SerializeObject(order.ShipmentDetails) + "\r\n";
                        log += "Order.ShipmentOrder.Shipper: " + JsonConvert.SerializeObject(order.Shipper) + "\r\n";
                        log += "Order.ShipmentOrder.Receiver: " + JsonConvert.SerializeObject(order.Receiver) + "\r\n";
                        log += "Order.ShipmentOrder.ReturnReceiver: " + JsonConvert.SerializeObject(order.ReturnReceiver) + "\r\n";
                        log += "Order.ShipmentOrder.ExportDocument: " + JsonConvert.SerializeObject(order.ExportDocument) + "\r\n";
                        if (order.ECommerceOptions != null)
                            log += "Order.ShipmentOrder.ECommerceOptions.Shop: " + JsonConvert.SerializeObject(order.ECommerceOptions.Shop) + "\r\n";
                        // Only pieces whose Item is a ShipmentItemType array are listed; other
                        // item types leave out the piece line.
                        ShipmentItemType[] items = order.Piece?.Item as ShipmentItemType[];
                        if (items != null && items.Any())
                        {
                            List<string> itemInfos = new List<string>();
                            foreach (ShipmentItemType shipmentItemType in items)
                                itemInfos.Add("Item_" + shipmentItemType.ItemID + ":" + shipmentItemType.Weight.Value + shipmentItemType.Weight.UOM);
                            log += "Order.ShipmentOrder.Piece: " + string.Join(", ", itemInfos) + "\r\n";
                        }
                        log += "Order.SalesOrderID: " + order.SalesOrderID + "\r\n";
                    }
                    DateTime timestamp = x_Request.Signature.Timestamp;
                    // Timestamps are written as "yyyy-MM-dd HH:mm:ss", then ":" and three
                    // millisecond digits, so a time ends like "12:00:05:007".
                    log += "Request.Signature.Timestamp: " + timestamp.ToString("yyyy-MM-dd HH:mm:ss") + ":" + timestamp.Millisecond.ToString("000") + "\r\n";
                    text.WriteLine(log);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs the status and signature time of the validation answer. A missing status or
        /// signature throws inside the try, and the block is not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Log(ValidateShipmentResponse x_Response)
        {
            try
            {
                using (StreamWriter text = File.AppendText(this.LogFile))
                {
                    string log = "";
                    log += "Response: " + DateTime.Now + "\r\n";
                    // The status code is written as a number.
                    log += "Status.statusCode: " + ((int)x_Response.Status.statusCode).ToString() + "\r\n";
                    log += "Status.statusText: " + x_Response.Status.statusText + "\r\n";
                    log += "Status.statusMessage: " + string.Join(", ", x_Response.Status.statusMessage) + "\r\n";
                    DateTime timestamp = x_Response.Signature.Timestamp;
                    log += "Signature.Timestamp: " + timestamp.ToString("yyyy-MM-dd HH:mm:ss") + ":" + timestamp.Millisecond.ToString("000") + "\r\n";
                    text.WriteLine(log);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs the create answer with the first piece's label addresses, and ends the block with a
        /// separator line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Log(CreateShipmentOrderResponse x_Response)
        {
            try
            {
                using (StreamWriter text = File.AppendText(this.LogFile))
                {
                    string log = "";
                    log += "Response: " + DateTime.Now + "\r\n";
                    log += "Status.statusCode: " + ((int)x_Response.Status.statusCode).ToString() + "\r\n";
                    log += "Status.statusText: " + x_Response.Status.statusText + "\r\n";
                    log += "Status.statusMessage: " + string.Join(", ", x_Response.Status.statusMessage) + "\r\n";
                    log += "CreationState.SequenceNumber: " + x_Response.CreationState.SequenceNumber + "\r\n";
                    log += "CreationState.sstatuscode: " + ((int)x_Response.CreationState.LabelData.Status.statusCode).ToString() + "\r\n";
                    log += "CreationState.sstatustext: " + x_Response.CreationState.LabelData.Status.statusText + "\r\n";
                    log += "CreationState.sstatusMessage: " + string.Join(", ", x_Response.CreationState.LabelData.Status.statusMessage) + "\r\n";
                    log += "CreationState.shipmentNumber: " + x_Response.CreationState.LabelData.shipmentNumber + "\r\n";
                    // Reads only the first piece of the first piece-information entry. A missing
                    // entry throws, and the catch discards the whole log block.
                    log += "CreationState.pieceInformation.piece.labelId: " + x_Response.CreationState.LabelData.pieceInformation[0].piece[0].labelId + "\r\n";
                    log += "CreationState.pieceInformation.piece.labelurl: " + x_Response.CreationState.LabelData.pieceInformation[0].piece[0].labelUrl + "\r\n";
                    log += "CreationState.pieceInformation.piece.returnLabelurl: " + x_Response.CreationState.LabelData.pieceInformation[0].piece[0].returnLabelUrl + "\r\n";
                    // Only the number of label texts is logged, not the texts themselves.
                    log += "CreationState.labelTexts.text.Count(): " + x_Response.CreationState.LabelData.labelTexts.Count().ToString() + "\r\n";
                    List<string> otherData = new List<string>();
                    // Records only whether manifest PDF data is present, not the data.
                    otherData.Add("ManifestData_J_PDF:" + (x_Response.CreationState.LabelData.ManifestData_J_PDF != null));
                    log += "CreationState.LabelData.OtherData: " + string.Join(", ", otherData.ToArray()) + "\r\n";
                    DateTime timestamp = x_Response.Signature.Timestamp;
                    log += "Signature.Timestamp: " + timestamp.ToString("yyyy-MM-dd HH:mm:ss") + ":" + timestamp.Millisecond.ToString("000") + "\r\n";
                    log += "\r\n";
                    log += "------------------------------------------------------------------------------------------------" + "\r\n" + "\r\n";
                    text.WriteLine(log);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs the first order of a create request, including CustomerReference and the
        /// ValidationOnly flag, which the validate logger does not write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Log(CreateShipmentOrderRequest x_Request)
        {
            try
            {
                using (StreamWriter text = File.AppendText(this.LogFile))
                {
                    string log = "";
                    log += "Request: " + DateTime.Now + "\r\n";
                    log += "Request.Version: " + JsonConvert.SerializeObject(x_Request.Version) + "\r\n";
                    // Only the first order of the request is logged.
                    log += "Request.Order.ShipmentOrder.ReferenceNumber: " + x_Request.Order[0].ReferenceNumber + "\r\n";
                    log += "Request.Order.ShipmentOrder.ShipmentDetails: " + JsonConvert.SerializeObject(x_Request.Order[0].ShipmentDetails) + "\r\n";
                    log += "Request.Order.ShipmentOrder.Shipper: " + JsonConvert.SerializeObject(x_Request.Order[0].Shipper) + "\r\n";
                    log += "Request.Order.ShipmentOrder.Receiver: " + JsonConvert.SerializeObject(x_Request.Order[0].Receiver) + "\r\n";
                    log += "Request.Order.ShipmentOrder.ReturnReceiver: " + JsonConvert.SerializeObject(x_Request.Order[0].ReturnReceiver) + "\r\n";
                    log += "Request.Order.ShipmentOrder.ExportDocument: " + JsonConvert.SerializeObject(x_Request.Order[0].ExportDocument) + "\r\n";
                    if (x_Request.Order[0].ECommerceOptions != null)
                        log += "Request.Order.ShipmentOrder.ECommerceOptions.Shop: " + JsonConvert.SerializeObject(x_Request.Order[0].ECommerceOptions.Shop) + "\r\n";
                    ShipmentItemType[] items = x_Request.Order[0].Piece?.Item as ShipmentItemType[];
                    if (items != null && items.Any())
                    {
                        List<string> itemInfos = new List<string>();
                        foreach (ShipmentItemType shipmentItemType in items)
                            itemInfos.Add("Item_" + shipmentItemType.ItemID + ":" + shipmentItemType.Weight.Value + shipmentItemType.Weight.UOM);
                        log += "Request.Order.ShipmentOrder.Piece: " + string.Join(", ", itemInfos) + "\r\n";
                    }
                    log += "Request.Order.SalesOrderID: " + x_Request.Order[0].SalesOrderID + "\r\n";
                    log += "Request.Order.CustomerReference: " + x_Request.Order[0].CustomerReference + "\r\n";
                    log += "Request.ValidationOnly: " + x_Request.ValidationOnly.ToString() + "\r\n";
                    DateTime timestamp = x_Request.Signature.Timestamp;
                    log += "Request.Signature.Timestamp: " + timestamp.ToString("yyyy-MM-dd HH:mm:ss") + ":" + timestamp.Millisecond.ToString("000") + "\r\n";
                    text.WriteLine(log);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the type, message and stack trace of the exception itself; inner exceptions are
        /// not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Log(Exception x_Ex, string x_Description)
        {
            try
            {
                using (StreamWriter text = File.AppendText(this.LogFile))
                {
                    string log = "";
                    log += "ERROR: " + DateTime.Now + "\r\n";
                    log += "Description: " + x_Description + "\r\n";
                    log += "Exception: " + x_Ex.GetType().FullName + "\r\n";
                    log += "Exception.Message: \r\n";
                    log += x_Ex.Message + "\r\n";
                    log += "Exception.StackTrace: \r\n";
                    log += x_Ex.StackTrace + "\r\n";
                    log += "---------------------------------------------------------------------------------------------------------\r\n";
                    text.WriteLine(log);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the single order for one shipment. The reference number and shop information
        /// depend on UseSpecificSenderAddress, and the product code depends on the destination. The
        /// Map methods fill the parts in a fixed order. MapReceiver may fill in a missing
        /// destination country between the product lookup and the export-document lookup, so those
        /// two lookups can see different countries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ShipmentOrderType ConvertToShipmentOrder(Shipment x_Shipment, CompanyInfoEntity x_CompanyInfo)
        {
            // The reference is the sender reference setting (or master prefix plus shipment code)
            // followed by an underscore and the current date-time text. Repeated sends therefore
            // get distinct references.
            string str1 = this._DhlSettings.UseSpecificSenderAddress ? x_Shipment.ConnectorSetting.GetSettingValueString("SenderReference#", this._DhlSettings.MasterReferenceNumber + x_Shipment.RefCode) + "_" + SandDInt.GetSAndDDateTimeString(DateTime.Now) : this._DhlSettings.MasterReferenceNumber + x_Shipment.RefCode + "_" + SandDInt.GetSAndDDateTimeString(DateTime.Now);
            // LabelFormatSpecified must be true for the serializer to send LabelFormat. The same
            // pattern applies to every Specified flag set in this connector.
            ShipmentOrderType shipmentOrderType = new ShipmentOrderType() { ReferenceNumber = str1, LabelFormat = LabelFormatType.LabelData, LabelFormatSpecified = true };
            shipmentOrderType.Shipper = new ShipperType();
            // Fills the sender-system part of the order's Shipment element.
            this.MapShipmentFeederSystem(x_Shipment, shipmentOrderType.Shipment);
            // A per-shipment product type overrides the product chosen by destination country.
            shipmentOrderType.ShipmentDetails.GlobalProductCode = x_Shipment.ConnectorSetting.GetSettingValueString("DHLProductType", this._DhlSettings.GetProductData(x_Shipment.ShippingAddress.CountryCodeByTwoLetters).Type);
            // The local product code is sent as empty text.
            shipmentOrderType.ShipmentDetails.LocalProductCode = "";
            Dictionary<string, string> shopParameters = new Dictionary<string, string>();
            // Example: DocumentID 42 and RefCode "A 1/2" give
            // "ShipmentRefID=42&ShipmentRefTimeStamp=<time>&ShipmentRefCode=A+1%2f2".
            shopParameters.Add("ShipmentRefID", x_Shipment.DocumentID.ToString());
            // US culture keeps the time text the same on machines with different regional
            // settings.
            shopParameters.Add("ShipmentRefTimeStamp", x_Shipment.ShipmentRefTimeStamp.ToString(Utilities.UsCulture));
            // Only the reference code is URL-encoded, since it may contain characters that would
            // break the key=value format.
            shopParameters.Add("ShipmentRefCode", HttpUtility.UrlEncode(x_Shipment.RefCode, Encoding.UTF8));
            // The shop setting is Base64-decoded, and invalid Base64 throws here. The decoded text
            // plus URL-style key=value pairs, joined by "&", go into Name3. Only the
            // non-specific-sender variant adds a "|" after the prefix.
            shipmentOrderType.ECommerceOptions = this._DhlSettings.UseSpecificSenderAddress ? new ElviZa.DHLGkv34.ECommerceOptionsType() { Shop = new ShopType() { Name3 = "AuctionStudio" + Encoding.UTF8.GetString(Convert.FromBase64String(x_Shipment.ConnectorSetting.GetSettingValueString("ShopInformation#", ""))) + "&" + shopParameters.JoinToString<KeyValuePair<string, string>>("&", z => z.Key + "=" + z.Value) } } : new ElviZa.DHLGkv34.ECommerceOptionsType() { Shop = new ShopType() { Name3 = "AuctionStudio|" + Encoding.UTF8.GetString(Convert.FromBase64String(x_Shipment.ConnectorSetting.GetSettingValueString("ShopInformationBA#", ""))) + "&" + shopParameters.JoinToString<KeyValuePair<string, string>>("&", z => z.Key + "=" + z.Value) } };
            // Shipper, receiver, details and export document are mapped after the shop
            // information, and each writes into its own part of the order.
            this.MapShipper(x_CompanyInfo, shipmentOrderType.Shipper);
            this.MapReceiver(x_Shipment, shipmentOrderType.Receiver);
            this.MapShipmentDetails(x_Shipment, shipmentOrderType.ShipmentDetails);
            ElviZa.DHLGkv34.ExportDocumentType x_ExportDocument = new ElviZa.DHLGkv34.ExportDocumentType();
            // The export document is built for every destination; only its export reason is
            // limited to foreign destinations.
            this.MapExportDocument(x_Shipment, x_ExportDocument, shipmentOrderType.Shipper, this._DhlSettings.GetProductData(x_Shipment.ShippingAddress.CountryCodeByTwoLetters));
            shipmentOrderType.ExportDocument = x_ExportDocument;
            return shipmentOrderType;
        }

        /// <summary>
        /// Each shipment may override the sender system name and version through its settings.
        /// Otherwise the resource identifier and the executing assembly's version are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapShipmentFeederSystem(Shipment x_Shipment, ShipmentOrderTypeShipment x_DhlShipmentOrderTypeShipment)
        {
            x_DhlShipmentOrderTypeShipment.shipmentReference.senderSystem = x_Shipment.ConnectorSetting.GetSettingValueString("SenderSystemIdentifier", Resources.WizardConnectorSystemIdentifier);
            x_DhlShipmentOrderTypeShipment.shipmentReference.senderSystemVersion = x_Shipment.ConnectorSetting.GetSettingValueString("SenderSystemVersion", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            x_DhlShipmentOrderTypeShipment.shipmentReference.feederSystem = this.MapSynchronizerFormatToDhlFeederSystem(x_Shipment.SynchronizerFormat);
        }

        /// <summary>
        /// Maps the synchronizer format name to a feeder-system text using case-insensitive
        /// substring tests. Examples: "MyEbayExport" gives "eBay", "BigSellerShopee" gives
        /// "bigseller", and an empty name gives the application name. A null name throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string MapSynchronizerFormatToDhlFeederSystem(string x_SynchronizerFormat)
        {
            // BIGSELLER is checked first so that a format name containing both it and another
            // marker maps to bigseller. Anything unmatched maps to the application name.
            if (x_SynchronizerFormat.ToUpper().Contains("BIGSELLER"))
                return "bigseller";
            string upper = x_SynchronizerFormat.ToUpper();
            if (upper.Contains("SHOPEE"))
                return "shopee";
            if (upper.Contains("EBAY"))
                return "eBay";
            if (upper.Contains("CHRONOPOST"))
                return "chronopost";
            return "AuctionStudio";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapExportDocument(Shipment x_Shipment, ElviZa.DHLGkv34.ExportDocumentType x_ExportDocument, ShipperType x_Shipper, DhlGkvProductData x_ProductData)
        {
            // Item values are sent in EUR, and GetResolvedCurrencyRateToEUR supplies the rate that
            // converts the shipment's currency.
            x_ExportDocument.ItemCurrency = "EUR";
            // The export reason is set only for foreign destinations. Its first character becomes
            // the reason code and everything from index 2 on becomes the free text, so a value
            // shorter than two characters throws.
            if (x_Shipment.ShippingAddress.CountryCodeByTwoLetters.ToUpper() != this._DhlSettings.CountryCode.ToUpper())
            {
                if (this._DhlSettings.ExportTypeOfGoods != "")
                    x_ExportDocument.ExportReason = this._DhlSettings.ExportTypeOfGoods.Trim().Substring(0, 1);
                if (this._DhlSettings.ExportTypeOfGoods != "")
                    x_ExportDocument.ExportReasonOthers = this._DhlSettings.ExportTypeOfGoods.Trim().Substring(2);
            }
            // Sent as empty text.
            x_ExportDocument.ShipperCustomsRef = "";
            // Item0 stands for "no terms code", in which case TermsOfTradeCode is left unset. A
            // per-shipment setting overrides the product's terms.
            if (MapEnumType<DhlTermsOfTrade, ElviZa.DHLGkv34.TermsOfTradeCodeType>.Get_Value(x_Shipment.ConnectorSetting.GetSettingValueEnum<DhlTermsOfTrade>("TradeCodeType#", x_ProductData.TermsOfTrade)) != ElviZa.DHLGkv34.TermsOfTradeCodeType.Item0)
                x_ExportDocument.TermsOfTradeCode = MapEnumType<DhlTermsOfTrade, ElviZa.DHLGkv34.TermsOfTradeCodeType>.Get_Value(x_Shipment.ConnectorSetting.GetSettingValueEnum<DhlTermsOfTrade>("TradeCodeType#", x_ProductData.TermsOfTrade));
            x_ExportDocument.DeliveryComment = "";
            x_ExportDocument.DeliveryDescription = "";
            // Positions are built from the shipment for the receiver country, with the resolved
            // rate and the default position options.
            ElviZa.DHLGkv34.ExportDocPositionType[] exportDocPosition = ExportDocPosition.GetExportDocPosition(x_Shipment, x_Shipment.ReceiverCountryCode, this.GetResolvedCurrencyRateToEUR(x_Shipment.CurrencyCode), true, ExportDocPosition.DefaultExportDocPositionOptions);
            // The document always carries at least one position; an empty result is replaced by a
            // single blank one.
            x_ExportDocument.ExportDocPosition = exportDocPosition.Length == 0 ? new ElviZa.DHLGkv34.ExportDocPositionType[1] { new ElviZa.DHLGkv34.ExportDocPositionType() } : exportDocPosition;
        }

        /// <summary>
        /// Enum.Parse also accepts a numeric string and returns that number even when no member has
        /// it. An empty or null code throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Decimal GetResolvedCurrencyRateToEUR(string x_CurrencyCode)
        {
            // Enum.Parse throws for a currency code that CurrencyCodeType does not define. The
            // check is case-sensitive, so "eur" fails where "EUR" succeeds.
            return this.GetResolvedCurrencyRateToEUR((CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), x_CurrencyCode));
        }

        /// <summary>
        /// Tries in order: a positive cached rate, the offline CurrencyRates table, then the online
        /// feed capped at twice a reference rate; 0.9 is the last resort. Every non-EUR result is
        /// cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Decimal GetResolvedCurrencyRateToEUR(CurrencyCodeType x_CurrencyCode)
        {
            // EUR needs no conversion and never touches the cache.
            if (x_CurrencyCode == CurrencyCodeType.EUR)
                return 1M;
            Decimal x_CurrencyRateToEUR;
            Decimal? fallbackRateToEur = null;
            // The first non-EUR call only creates the cache, so nothing is read from it that time.
            if (this._ZollCurrencyRatesToEUR == null)
            {
                this._ZollCurrencyRatesToEUR = new Dictionary<CurrencyCodeType, Decimal>();
            }
            else
            {
                Decimal cachedCurrencyRateToEur;
                if (this._ZollCurrencyRatesToEUR.TryGetValue(x_CurrencyCode, out cachedCurrencyRateToEur))
                {
                    // Only positive cached rates end the lookup. A cached zero or negative value
                    // is kept only as the fallback and the lookup runs again.
                    if (cachedCurrencyRateToEur > Decimal.Zero)
                        return cachedCurrencyRateToEur;
                    fallbackRateToEur = cachedCurrencyRateToEur;
                }
            }
            // Only an exact zero from the table starts the online path. A negative value skips
            // that path and is replaced by 0.9 further down.
            x_CurrencyRateToEUR = CurrencyRates.GetCurrencyRateToEUR(x_CurrencyCode.ToString());
            if (x_CurrencyRateToEUR == Decimal.Zero)
            {
                // Unbekannt means the currency has no feed. That skips the online lookup and
                // leaves any cached non-positive value as the fallback.
                Utils.Web.WebUtils.CurrencyRateFeedType currencyRateFeedType = MapEnumType<CurrencyCodeType, Utils.Web.WebUtils.CurrencyRateFeedType>.GetVal(x_CurrencyCode);
                if (currencyRateFeedType != Utils.Web.WebUtils.CurrencyRateFeedType.Unbekannt)
                {
                    // This overwrites any fallback taken from the cache.
                    fallbackRateToEur = CurrencyRates.GetCurrencyRateOnline0ToEUR();
                    // The online lookup may return a rate no higher than twice the reference rate.
                    // For example, a reference of 1.1 caps the result at 2.2, so an outlier from
                    // the feed cannot inflate customs values.
                    Decimal? maxRate = fallbackRateToEur * 2M;
                    WebCurrencyConverter_Crunchy instance = WebCurrencyConverter_Crunchy.GetInstance();
                    // fallbackRateToEur is passed by ref, so the converter may replace it.
                    // Whatever it holds afterwards is used when the returned rate is still zero.
                    x_CurrencyRateToEUR = instance.GetCurrencyRateOrLower(x_CurrencyCode, currencyRateFeedType, ref fallbackRateToEur, force24HrCacheReload: true, max_price: maxRate);
                }
                if (x_CurrencyRateToEUR == Decimal.Zero)
                    x_CurrencyRateToEUR = fallbackRateToEur ?? 0M;
            }
            // Caches the result even when it is zero. The check below then overwrites a zero with
            // 0.9, so the cache never ends up holding a zero.
            this._ZollCurrencyRatesToEUR[x_CurrencyCode] = x_CurrencyRateToEUR;
            if (x_CurrencyRateToEUR > Decimal.Zero)
                return x_CurrencyRateToEUR;
            // Last-resort rate when neither the offline table nor the online feed gives a positive
            // value. It is written back to the cache so later calls for the same currency return
            // 0.9 without retrying the lookups.
            this._ZollCurrencyRatesToEUR[x_CurrencyCode] = 0.9M;
            return 0.9M;
        }

        /// <summary>
        /// Builds the sender block from _DhlSettings. Example: contact person "C", last name "L"
        /// and first name "F" give Name1 "C", Name2 "F" and Name3 "L". With no contact person and a
        /// company "Co", the result is Name1 "L", Name2 "F" and Name3 "Co".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapShipper(CompanyInfoEntity x_CompanyInfo, ShipperType x_Shipper)
        {
            x_Shipper.Name = new NameType()
            {
                Name1 = this._DhlSettings.ContactPerson != "" ? this._DhlSettings.ContactPerson.Trim() : this._DhlSettings.Lastname.Trim(),
                Name2 = this._DhlSettings.Firstname.Trim(),
                Name3 = this._DhlSettings.ContactPerson != "" ? "" : null
            };
            // With a contact person, Name3 carries the last name. Without one, Name3 carries the
            // company, if any.
            if (this._DhlSettings.ContactPerson.Trim() == "")
            {
                if (this._DhlSettings.Company.Trim() != "")
                    x_Shipper.Name.Name3 = this._DhlSettings.Company;
            }
            else if (this._DhlSettings.Lastname.Trim() != "")
                x_Shipper.Name.Name3 = this._DhlSettings.Lastname;
            // If no Name3 was set (no contact person and no company), the name is rotated so the
            // last name ends up in Name3. Example: Lastname "L", Firstname "F" gives Name1="L" and
            // Name2="F" at first, then Name3="L", Name1="F", Name2="".
            NameType name = x_Shipper.Name;
            // Example with only a first name "F": Name1 is "" and Name2 is "F", so Name3 becomes
            // "", Name1 becomes "F" and Name2 becomes "". With both names empty the condition
            // fails and Name3 stays null.
            if ((name.Name2.Length != 0 || name.Name1 != "") && name.Name3 == null)
            {
                // The literal text is used only when Name2 is empty and Name1 is not, so a sender
                // with only a last name gets this text in Name3 and the last name in Name1.
                name.Name3 = (name.Name2.Length != 0 ? name.Name1 : null) ?? "Unbekannter Absender";
                name.Name1 = name.Name2;
                name.Name2 = "";
            }
            // The sender street and number are taken as configured, with no splitting and no
            // length cut.
            x_Shipper.Address = new NativeAddressType()
            {
                Streetname = this._DhlSettings.Street,
                StreetNumber = this._DhlSettings.StreetNr,
                AddressAddition = "",
                Zip = new ZipType()
                {
                    Item = this._DhlSettings.Zip
                },
                City = this._DhlSettings.City,
                Origin = new OriginType()
                {
                    Item = "",
                    isMainRegion = true,
                    isMainRegionSpecified = true
                },
                Country = new CountryType() { countryISOCode = this._DhlSettings.CountryCode },
                Communication = new CommunicationType() { email = this._DhlSettings.Email, phone = this._DhlSettings.Phone }
            };
        }

        /// <summary>
        /// Fills the receiver block and, when the shipment has a release address, the return
        /// address. It may change the shipment's address entity itself by filling in a missing
        /// country code, and later steps then see that change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapReceiver(Shipment x_Shipment, ReceiverType x_Receiver)
        {
            AddressEntity shippingAddress1 = x_Shipment.ShippingAddress;
            string name2_1 = shippingAddress1.Name2;
            string name2_2 = shippingAddress1.Name2;
            // Name1 and Name2 both take Name2 of the address, and Name3 takes the full name. An
            // empty full name is logged but does not stop the mapping.
            string x_Line3 = Export.GetFullName(shippingAddress1, true);
            x_Receiver.Name = new NameType()
            {
                Name1 = name2_2 ?? "",
                Name2 = name2_1 ?? "",
                Name3 = x_Line3 ?? "",
                Name4 = shippingAddress1.Company ?? ""
            };
            // An empty full name only writes a log entry; the order is still sent, and the answer
            // from DHL decides.
            if (x_Line3 == "")
                this.Log(new Exception(Resources.LogMessageDhl_ReceiverEmpty), Resources.LogMessageDhl_OrderRef + shippingAddress1.AddressID.ToString());
            // A company-only address moves the company into Name3 as well as keeping it in Name4.
            if (shippingAddress1.Company != "" && x_Receiver.Name.Name1 == "" && x_Receiver.Name.Name2 == "" && x_Receiver.Name.Name3 == "")
                x_Receiver.Name.Name3 = shippingAddress1.Company;
            // Only plain Shipment instances with no country code are filled in. They take the
            // country of the first company address of type 3 in the owning user database.
            if (x_Shipment.GetType().Name == typeof(Shipment).Name && shippingAddress1.CountryCodeByTwoLetters == "" && x_Shipment.Documents != null && x_Shipment.Documents.Count != 0)
            {
                // A user DB ID that cannot be converted becomes -1 before the lookup.
                CompanyInfoEntity dbInfoById = CompanyInfoService.GetDBInfoById(Utilities.SafeConvertToInt32(x_Shipment.Documents[0].DbUserID, -1));
                // Reads the company info and its addresses in that user database's context.
                AddressCollection instance = new CompanyInfoService(ADFS_OperationalUserContext.GetUserContext(dbInfoById)).ReadCompanyInfo(true).GetAddresses().Where<AddressEntity>(z => z.Addresstype == 3).ToCollection<AddressCollection>();
                this.CheckAddressesAreCodeable(new ShippingConnectorDhlGkv.DhlGkvSender()
                {
                    Company = dbInfoById.Company,
                    CountryCode = dbInfoById.CountryBaseValue
                }, instance);
                // Only the first address of that type is used, and only when it has a country
                // code.
                if (instance.Count > 0 && instance[0].CountryCodeByTwoLetters != "")
                    shippingAddress1.CountryBasevalue = instance[0].CountryCodeByTwoLetters;
            }
            // The street line as Export composes it, before it is split into street, house number
            // and additional info.
            string str1 = Export.GetStreetLine(shippingAddress1);
            string x_StreetNumber1;
            string x_AdditionalAddressInfo1;
            // The street split uses German rules only for country code "DE", compared after
            // trimming and upper-casing.
            string x_Street1 = TextParser.SeperateStreetAndAdditionalAddress(str1, shippingAddress1.CountryCodeByTwoLetters.Trim().ToUpper() == "DE", out x_StreetNumber1, out x_AdditionalAddressInfo1);
            // Fields are cut to the lengths used here: 50 for street and additional info, 10 for
            // house number. Longer text is dropped, not wrapped.
            if (x_AdditionalAddressInfo1.Length > 50)
                x_AdditionalAddressInfo1 = x_AdditionalAddressInfo1.Substring(0, 50);
            if (x_Street1.Length > 50)
                x_Street1 = x_Street1.Substring(0, 50);
            if (x_StreetNumber1.Length > 10)
                x_StreetNumber1 = x_StreetNumber1.Substring(0, 10);
            x_Receiver.Address = new NativeAddressType()
            {
                Streetname = x_Street1,
                StreetNumber = x_StreetNumber1,
                AddressAddition = x_AdditionalAddressInfo1,
                Zip = new ZipType()
                {
                    Item = ShippingConnectorDhlGkv.GetDHLFormatedZipCode(shippingAddress1.PostalCode, shippingAddress1.CountryCodeByTwoLetters)
                },
                City = shippingAddress1.CityName,
                Origin = new OriginType() { Item = "", isMainRegion = true, isMainRegionSpecified = true },
                Country = new CountryType() { countryISOCode = shippingAddress1.CountryCodeByTwoLetters },
                Communication = new CommunicationType()
                {
                    email = use.SafeEmailNotEmpty(shippingAddress1.Email, Resources.My_x20_AS_x20_eMail_x20_always_x20_required_x20_by_x20_DHL),
                    phone = shippingAddress1.Phone
                }
            };
            // A return address is set only when the shipment has a release address, and it goes
            // through the same splitting and truncation.
            ReleaseAddressEntity releaseAddress = x_Shipment.GetReleaseAddress();
            if (releaseAddress != null)
            {
                string x_StreetNumber2;
                string x_AdditionalAddressInfo2;
                string x_Street2 = TextParser.SeperateStreetAndAdditionalAddress(Export.GetStreetLine(releaseAddress), releaseAddress.CountryCode.Trim().ToUpper() == "DE", out x_StreetNumber2, out x_AdditionalAddressInfo2);
                if (x_AdditionalAddressInfo2.Length > 50)
                    x_AdditionalAddressInfo2 = x_AdditionalAddressInfo2.Substring(0, 50);
                if (x_Street2.Length > 50)
                    x_Street2 = x_Street2.Substring(0, 50);
                if (x_StreetNumber2.Length > 10)
                    x_StreetNumber2 = x_StreetNumber2.Substring(0, 10);
                x_Receiver.ReturnAddress = new NativeAddressType()
                {
                    Streetname = x_Street2,
                    StreetNumber = x_StreetNumber2,
                    AddressAddition = x_AdditionalAddressInfo2,
                    Zip = new ZipType()
                    {
                        Item = ShippingConnectorDhlGkv.GetDHLFormatedZipCode(releaseAddress.Zip, releaseAddress.CountryCode)
                    },
                    City = releaseAddress.City,
                    Origin = new OriginType() { Item = "", isMainRegion = true, isMainRegionSpecified = true },
                    Country = new CountryType() { countryISOCode = releaseAddress.CountryCode },
                    Communication = new CommunicationType()
                    {
                        email = use.SafeEmailNotEmpty(releaseAddress.Email, Resources.My_x20_AS_x20_eMail_x20_always_x20_required_x20_by_x20_DHL),
                        phone = releaseAddress.Phone
                    }
                };
            }
        }

        /// <summary>
        /// Variant for a bare address, used by CheckAddressesAreCodeable. Unlike the shipment
        /// variant, it does not fill in countries, log an empty name or set a return address. Its
        /// Origin carries the country code with isMainRegionSpecified false, so isMainRegion is
        /// left out of the XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapReceiver(AddressEntity x_Address, ReceiverType x_Receiver)
        {
            x_Receiver.Name = new NameType()
            {
                Name1 = x_Address.Name2 != null ? x_Address.Name2 : "",
                Name2 = x_Address.Name2 != null ? x_Address.Name2 : "",
                Name3 = Export.GetFullName(x_Address, true) != null ? Export.GetFullName(x_Address, true) : "",
                Name4 = x_Address.Company != null ? x_Address.Company : ""
            };
            // Applies the same company-only rule as the shipment variant.
            if (x_Address.Company != "" && x_Receiver.Name.Name1 == "" && x_Receiver.Name.Name2 == "" && x_Receiver.Name.Name3 == "")
                x_Receiver.Name.Name3 = x_Address.Company;
            string x_StreetNumber;
            string x_AdditionalAddressInfo;
            string x_Street = TextParser.SeperateStreetAndAdditionalAddress(Export.GetStreetLine(x_Address), x_Address.CountryCodeByTwoLetters.Trim().ToUpper() == "DE", out x_StreetNumber, out x_AdditionalAddressInfo);
            if (x_AdditionalAddressInfo.Length > 50)
                x_AdditionalAddressInfo = x_AdditionalAddressInfo.Substring(0, 50);
            if (x_Street.Length > 50)
                x_Street = x_Street.Substring(0, 50);
            if (x_StreetNumber.Length > 10)
                x_StreetNumber = x_StreetNumber.Substring(0, 10);
            x_Receiver.Address = new NativeAddressType()
            {
                Streetname = x_Street,
                StreetNumber = x_StreetNumber,
                AddressAddition = x_AdditionalAddressInfo,
                Zip = new ZipType()
                {
                    Item = ShippingConnectorDhlGkv.GetDHLFormatedZipCode(x_Address.PostalCode, x_Address.CountryCodeByTwoLetters)
                },
                City = x_Address.CityName,
                Origin = new OriginType()
                {
                    Item = x_Address.CountryCodeByTwoLetters,
                    isMainRegion = false,
                    isMainRegionSpecified = false
                },
                Country = new CountryType() { countryISOCode = x_Address.CountryCodeByTwoLetters },
                Communication = new CommunicationType()
                {
                    email = use.SafeEmailNotEmpty(x_Address.Email, Resources.My_x20_AS_x20_eMail_x20_always_x20_required_x20_by_x20_DHL),
                    phone = x_Address.Phone
                }
            };
        }

        /// <summary>
        /// Sets weight, dimensions, date, COD, package type, fees, bulk freight and insurance. The
        /// weight comes from GetResolvedOrderWeight, then the outlier replacement, then
        /// IncreaseWeight. Weight.Value and WeightValue carry the same figure unless bulk freight
        /// overrides WeightValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapShipmentDetails(Shipment x_Shipment, ShipmentDetailsTypeType x_ShipmentDetails)
        {
            Decimal resolvedOrderWeight = this.GetResolvedOrderWeight(x_Shipment);
            // Items are converted to EUR with the shipment's rate before any weight logic reads
            // their weights.
            x_ShipmentDetails.ShipmentItem = x_Shipment.Items.ToEntityCollection<ShipmentItemCollection>().ConvertToItemType(this.GetResolvedCurrencyRateToEUR(x_Shipment.CurrencyCode));
            ShipmentItemTypeType[] source = null;
            Decimal num = Decimal.Zero;
            try
            {
                // Items without a weight are left out of the outlier test.
                source = x_ShipmentDetails.ShipmentItem.Where(z => z.WeightValue.HasValue).ToArray();
                // Items heavier than the whole resolved order weight are treated as outliers. If
                // there are any, the shipment weight becomes the smallest weight among the
                // remaining items, with an unweighted item counting as 0. Example: order 2.0,
                // items 5.0, 1.5 and 0.8 give 0.8.
                ShipmentItemTypeType[] array = source.Where(z => z.WeightValue.GetValueOrDefault() > resolvedOrderWeight).ToArray();
                // Min throws when every item is an outlier. The catch then leaves num at zero, so
                // the resolved order weight is kept.
                if (array.Length > 0)
                    num = x_ShipmentDetails.ShipmentItem.Where(z => !array.Contains(z)).Min(t => t.WeightValue ?? Decimal.Zero);
            }
            catch
            {
            }
            if (resolvedOrderWeight == Decimal.Zero)
                resolvedOrderWeight = Resources.ConnectorShipment_DefaultWeight;
            // A zero minimum leaves the resolved weight unchanged, because zero is
            // indistinguishable from "no outlier found".
            if (num != Decimal.Zero)
                resolvedOrderWeight = num;
            // The extra weight is added after the outlier replacement. For example, 0.8 plus an
            // increase of 0.2 gives 0.2 + 0.8 = 1.0 kg sent.
            if (this._DhlSettings.IncreaseWeight != Decimal.Zero)
                resolvedOrderWeight += this._DhlSettings.IncreaseWeight;
            WeightDetailType weightDetailType = new WeightDetailType()
            {
                UOM = WeightUOMType.kg,
                Value = resolvedOrderWeight
            };
            x_ShipmentDetails.Weight = weightDetailType;
            ElviZa.DHLGkv34.DimensionType[] dimensionTypeArray = new ElviZa.DHLGkv34.DimensionType[1]
            {
                new ElviZa.DHLGkv34.DimensionType()
                {
                    // Fixed 1x1x1 cm dimensions; real package sizes are not sent.
                    UOM = DimensionUOMType.cm,
                    Length = Decimal.One,
                    Width = Decimal.One,
                    Height = Decimal.One
                }
            };
            x_ShipmentDetails.Dimension = dimensionTypeArray;
            // The shipment date is the current time, independent of the shipping date chosen later
            // when marking as shipped.
            x_ShipmentDetails.shipmentDate = DateTime.Now;
            x_ShipmentDetails.WeightValueSpecified = true;
            x_ShipmentDetails.WeightValue = resolvedOrderWeight;
            decimal? nullable = null;
            // Cash on delivery is set only when an additional charge is configured. The amount is
            // the sum of the COD amounts of the shipment's documents, plus that charge.
            if (this._DhlSettings.CODAdditionalCharge > Decimal.Zero)
                nullable = x_Shipment.Documents.Sum(z => z.COD_Amount) + this._DhlSettings.CODAdditionalCharge;
            // Marked as specified even when the amount is null, in which case no COD value is
            // given.
            x_ShipmentDetails.CODAmountValueSpecified = true;
            x_ShipmentDetails.CODAmountValue = nullable;
            // The connector-wide default package type is read first, and a per-shipment setting
            // may then override it. The cast to the service's package type converts by numeric
            // value.
            ShippingConnectorDhlGkv_PackageType defaultPackageType = this.ConnectorSetting.GetSettingValueEnum<ShippingConnectorDhlGkv_PackageType>(SettingName_DefaultPackageType, ShippingConnectorDhlGkv_PackageType.PKT);
            x_ShipmentDetails.PackageType = (ShipmentDetailsTypeTypePackageTypeQName)x_Shipment.ConnectorSetting.GetSettingValueEnum<ShippingConnectorDhlGkv_PackageType>(SettingName_PackageType, defaultPackageType);
            // The fees start as the shipment's own additional fees.
            AdditionalFeeItemCollection additionalFee = x_Shipment.GetAdditionalFee();
            if (this._DhlSettings.VisualCheckOfAge != ShippingConnectorDhlGkv.DhlGkvVisualCheckOfAgeType.NoCheck)
            {
                // A missing-article marker in any computed fee description aborts the whole
                // shipment with an exception. Otherwise the computed fees replace the existing
                // fees only when there are more of them.
                AdditionalFeeItemCollection checkAverage50Percent = this.CalculateAll_MPACheckAverage50Percent(x_Shipment);
                if (checkAverage50Percent.Select(z => z.Description).Where(z => z.ToLower().Contains(Resources.MPACheckAverage50Percent_MissingArticleAdditionalFeeDescription.ToLower())).Count() > 0)
                    throw new Exception(Resources.ShippingConnectorColissimo_MPACheckFailed);
                if (checkAverage50Percent.Count > additionalFee.Count)
                    additionalFee = checkAverage50Percent;
            }
            x_ShipmentDetails.AdditionalFee = additionalFee.ConvertToItemType();
            // Only the Room and value-added-service codes build bulk-freight options.
            if (this._DhlSettings.BulkFreightType == BulkFreightCode.Cargo_Freight_Room || this._DhlSettings.BulkFreightType == BulkFreightCode.Cargo_Freight_value_added_Service)
            {
                x_ShipmentDetails.WeightValueSpecified = true;
                // Bulk freight overrides WeightValue with the rounded shipment weight, floored at
                // MinWeight. Weight.Value keeps the earlier figure, so the two can differ.
                x_ShipmentDetails.WeightValue = Math.Max(this._DhlSettings.MinWeight, x_Shipment.getWeight(ShipmentWeightRounding.CeilToKG0_5, Decimal.Zero));
                BulkFreightOrderDetailType bulkFreightOrder = new BulkFreightOrderDetailType();
                bulkFreightOrder.Code = this._DhlSettings.BulkFreightType;
                bulkFreightOrder.SeparatCommodityGroupSheet = this._DhlSettings.SeparatCommodityGroupSheet;
                x_ShipmentDetails.BulkFreightOptions = bulkFreightOrder;
            }
            // With the default insurance no insurance value is sent. Any other value uses the
            // enum's number as the amount, for example InsuranceValue2500 gives 2500.
            if (this._DhlSettings.Insurance == DhlGkvInsurance.Default)
                return;
            x_ShipmentDetails.InsuranceValueSpecified = true;
            x_ShipmentDetails.InsuranceValue = (Decimal)this._DhlSettings.Insurance;
        }

        /// <summary>
        /// Returns the largest of three figures: the shipment's rounded weight, a non-zero
        /// per-shipment default weight, and MinWeight floored at 0.5. The result is therefore never
        /// below 0.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Decimal GetResolvedOrderWeight(Shipment x_Shipment)
        {
            Decimal num1 = x_Shipment.getWeight(ShipmentWeightRounding.CeilToKG0_5, Decimal.Zero);
            // An absent setting gives null and leaves the shipment weight alone.
            Decimal? weightValue = x_Shipment.ConnectorSetting.GetSettingValueDecimal(SettingName_DefaultPackageWeight);
            if (weightValue.HasValue)
            {
                Decimal num2 = weightValue.GetValueOrDefault();
                // A per-shipment default weight of zero is ignored rather than forcing zero.
                if (num2 != Decimal.Zero)
                    num1 = Math.Max(num2, num1);
            }
            Decimal num3 = this._DhlSettings.MinWeight;
            // The minimum weight is floored at 0.5 kg even when MinWeight is lower or zero.
            // Example: 0.3 kg rounds up to 0.5, a per-shipment default of 2 raises it to 2, and
            // MinWeight 0 still leaves 2.
            if (num3 < 0.5M)
                num3 = 0.5M;
            return Math.Max(num1, num3);
        }

        /// <summary>
        /// Prepares each shipment's international retoure settings before sending. For plain
        /// Shipment instances it reads the company info of the first document's user database, once
        /// per database, and applies it as the default fixed recipient. Failures and missing
        /// company info only publish a warning and skip that shipment's setup; they do not fail the
        /// shipment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckShipmentsForCreateIntlRetoure(
          List<Shipment> x_ShipmentsToSend,
          StatusPublisherHelper x_Sph)
        {
            // The company-info cache lives only for one check run and is rebuilt on each call.
            this._CompanyInfoByUserDbIDs.Clear();
            foreach (Shipment shipment in x_ShipmentsToSend)
            {
                // The exact type name is compared, so subclasses of Shipment skip the company-info
                // lookup entirely.
                if (shipment.GetType().Name == typeof(Shipment).Name)
                {
                    try
                    {
                        // Only the first document's user database is used. An empty document list,
                        // or a DbUser that does not exist, throws and is caught below as a warning,
                        // and the shipment is skipped for the setup step.
                        DbuserEntity valUserDatenbankInformation = ElviZa.BLL.Managers.BllCache.Instance.GetDbUser(shipment.Documents.First().DbUserID, true);
                        CompanyInfoEntity companyInfo;
                        // Keyed by the DbUser's ID, so shipments from the same user database share one
                        // company-info read. A null result is cached too.
                        if (this._CompanyInfoByUserDbIDs.ContainsKey((int)valUserDatenbankInformation.ID))
                        {
                            companyInfo = this._CompanyInfoByUserDbIDs[(int)valUserDatenbankInformation.ID];
                        }
                        else
                        {
                            // Reads the company info in the context of that user database, not the
                            // current user's.
                            CompanyInfoEntity dbInfoById = CompanyInfoService.GetDBInfoById((int)valUserDatenbankInformation.ID);
                            companyInfo = new CompanyInfoService(ADFS_OperationalUserContext.GetUserContext(dbInfoById)).ReadCompanyInfo(false);
                            this._CompanyInfoByUserDbIDs.Add((int)valUserDatenbankInformation.ID, companyInfo);
                        }
                        if (companyInfo == null)
                        {
                            x_Sph.UpdateLogAction(StatusPublisherHelper.PublisherLoggingAction.ALL, shipment.RefCode, StatusPublisherHelper.PublisherLoggingLevel.LOG_WARN, string.Format(Resources.DhlConnector_ErrorMissingCompanyInfoForShipmentExportNr, shipment.RefCode), Resources.DHL_Auslands_Retoure);
                            continue;
                        }
                        // Writes the default fixed-recipient settings into this shipment's
                        // connector settings.
                        shipment.ConnectorSetting.SetupDefaultSettingByFixedRecipient(companyInfo, ShippingProviderType.DHL);
                    }
                    catch (Exception ex)
                    {
                        x_Sph.UpdateLogAction(StatusPublisherHelper.PublisherLoggingAction.ALL, shipment.RefCode, StatusPublisherHelper.PublisherLoggingLevel.LOG_WARN, ex.ExToStringOnlyMessageDoNotLogEx(), Resources.DHL_Auslands_Retoure);
                        continue;
                    }
                }
                // Both branches end the same way: any retoure type other than "IND" or "B2B" is
                // replaced with "IND". The national and terms checks do not change that outcome.
                if (!this.IsInternational(shipment.ShippingAddress) && EnumConverter.IsValueIn<ShippingConnectorDhlGkv.DhlTermsOfTrade>(shipment.ConnectorSetting.GetSettingValueEnum<ShippingConnectorDhlGkv.DhlTermsOfTrade>(SettingName_DhlTermsOfTradeForNational, ShippingConnectorDhlGkv.DhlTermsOfTrade.None), ShippingConnectorDhlGkv.DhlTermsOfTrade.None))
                {
                    if (!(shipment.ConnectorSetting.GetSettingValueString(SettingName_DhlIntlRetoureType, "") == "IND") && !(shipment.ConnectorSetting.GetSettingValueString(SettingName_DhlIntlRetoureType, "") == "B2B"))
                        shipment.ConnectorSetting.SetSetting(SettingName_DhlIntlRetoureType, "IND", (object)null);
                }
                else if (!(shipment.ConnectorSetting.GetSettingValueString(SettingName_DhlIntlRetoureType, "") == "IND") && !(shipment.ConnectorSetting.GetSettingValueString(SettingName_DhlIntlRetoureType, "") == "B2B"))
                    shipment.ConnectorSetting.SetSetting(SettingName_DhlIntlRetoureType, "IND", (object)null);
            }
        }

        /// <summary>
        /// Optionally removes shipments that already carry a valid tracking number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckOrdersToSend(List<Shipment> x_ShipmentsToSend, StatusPublisherHelper x_Sph)
        {
            bool result;
            // Skipping orders that already have tracking is opt-in. A system value that does not
            // parse as a bool also leaves the list untouched.
            if (!bool.TryParse(this.ConnectorSetting.GetSystemValue(Resources.SysValKey_ConnectorShippingDHLskipOrdersWithTracking, Resources.SysValDef_DHLskipOrdersWithTracking), out result) || !result)
                return;
            // Iterates a copy because shipments are removed from the caller's list inside the
            // loop, and the caller sees those removals.
            foreach (Shipment shipment in x_ShipmentsToSend.ToList<Shipment>())
            {
                // The tracking check publishes its own warning for each shipment it finds.
                if (shipment.HasValidTrackingNrWithAdditionalInfo(StatusPublisherHelper.PublisherLoggingLevel.LOG_WARN, x_Sph))
                    x_ShipmentsToSend.Remove(shipment);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsExportDocAvailable(Shipment x_Shipment)
        {
            // Depends only on the settings; the shipment argument is not used.
            return this._DhlSettings.RequestExportDoc || this._DhlSettings.ForceExportDeclaration;
        }

        /// <summary>
        /// Used by the retoure check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsInternational(AddressEntity x_Address)
        {
            // A case-insensitive comparison against the sender country, so an empty destination
            // code counts as international when the sender has one.
            return x_Address.CountryCodeByTwoLetters.ToUpper() != this._DhlSettings.CountryCode.ToUpper();
        }

        /// <summary>
        /// A null zip throws, since it is trimmed before any check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetDHLFormatedZipCode(string x_Zip, string x_Country)
        {
            // The comparison is exact and case-sensitive, so only "GB" gets the reformatting.
            // Every other country's code is only trimmed and upper-cased.
            if (x_Country != "GB")
                return x_Zip.Trim().ToUpper();
            string upper = x_Zip.Trim().ToUpper();
            // A code that already contains a space is returned as entered, even when the space is
            // misplaced, for example "SW1A1 AA".
            if (upper.Contains(" "))
                return upper;
            // UK postcodes without a space get one inserted before the last three characters.
            // Examples: "M11AE" becomes "M1 1AE", "CR26XH" becomes "CR2 6XH", "SW1A1AA" becomes
            // "SW1A 1AA".
            if (upper.Length == 5)
                return upper.Substring(0, 2) + " " + upper.Substring(2, 3);
            if (upper.Length == 6)
                return upper.Substring(0, 3) + " " + upper.Substring(3, 3);
            if (upper.Length == 7)
                return upper.Substring(0, 4) + " " + upper.Substring(4, 3);
            // Any other length is passed through unchanged after trimming and upper-casing.
            return upper;
        }

        /// <summary>
        /// Returns all sender problems in one text, and returns true with an empty text at once
        /// when UseSpecificSenderAddress is set. Example: an empty Street and City give "ERROR:
        /// &lt;street text&gt; ERROR: &lt;city text&gt; " and false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckSender(CompanyInfoEntity x_CompanyInfo, out string x_Error)
        {
            // With a specific sender address configured, no sender fields or credentials are
            // checked at all.
            if (this._DhlSettings.UseSpecificSenderAddress)
            {
                x_Error = "";
                return true;
            }
            x_Error = "";
            // A username equal to this literal is rejected the same way as an empty one.
            if (this._DhlSettings.Username.Trim().ToUpper() == "" || this._DhlSettings.Username.Trim().ToUpper() == "2222222222_01")
                x_Error = x_Error + "ERROR: " + Resources.DhlShippingConnector_DhlAccountUsernameIsEmpty + " ";
            // The password is decrypted for the check, so a stored value that decrypts to blanks
            // fails.
            if (this._DhlSettings.Password.Trim() == "")
                x_Error = x_Error + "ERROR: " + Resources.DhlShippingConnector_DhlAccountPasswordIsEmpty + " ";
            if (this._DhlSettings.Firstname == "" && this._DhlSettings.Lastname == "")
                x_Error = x_Error + "ERROR: " + string.Format(Resources.DhlShippingConnector_SenderFirstnameLastnameEmpty_CreateNewUser, "") + " ";
            if (this._DhlSettings.Street == "")
                x_Error = x_Error + "ERROR: " + string.Format(Resources.DhlShippingConnector_SenderStreetEmpty_CreateNewUser, "") + " ";
            if (this._DhlSettings.StreetNr == "")
                x_Error = x_Error + "ERROR: " + string.Format(Resources.DhlShippingConnector_SenderStreetNrEmpty_CreateNewUser, "") + " ";
            if (this._DhlSettings.City == "")
                x_Error = x_Error + "ERROR: " + string.Format(Resources.DhlShippingConnector_SenderCityEmpty_CreateNewUser, "") + " ";
            if (this._DhlSettings.CountryCode == "")
                x_Error = x_Error + "ERROR: " + string.Format(Resources.DhlShippingConnector_SenderCountryEmpty_CreateNewUser, "") + " ";
            // This compares a constant enum name, so the error is never added.
            if (ShippingConnectorDhlGkv.DhlProductType.V01PAK.ToString().Trim() == "")
                x_Error = x_Error + "ERROR: " + Resources.DhlShippingConnector_NoValidCustomerAccountsSet + " ";
            // All failing checks are collected into one message, each prefixed with "ERROR: " and
            // followed by a space, and the method returns true only when none failed.
            return x_Error == "";
        }

        /// <summary>
        /// Guards the whole send run: any failing field check returns false, and
        /// SendShipmentsInternal then sends nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckSender(StatusPublisherHelper x_Sph)
        {
            // Repeats the field checks of the other overload but ignores UseSpecificSenderAddress.
            // When a check fails it runs the other overload only to build the detail text for the
            // log.
            if (this._DhlSettings.Username.Trim().ToUpper() == "" || this._DhlSettings.Username.Trim().ToUpper() == "2222222222_01" || this._DhlSettings.Password.Trim() == "" || this._DhlSettings.Firstname == "" && this._DhlSettings.Lastname == "" || this._DhlSettings.Street == "" || (this._DhlSettings.StreetNr == "" || this._DhlSettings.City == "") || (this._DhlSettings.CountryCode == "" || ShippingConnectorDhlGkv.DhlProductType.V01PAK.ToString().Trim() == ""))
            {
                // Reads company info for the current user context, not for the user database the
                // shipments belong to.
                CompanyInfoEntity companyInfo = new CompanyInfoService(ADFS_OperationalUserContext.GetUserContext()).ReadCompanyInfo(false);
                string senderError;
                this.CheckSender(companyInfo, out senderError);
                // The log entry carries the detail text and the company's ERP code, while the
                // published warning shows only a generic text.
                this.Log(new Exception(Resources.LogMessageDhl_ConnectorSettingsEmpty + " " + senderError), Resources.LogMessageDhl_SenderRef + companyInfo?.ERPCode);
                x_Sph.UpdateLogAction(StatusPublisherHelper.PublisherLoggingAction.ALL, companyInfo?.Company, StatusPublisherHelper.PublisherLoggingLevel.LOG_WARN, Resources.ConnectorDhlSenderSettingsEmpty, Resources.DhlCaption);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The sender passed here has no product data, so every address is validated with the
        /// V01PAK product name and the default package weight. If the fresh setting carries no
        /// sender object, the instance method adopts this empty one, and its blank username means
        /// no credentials go on the client.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<AddressValidationResult> CheckAddressesAreCodeable(
          IEntityCollection2 x_Addresses)
        {
            // Runs the check with an empty sender object on a fresh connector instance.
            return new ShippingConnectorDhlGkv().CheckAddressesAreCodeable(new ShippingConnectorDhlGkv.DhlGkvSender(), x_Addresses);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressValidationResult> CheckAddressesAreCodeable(ShippingConnectorDhlGkv.DhlGkvSender x_Sender, IEntityCollection2 x_Addresses)
        {
            List<AddressValidationResult> result = new List<AddressValidationResult>();
            // Null or empty input returns an empty list before any client is built.
            if (x_Addresses == null || x_Addresses.Count == 0)
                return result;
            // A connector without a stored setting checks with the sender it is given.
            if (this.Settings.DhlGkvSettings == null)
                this.Settings.DhlGkvSettings = x_Sender;
            GKV3XAPIServicePortTypeClient service = this.CreateWebservice();
            foreach (AddressEntity address in x_Addresses.OfType<AddressEntity>())
            {
                try
                {
                    if (service == null)
                        throw new Exception("DHL: no connection to the DHL web service.");
                    // Each address is DHL's validateShipment of a one-piece shipment from the sender to it.
                    ShipmentOrderType order = new ShipmentOrderType() { ReferenceNumber = address.AddressID.ToString(), Shipper = new ShipperType() };
                    this.MapShipper(null, order.Shipper);
                    this.MapReceiver(address, order.Receiver);
                    order.ShipmentDetails.GlobalProductCode = x_Sender.GetProductData(address.CountryCodeByTwoLetters)?.Type ?? DhlProductType.V01PAK.ToString();
                    order.ShipmentDetails.shipmentDate = DateTime.Now;
                    order.ShipmentDetails.Weight = new WeightDetailType() { UOM = WeightUOMType.kg, Value = x_Sender.DefaultPackageWeight };
                    ValidateShipmentOrderRequest request = new ValidateShipmentOrderRequest()
                    {
                        Version = this.CreateVersion(),
                        Order = new ShipmentOrderType[1] { order },
                        Signature = new ValidateShipmentOrderRequestSignature() { Timestamp = DateTime.Now }
                    };
                    this.Log(request);
                    ValidateShipmentResponse response = service.validateShipment(this.CreateAuthentication(), request);
                    this.Log(response);
                    if (response == null || response.Status == null)
                        throw new Exception("DHL: no answer from the DHL web service.");
                    // An address is valid only when the status code is 0. The text joins the
                    // status text and messages, without blanks or duplicates.
                    result.Add(new AddressValidationResult(address.ID, response.Status.statusCode == 0, string.Join(" ", new string[1] { response.Status.statusText }.Concat(response.Status.statusMessage ?? new string[0]).Where(z => !string.IsNullOrWhiteSpace(z)).Distinct())));
                }
                catch (Exception ex)
                {
                    this.Log(ex, Resources.LogMessageDhl_OrderRef + address.AddressID.ToString());
                    // A failure for one address gives a result that is not valid, carrying the
                    // exception message, and the loop continues.
                    result.Add(new AddressValidationResult(address.ID, false, ex.Message));
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a client for the configured system, or null. Live uses a binding built in code
        /// at the fixed live address. Test systems first try the named configuration, then a
        /// binding built in code once a ping has succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private GKV3XAPIServicePortTypeClient CreateWebservice()
        {
            GKV3XAPIServicePortTypeClient serviceTypeClient = null;
            // Live mode uses a binding built in code. Every other value falls through to one of
            // the test endpoints below.
            if (this.ConnectorSetting.GetSettingValueEnum<DhlWebserviceType>(SettingName_DhlWebserviceType, DhlWebserviceType.Test) == DhlWebserviceType.Live)
            {
                try
                {
                    // The binding uses WS-Security with keep-alive switched on.
                    GKV3XAPIServicePortTypeClient service = new GKV3XAPIServicePortTypeClient(CreateWcfBinding(WcfWebServiceAuthSecurityMode.WsSecurity, 1000, true), new EndpointAddress("https://cig.dhl.de/cgi-bin/GKVAPISERVER.wsdl"));
                    // Credentials are set only when a username is present, so an anonymous client
                    // is created otherwise.
                    if (this._DhlSettings.Username.Trim().Length > 0)
                    {
                        // The untrimmed username and the decrypted password go into the client
                        // credentials.
                        service.ClientCredentials.UserName.UserName = this._DhlSettings.Username;
                        service.ClientCredentials.UserName.Password = this._DhlSettings.Password;
                    }
                    serviceTypeClient = service;
                }
                catch
                {
                }
                // Returns null if building the live client throws; the caller has to handle a
                // missing client.
                return serviceTypeClient;
            }
            // Unknown enum values keep the sandbox address assigned just above.
            DhlTestWebserviceUrlType settingValueEnum = this.ConnectorSetting.GetSettingValueEnum<DhlTestWebserviceUrlType>(SettingName_DhlTestWebserviceUrl, DhlTestWebserviceUrlType.QA_Entwicklersandbox);
            // The sandbox is the default before the switch.
            string cigDhlDeUrl = NetWorkTools.QAEntwicklersandbox_Cig_DhlDeUrl;
            switch (settingValueEnum)
            {
                case DhlTestWebserviceUrlType.QA_Testsysteme:
                    cigDhlDeUrl = NetWorkTools.QATestsysteme_Cig_DhlDeUrl;
                    break;
                case DhlTestWebserviceUrlType.QA_IntraShipArchive:
                    cigDhlDeUrl = NetWorkTools.QAIntraShipArchiv_Cig_DhlDeURL;
                    break;
                case DhlTestWebserviceUrlType.QA_Entwicklersandbox:
                    cigDhlDeUrl = NetWorkTools.QAEntwicklersandbox_Cig_DhlDeUrl;
                    break;
                case DhlTestWebserviceUrlType.QA_DiscontinuityLivesystemen:
                    cigDhlDeUrl = NetWorkTools.QADiscontinuityLivesystemen_Cig_DHLDeUrl;
                    break;
            }
            // A test system at an address of its own (the connector's DhlTestWebserviceAddress setting) takes its place.
            cigDhlDeUrl = this.ConnectorSetting.GetSettingValueString(SettingName_DhlTestWebserviceAddress, cigDhlDeUrl);
            try
            {
                // The first attempt uses a named endpoint configuration, and only the address
                // changes with the setting. If that throws, the code falls back to a binding built
                // in code.
                GKV3XAPIServicePortTypeClient service = new GKV3XAPIServicePortTypeClient("GKV3XAPIServicePort_QAEntwicklersandbox", cigDhlDeUrl);
                if (this._DhlSettings.Username.Trim().Length > 0)
                {
                    service.ClientCredentials.UserName.UserName = this._DhlSettings.Username;
                    service.ClientCredentials.UserName.Password = this._DhlSettings.Password;
                }
                serviceTypeClient = service;
            }
            catch
            {
            }
            if (serviceTypeClient == null)
            {
                try
                {
                    // The fallback client is built only if the host answers a ping over IPv4.
                    // Otherwise null is returned.
                    if (NetWorkTools.IsIPv4Available())
                    {
                        using (Ping ping = new Ping())
                        {
                            // The host is taken from the configured address. A host that does not
                            // answer ping yields no client, even if the service itself would
                            // answer.
                            PingReply pingReply = ping.Send(new Uri(cigDhlDeUrl).Host);
                            if (pingReply != null && pingReply.Status == IPStatus.Success)
                                serviceTypeClient = this.CreateWebservice_Test(cigDhlDeUrl);
                        }
                    }
                }
                catch
                {
                }
            }
            return serviceTypeClient;
        }

        /// <summary>
        /// Builds a client from a binding made in code. The default arguments match the live
        /// client's WS-Security and keep-alive choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private GKV3XAPIServicePortTypeClient CreateWebservice_Test(
          string x_Url,
          WcfWebServiceAuthSecurityMode x_AuthSecurityMode = WcfWebServiceAuthSecurityMode.WsSecurity,
          bool x_KeepAlive = true)
        {
            Binding wcfBinding;
            try
            {
                // Any failure to build the binding yields null rather than an exception.
                wcfBinding = CreateWcfBinding(x_AuthSecurityMode, 1000, x_KeepAlive);
            }
            catch
            {
                return null;
            }
            try
            {
                GKV3XAPIServicePortTypeClient service = new GKV3XAPIServicePortTypeClient(wcfBinding, new EndpointAddress(x_Url));
                if (this._DhlSettings.Username.Trim().Length > 0)
                {
                    service.ClientCredentials.UserName.UserName = this._DhlSettings.Username;
                    service.ClientCredentials.UserName.Password = this._DhlSettings.Password;
                }
                return service;
            }
            catch
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ElviZa.DHLGkv34.Version CreateVersion()
        {
            // The request version is the executing assembly's major, minor and build numbers, so
            // it changes with every application build.
            System.Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
            return new ElviZa.DHLGkv34.Version()
            {
                majorRelease = appVersion.Major,
                minorRelease = appVersion.Minor,
                buildVersion = appVersion.Build
            };
        }

        /// <summary>
        /// A new object is built for each request, so changed credentials apply from the next call
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private AuthentificationType CreateAuthentication()
        {
            // The decrypted password is sent as the signature, with a fixed type value.
            return new AuthentificationType()
            {
                user = this._DhlSettings.Username,
                signature = this._DhlSettings.Password,
                type = "zt11"
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ShouldPrintIntraShipLabel(Shipment sh)
        {
            // Defaults to printing when the shipment has no such setting. The setting key is
            // spelled exactly as written here.
            return sh.ConnectorSetting.GetSettingValueBool("PrintIntoraShipLabel#", true);
        }

        /// <summary>
        /// Re-reads the sender settings object from the connector settings on every access; nothing
        /// here caches it between calls.
        /// </summary>
        private DhlGkvSender _DhlSettings => this.Settings.DhlGkvSettings;

        // Keys of the values this connector reads from ConnectorSetting.
        private const string SettingName_DhlWebserviceType = "DhlWebserviceType";
        /// <summary>
        /// Read only when the webservice type is not Live; it picks one of the known test
        /// addresses.
        /// </summary>
        private const string SettingName_DhlTestWebserviceUrl = "DhlTestWebserviceUrl";
        /// <summary>
        /// When present, replaces the test address chosen through the previous setting.
        /// </summary>
        private const string SettingName_DhlTestWebserviceAddress = "DhlTestWebserviceAddress";
        /// <summary>
        /// Connector-wide package type default, read from this connector's own setting.
        /// </summary>
        private const string SettingName_DefaultPackageType = "DefaultPackageType";
        /// <summary>
        /// Per-shipment package type, overriding the connector-wide default.
        /// </summary>
        private const string SettingName_PackageType = "PackageType";
        /// <summary>
        /// Per-shipment default weight; a value of zero is ignored.
        /// </summary>
        private const string SettingName_DefaultPackageWeight = "DefaultPackageWeight";
        /// <summary>
        /// Terms of trade for national shipments, read by the retoure check.
        /// </summary>
        private const string SettingName_DhlTermsOfTradeForNational = "DhlTermsOfTradeForNational";
        /// <summary>
        /// Retoure type; CheckShipmentsForCreateIntlRetoure sets it to "IND" unless it is already
        /// "IND" or "B2B".
        /// </summary>
        private const string SettingName_DhlIntlRetoureType = "DhlIntlRetoureType";
    }
}
