using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using eBay.Service.Core.Soap;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ShippingAPI = ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI;
using ReturnsAPI = ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI;

namespace ElviZa.Helpers.Connectors.DhlRest
{
    /// <summary>
    /// Helpers of the REST DHL connector: the company data per user database, the copy of an address into the
    /// carrier model's address.
    /// </summary>
    public partial class ShippingConnectorDhlREST
    {
        private string _DebugLogFilePath;

        /// <summary>
        /// The company data of the user database (its CompanyInfo row, the one with UseDefault first); null if none.
        /// </summary>
        private static CompanyInfoEntity GetCompanyInfo(int x_DbUserDBID)
        {
            EntityCollection<CompanyInfoEntity> infos = new EntityCollection<CompanyInfoEntity>(new CompanyInfoEntityFactory());
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(infos, new RelationPredicateBucket(CompanyInfoFields.DbUserDBID == x_DbUserDBID));
            return infos.OrderByDescending(l_Info => l_Info.UseDefault).ThenBy(l_Info => l_Info.ID).FirstOrDefault();
        }

        private void Address_Entity_Sender_TO_DHLWrapperAddressDRE(AddressEntity x_Address, AddressEntity x_DhlAddress)
        {
            Address_Entity_TO_DHLWrapperAddressDRE(x_Address, x_DhlAddress);
        }

        /// <summary>
        /// Copies the address into the carrier model's address (nothing when either is missing).
        /// </summary>
        private void Address_Entity_TO_DHLWrapperAddressDRE(AddressEntity x_Address, AddressEntity x_DhlAddress)
        {
            if (x_Address != null && x_DhlAddress != null)
                CopyHelper.CopyTo(x_Address, x_DhlAddress);
        }
    }

    /// <summary>
    /// The older settings model's values the connector reads that have no counterpart in the connector setting: the
    /// output folders and the older login's rental-carrier data. They have no column here and stand in memory (empty).
    /// </summary>
    internal sealed class SettingsManager
    {
        internal static SettingsManager Instance { get; } = new SettingsManager();

        internal UserSettingsData UserSettings { get; } = new UserSettingsData();

        internal sealed class UserSettingsData
        {
            internal UserComSettingsData UserComSettings { get; } = new UserComSettingsData();
            internal LoginSettingsData LoginSettings { get; } = new LoginSettingsData();
        }

        internal sealed class UserComSettingsData
        {
            internal StorageSettingsData StorageSettings { get; } = new StorageSettingsData();
        }

        internal sealed class StorageSettingsData
        {
            /// <summary>
            /// The folder of that name under the program's temporary folder, created when missing.
            /// </summary>
            internal string GetCustomOutputPath(string x_Name)
            {
                return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ElviZa", x_Name)).FullName;
            }
        }

        internal sealed class LoginSettingsData
        {
            internal RentalCarrierData RentalCarrierSSD { get; } = new RentalCarrierData();
        }

        internal sealed class RentalCarrierData
        {
            internal OfficeData Office { get; } = new OfficeData();
        }

        internal sealed class OfficeData
        {
            internal InterfaceData Interface { get; } = new InterfaceData();
        }

        internal sealed class InterfaceData
        {
            internal string RCUsr { get; set; } = "";
            internal string RCPassword { get; set; } = "";
            internal string BenefUsr { get; set; } = "";
            internal string BenefPassword { get; set; } = "";
            internal string CstmrID { get; set; } = "";
        }
    }

    /// <summary>
    /// The texts the connector shows, by ID, read through the program's Localization.Translate.
    /// </summary>
    internal static class Res
    {
        internal static string Get(StringsFile.ID x_ID, params string[] x_Values)
        {
            string text = ElviZa.Base.Localization.Translate(x_ID.ToString()) ?? "";
            return x_Values.Length == 0 ? text : string.Format(text, x_Values);
        }
    }

    internal static class StringsFile
    {
        internal enum ID
        {
            CheckPleaseManually, CommonConnector_AllDocumentsDownloadedHaveErrors, DHLFileDownload, DHL_CreatingLabelXY, DHL_CreatingShipmentsFinished,
            DHL_EmptyAccountingPassOnApplicationSettingsPage, DHL_EmptyAccountingUserOnApplicationSettingsPage, DHL_EmptyCustomerIDOnApplicationSettingsPage,
            DHL_EmptyDHLAPIAuthSignature, DHL_EmptyDHLOAuthSignature, DHL_EmptyDhlOAuthUserIDOnApplicationSettingsPage, DHL_EmptyRCPassOnApplicationSettingsPage,
            DHL_EmptyRCUsrOnApplicationSettingsPage, DHL_EmptyUseridVATOnApplicationSettingsPage, DHL_MissingProductDataVersion, DHL_NoLabelDataReceived,
            DHL_NoValidSenderForOrderX, DHL_NoValidSenderFound, DHL_NoValidShipmentsFound, DHL_OrderIdentCodeIsMissingAt, DHL_ShipmentIdentCodeToLongAt2,
            DHL_SignatureIsEmpty, DHL_SomeShipmentsAreCreated, DHL_UseRadeforceshipServicecodesFirst, DHL_UserVatIdIsNullOrEmpty
        }
    }

    internal static class StringHelper
    {
        /// <summary>
        /// Null, DBNull or an empty text.
        /// </summary>
        internal static bool IsNullOrDBNull(this object x_Value)
        {
            return x_Value == null || x_Value is DBNull || (x_Value is string && ((string)x_Value).Length == 0);
        }
    }

    internal static class CopyHelper
    {
        /// <summary>
        /// Copies the values of all fields but the primary key into the other entity.
        /// </summary>
        internal static void CopyTo(EntityBase2 x_From, EntityBase2 x_To)
        {
            for (int i = 0; i < x_From.Fields.Count; i++)
            {
                if (!x_From.Fields[i].IsPrimaryKey)
                    x_To.SetNewFieldValue(x_From.Fields[i].Name, x_From.Fields[i].CurrentValue);
            }
        }
    }

    internal static class AuctionStudioTools
    {
        /// <summary>
        /// The text at the address, asked for in the given language.
        /// </summary>
        internal static string GetUrlFileContents(string x_Url, string x_Language)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.AcceptLanguage] = x_Language;
                return client.DownloadString(x_Url);
            }
        }
    }

    /// <summary>
    /// A country as the older shipping model holds it (by its two-letter ISO code); the model of ElviZa.Connectors gives the
    /// same name to an enum of three-letter codes.
    /// </summary>
    public class Country
    {
        public string ISOCountryCode { get; set; }
    }

    /// <summary>
    /// The customs details of the older shipping model: the origin country, the invoice type and the export
    /// document.
    /// </summary>
    public class CustomsDetails
    {
        public CustomsDetails(Country x_CountryOfOrigin, string x_InvoiceType)
        {
            CountryOfOrigin = x_CountryOfOrigin;
            InvoiceType = x_InvoiceType;
        }

        public Country CountryOfOrigin { get; set; }

        public string InvoiceType { get; set; }

        public ShippingAPI.ExportDocument exportDocument { get; set; }
    }

    /// <summary>
    /// The value-added services of the older shipping model the connector fills.
    /// </summary>
    public class VAS
    {
        public ShippingAPI.VASType.VASType_totalInsuranceValue totalInsuranceValue { get; set; }

        public ShippingAPI.VASType.VASType_NotificationEmail NotificationEmail { get; set; }
    }

    /// <summary>
    /// Cash on delivery of a shipment.
    /// </summary>
    public class Payment
    {
        public decimal CASH_ON_DELIVERY_Amount { get; set; }

        public string CASH_ON_DELIVERY_Ref { get; set; }
    }

    public class ShipmentParcel
    {
        public string ParcelType { get; set; }
    }

    public class ShipmentProductInfo
    {
        public string AdditionalInfo { get; set; }
    }

    /// <summary>
    /// The older model's result of an address check: whether DHL can code the address, its messages and the
    /// address as parsed.
    /// </summary>
    public class AddressValidationResult
    {
        public bool? Codeable { get; set; }

        public List<ShippingAPI.ValidationMessageItem> Message { get; set; } = new List<ShippingAPI.ValidationMessageItem>();

        public CheckedAddress Address { get; set; }

        public class CheckedAddress
        {
            public ParsedAddressData ParsedAddress { get; set; }

            public string PostalInfoString { get; set; }
        }

        public class ParsedAddressData
        {
            public string CompanyAndLastnameString2 { get; set; }

            public string ZIOTString { get; set; }
        }
    }

    /// <summary>
    /// The parent of a return shipment: its internal note is its order's internal note.
    /// </summary>
    public class ParentShipmentEntity
    {
        public DocumentEntity Order { get; set; }

        public string NoteInternal
        {
            get { return Order.AppNotes; }
            set { Order.AppNotes = value; }
        }

        public void Save()
        {
            Order.Save(true);
        }
    }

    /// <summary>
    /// The shipment an existing shipment was made from (the older model's return marker and parent); no column holds
    /// them here, so they stand in memory: not a return, no parent.
    /// </summary>
    public class OriginalShipmentInfo
    {
        public int IsReturn { get; set; }

        public ParentShipmentEntity ParentShipment { get; set; }
    }

    /// <summary>
    /// The DHL OAuth token of the credentials in a file (JSON: token_url, client_id, client_secret, username,
    /// password); none without a file.
    /// </summary>
    public class DhlOauthHandler
    {
        public string GetOAuthToken(string x_CredentialsPath, bool x_DebugMode)
        {
            if (string.IsNullOrEmpty(x_CredentialsPath) || !File.Exists(x_CredentialsPath))
                return null;
            JObject credentials = JObject.Parse(File.ReadAllText(x_CredentialsPath));
            string body = string.Join("&", new[] { "grant_type=password", "client_id=" + credentials.Value<string>("client_id"), "client_secret=" + credentials.Value<string>("client_secret"),
                "username=" + credentials.Value<string>("username"), "password=" + credentials.Value<string>("password") }.Select(l_Pair => l_Pair.Split(new[] { '=' }, 2)).Select(l_Pair => l_Pair[0] + "=" + Uri.EscapeDataString(l_Pair[1] ?? "")));
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return JObject.Parse(client.UploadString(credentials.Value<string>("token_url"), body)).Value<string>("access_token");
            }
        }
    }

    internal static class ShippingConnectorDhlRESTExtensions
    {
        internal static EntityCollection<AddressEntity> ToEntityCollection(this IEnumerable<AddressEntity> x_Addresses)
        {
            EntityCollection<AddressEntity> collection = new EntityCollection<AddressEntity>(new AddressEntityFactory());
            foreach (AddressEntity address in x_Addresses)
                collection.Add(address);
            return collection;
        }

        /// <summary>
        /// Saves the order (x_Recurse: with its related entities) when it is changed or a save is asked for, then its
        /// new history entries (SalesOrderLogs) for it.
        /// </summary>
        internal static void Save(this DocumentEntity x_Order, bool x_Recurse)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                if (x_Order.RequiredForces.Save || x_Order.IsDirty)
                    adapter.SaveEntity(x_Order, true, x_Recurse);
                x_Order.RequiredForces.Save = false;
            }
            x_Order.Save(x_Order.SalesOrderLogs);
            x_Order.SalesOrderLogs.Clear();
        }

        /// <summary>
        /// Saves history entries for the order.
        /// </summary>
        internal static void Save(this DocumentEntity x_Order, EntityCollection<HistoryEntity> x_Logs)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                foreach (HistoryEntity log in x_Logs)
                {
                    log.OrderDBID = x_Order.ApAppId;
                    log.DBUserDBID = x_Order.DbUserID;
                    adapter.SaveEntity(log, true);
                }
            }
        }
    }
}

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The older shipment model's members the REST DHL connector reads. They have no column here and stand in memory
    /// (unset) except the product, which is the shipment's synchronizer format.
    /// </summary>
    public abstract partial class Shipment
    {
        public const string FILE_DEFAULT_EXT = ".pdf";

        public string Numeric { get; set; }
        public DateTime? SendDate { get; set; }
        public string Product { get; set; }
        public DhlRest.ShipmentParcel Parcel { get; set; } = new DhlRest.ShipmentParcel();
        public int IsReturn { get; set; }
        public string Voucher { get; set; }
        public string ExportDesc { get; set; }
        public string DocumentURL { get; set; }
        public string FileNamePrefix { get; set; }
        public bool FTFOrder { get; set; }
        public AddressEntity SenderAddress { get; set; }
        public DhlRest.Payment Payment { get; set; }
        public string CustomerLocationId { get; set; }
        public string DestinationLocationId { get; set; }
        public DocumentEntity OriginalSalesOrder { get; set; }
        public string amType { get; set; }
        public bool Workshare { get; set; }
        public DateTime? PreferredPickupDate { get; set; }

        public DhlRest.ShipmentProductInfo ShipmentProduct
        {
            get { return new DhlRest.ShipmentProductInfo() { AdditionalInfo = SynchronizerFormat }; }
        }
    }

    public abstract partial class ExistingShipment
    {
        /// <summary>The order of the shipment (an order's own, a parcel's shipping note).</summary>
        public DocumentEntity OriginalOrder
        {
            get { return (this as OrderExistingShipment)?.Order ?? (this as ExistingParcelShipment)?.ShippingNote; }
        }

        public DhlRest.OriginalShipmentInfo OriginalShipment { get; } = new DhlRest.OriginalShipmentInfo();
    }

    public partial class ShippingConnectorDhlGkv
    {
        /// <summary>
        /// The REST connector's settings of the DHL sender, kept with the connector setting.
        /// </summary>
        public partial class DhlGkvSender
        {
            /// <summary>0: the one sender of this setting; 1: each order's user database's company data.</summary>
            public int SenderConfigurationType { get; set; }
            public string Sept2020User { get; set; } = "";
            public string Sept2020Signature { get; set; } = "";
            public string OAuthApiUsername { get; set; } = "";
            public string OAuthApiSecret { get; set; } = "";
            public string SenderVATId { get; set; } = "";
            public bool CreateIRTLabelIfShippingByEUSellerForIntl { get; set; }
            public bool IRCurrencyUS { get; set; }
            public int ExportDescriptionLimit { get; set; }
            public int DHLShippingDateInFuture { get; set; } = 1;
            /// <summary>Use the default weight for every shipment without a weight.</summary>
            public bool GetDefaultWeightSwitch { get; set; }

            /// <summary>
            /// This sender as company data (the sender of the single-sender configuration).
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public CompanyInfoEntity LabelPrinterSender
            {
                get
                {
                    return new CompanyInfoEntity() { Company = Company, Name = Lastname, Street1 = (Street + " " + StreetNr).Trim(), PostalCode = Zip, CityName = City, CountryBaseValue = CountryCode, Phone = Phone, Email = Email };
                }
            }
        }

        public partial class DhlGkvProductData
        {
            /// <summary>The product needs one customs position per item.</summary>
            public bool NeedsDetails { get; set; }
        }

        /// <summary>
        /// The DHL helpers the REST connector calls: its log files, the country and currency codes of the carrier
        /// model, phone numbers and numbers as DHL takes them.
        /// </summary>
        public static class DHLTools
        {
            public enum DHLLogType
            {
                DHLRest
            }

            public const string DHL_INVOICE_TYPE_ELEKTRONISCHE_AUSFUEHR_MELDUNG = "ELECTRONIC_EXPORT_DECLARATION";
            public const string DHL_INVOICE_TYPE_CI = "COMMERCIAL_INVOICE";
            public const string DHL_INVOICE_ARTICLE_EXPORT_TYPE = "COMMERCIAL_GOODS";

            /// <summary>The shipping services whose send date DHL sets itself (none known here).</summary>
            public static readonly List<string> StandardServicesDHLUsesSendingDateOf = new List<string>();

            /// <summary>Every two-letter country code as the carrier model's country.</summary>
            public static readonly Dictionary<CountryCodeType, DhlRest.Country> Country2CharISO = Enum.GetValues(typeof(CountryCodeType)).Cast<CountryCodeType>()
                .Where(l_Code => l_Code.ToString().Length == 2).ToDictionary(l_Code => l_Code, l_Code => new DhlRest.Country() { ISOCountryCode = l_Code.ToString() });

            /// <summary>Every currency the carrier model knows by the same code.</summary>
            public static readonly Dictionary<CurrencyCodeType, ShippingAPI.Value.CurrencyEnum> Currency2CharISO = Enum.GetValues(typeof(CurrencyCodeType)).Cast<CurrencyCodeType>()
                .Where(l_Code => Enum.IsDefined(typeof(ShippingAPI.Value.CurrencyEnum), l_Code.ToString()))
                .ToDictionary(l_Code => l_Code, l_Code => (ShippingAPI.Value.CurrencyEnum)Enum.Parse(typeof(ShippingAPI.Value.CurrencyEnum), l_Code.ToString()));

            /// <summary>
            /// A new log file of the kind (its folder made), named by the time.
            /// </summary>
            public static string CreateAndPrepareLogging(DHLLogType x_Type)
            {
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ElviZa", x_Type + "Log")).FullName;
                return Path.Combine(folder, "Log-" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            }

            /// <summary>At least five digits and nothing but digits, spaces, '+', '-', '/' and brackets.</summary>
            public static bool CheckIfEntryIsPhoneNumber(string x_Text)
            {
                return x_Text != null && Regex.IsMatch(x_Text, @"^[0-9+\-/() ]+$") && x_Text.Count(char.IsDigit) >= 5;
            }

            /// <summary>The number's digits, a leading '+' written as "00".</summary>
            public static string FilterString000(string x_Text)
            {
                string digits = new string(x_Text.Where(char.IsDigit).ToArray());
                return x_Text.TrimStart().StartsWith("+") ? "00" + digits : digits;
            }

            public static string Convert2International2DecimalString(decimal x_Value)
            {
                return x_Value.ToString("0.00", CultureInfo.InvariantCulture);
            }

            /// <summary>The company's own address as an address of the given kind.</summary>
            public static AddressEntity CreateAddressEntity(CompanyInfoEntity x_CompanyInfo, int x_AddressType)
            {
                AddressEntity address = x_CompanyInfo.GetAddresses().First();
                address.Addresstype = x_AddressType;
                return address;
            }

            public static bool IsEUState(CountryCodeType x_Country)
            {
                return BLL.SdkUtils.CountryUtility.IsCountryInEU(x_Country);
            }

            /// <summary>The returns model's origin country of a country (by its three-letter ISO code).</summary>
            public static ReturnsAPI.CountryOfOrigin ToCountryOfOrigin(DhlRest.Country x_Country)
            {
                return (ReturnsAPI.CountryOfOrigin)Enum.Parse(typeof(ReturnsAPI.CountryOfOrigin), new RegionInfo(x_Country.ISOCountryCode).ThreeLetterISORegionName);
            }
        }

        /// <summary>
        /// The weights the REST connector reads: an item's from its stock item, an order's from the order or its items.
        /// </summary>
        public static class DhlGkvTools
        {
            /// <summary>
            /// The weight (kg) of the item's pieces: its stock item's weight (by SKU) times the quantity; 0 when no
            /// stock item has the SKU.
            /// </summary>
            public static decimal GetItemWeight(ShipmentItem x_Item, string x_Profile)
            {
                if (string.IsNullOrEmpty(x_Item.Sku))
                    return 0M;
                EntityCollection<StockItemEntity> items = new EntityCollection<StockItemEntity>(new StockItemEntityFactory());
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(items, new RelationPredicateBucket(StockItemFields.RefCode == x_Item.Sku), 1);
                return items.Count == 0 ? 0M : (decimal)items[0].Weight * x_Item.Quantity;
            }

            /// <summary>
            /// The order's weight; without one the items' weight; the default weight when that is 0 too or when the
            /// default weight is switched on for shipments without a weight.
            /// </summary>
            public static decimal GetOrderWeigth(List<ShipmentItem> x_Items, DocumentEntity x_Order, string x_Profile, bool x_UseDefaultWeight, decimal x_DefaultWeight)
            {
                if (x_UseDefaultWeight)
                    return x_DefaultWeight;
                decimal weight = x_Order != null && x_Order.Weight > 0 ? (decimal)x_Order.Weight : x_Items.Sum(l_Item => GetItemWeight(l_Item, x_Profile));
                return weight > 0 ? weight : x_DefaultWeight;
            }
        }
    }
}

namespace ElviZa.Config
{
    /// <summary>
    /// The DHL service codes loaded for the shipping methods (product data by shipping method) and their version. The
    /// loaded codes have no table here and stand in memory.
    /// </summary>
    public static class ShipServiceCatalog
    {
        public static Dictionary<string, Helpers.Connectors.ShippingConnectorDhlGkv.DhlGkvProductData> ProductData { get; } = new Dictionary<string, Helpers.Connectors.ShippingConnectorDhlGkv.DhlGkvProductData>();

        public static string ProductDataVersion { get; set; }

        /// <summary>
        /// The product data of the shipping method (the product's defaults when none is loaded for it).
        /// </summary>
        public static Helpers.Connectors.ShippingConnectorDhlGkv.DhlGkvProductData getProductDataForQuery(ref string x_RefCode, string x_ShippingMethod, string x_Filter)
        {
            Helpers.Connectors.ShippingConnectorDhlGkv.DhlGkvProductData data;
            return x_ShippingMethod != null && ProductData.TryGetValue(x_ShippingMethod, out data) ? data : new Helpers.Connectors.ShippingConnectorDhlGkv.DhlGkvProductData();
        }
    }
}
