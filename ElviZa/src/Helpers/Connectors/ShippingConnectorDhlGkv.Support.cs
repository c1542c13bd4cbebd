using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DHLGkv34;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Helpers of the DHL GKV connector, over the program's company data (CompanyInfo per DbUser), the customs
    /// rate table of ShippingConnectorBase and the shipment's per-shipment settings ("...#" keys).
    /// </summary>
    public partial class ShippingConnectorDhlGkv
    {
        /// <summary>
        /// Whether a text is one of the entries of a list text (entries split at ',', ';', '|' or line
        /// breaks, compared trimmed and case-insensitive). An empty or null list holds nothing.
        /// </summary>
        private static class ListTools
        {
            internal static bool IsMember(string x_Item, string x_List)
            {
                if (string.IsNullOrEmpty(x_List) || x_Item == null)
                    return false;
                return x_List.Split(new[] { ',', ';', '|', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Any(l_Entry => string.Equals(l_Entry.Trim(), x_Item.Trim(), StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The date-time text the connector appends to a shipment's reference (digits only, to the second).
        /// </summary>
        private static class SandDInt
        {
            internal static string GetSAndDDateTimeString(DateTime x_DateTime)
            {
                return x_DateTime.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Whether one of the enum values is among the given ones.
        /// </summary>
        private static class EnumConverter
        {
            internal static bool IsValueIn<T>(T x_Value, params T[] x_Values) where T : struct
            {
                return x_Values != null && x_Values.Contains(x_Value);
            }
        }

        /// <summary>
        /// The DHL GKV test endpoints CreateWebservice picks from by the DhlTestWebserviceUrl setting.
        /// Only the GKV developer sandbox's address is known here; the other test systems' addresses are
        /// not given, so they use the sandbox's.
        /// </summary>
        private static class NetWorkTools
        {
            internal const string QAEntwicklersandbox_Cig_DhlDeUrl = "https://cig.dhl.de/services/sandbox/soap";
            internal const string QATestsysteme_Cig_DhlDeUrl = QAEntwicklersandbox_Cig_DhlDeUrl;
            internal const string QAIntraShipArchiv_Cig_DhlDeURL = QAEntwicklersandbox_Cig_DhlDeUrl;
            internal const string QADiscontinuityLivesystemen_Cig_DHLDeUrl = QAEntwicklersandbox_Cig_DhlDeUrl;

            /// <summary>
            /// Whether a network interface that is up has an IPv4 address.
            /// </summary>
            internal static bool IsIPv4Available()
            {
                return NetworkInterface.GetAllNetworkInterfaces().Where(l_Nic => l_Nic.OperationalStatus == OperationalStatus.Up && l_Nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Any(l_Nic => l_Nic.GetIPProperties().UnicastAddresses.Any(l_Addr => l_Addr.Address.AddressFamily == AddressFamily.InterNetwork));
            }
        }

        /// <summary>
        /// The customs rates to EUR (ShippingConnectorBase.DownloadZollCurrencyRatesToEUR), loaded once and
        /// kept; the online read loads them again.
        /// </summary>
        private static class CurrencyRates
        {
            private static Dictionary<CurrencyCodeType, decimal> s_Rates;
            private static string s_LastCurrencyCode = "";

            /// <summary>
            /// The kept rate of the currency; 0 when the table cannot be loaded or lacks the currency.
            /// </summary>
            internal static decimal GetCurrencyRateToEUR(string x_CurrencyCode)
            {
                s_LastCurrencyCode = x_CurrencyCode ?? "";
                if (s_Rates == null)
                    Reload();
                return GetRate(s_LastCurrencyCode);
            }

            /// <summary>
            /// The rate of the currency last asked of GetCurrencyRateToEUR, from the table loaded again.
            /// </summary>
            internal static decimal GetCurrencyRateOnline0ToEUR()
            {
                Reload();
                return GetRate(s_LastCurrencyCode);
            }

            internal static void Reload()
            {
                try
                {
                    s_Rates = DownloadZollCurrencyRatesToEUR();
                }
                catch
                {
                    s_Rates = s_Rates ?? new Dictionary<CurrencyCodeType, decimal>();
                }
            }

            private static decimal GetRate(string x_CurrencyCode)
            {
                CurrencyCodeType code;
                decimal rate;
                return Enum.TryParse(x_CurrencyCode, out code) && s_Rates != null && s_Rates.TryGetValue(code, out rate) ? rate : 0M;
            }
        }

        /// <summary>
        /// The online rate of a currency that has a rate feed: the customs table, loaded again when the
        /// last load is older than 24 hours and a reload is asked. A rate above max_price is not taken:
        /// the lower one (the cap) goes back in x_LowerRate and 0 is returned.
        /// </summary>
        private class WebCurrencyConverter_Crunchy
        {
            private static readonly WebCurrencyConverter_Crunchy s_Instance = new WebCurrencyConverter_Crunchy();
            private DateTime _LastReload = DateTime.MinValue;

            internal static WebCurrencyConverter_Crunchy GetInstance()
            {
                return s_Instance;
            }

            internal decimal GetCurrencyRateOrLower(CurrencyCodeType x_CurrencyCode, Utils.Web.WebUtils.CurrencyRateFeedType x_Feed, ref decimal? x_LowerRate, bool force24HrCacheReload = false, decimal? max_price = null)
            {
                if (x_Feed == Utils.Web.WebUtils.CurrencyRateFeedType.Unbekannt)
                    return 0M;
                if (force24HrCacheReload && DateTime.Now - this._LastReload > TimeSpan.FromHours(24))
                {
                    CurrencyRates.Reload();
                    this._LastReload = DateTime.Now;
                }
                decimal rate = CurrencyRates.GetCurrencyRateToEUR(x_CurrencyCode.ToString());
                if (rate > 0M && max_price.HasValue && rate > max_price.Value)
                {
                    x_LowerRate = x_LowerRate.HasValue ? Math.Min(x_LowerRate.Value, max_price.Value) : max_price.Value;
                    return 0M;
                }
                return rate;
            }
        }

        /// <summary>
        /// What GetExportDocPosition writes into the customs positions.
        /// </summary>
        private class ExportDocPositionOptions
        {
            /// <summary>DHL's length limit of a position's description.</summary>
            internal int MaxDescriptionLength { get; set; } = 256;
            /// <summary>Use an item's English title, where it has one, for destinations outside Germany.</summary>
            internal bool EnglishTitleAbroad { get; set; } = true;
        }

        /// <summary>
        /// The customs positions of a shipment: one per shipment item, its value per unit in EUR (times
        /// x_RateToEUR when x_ConvertToEUR), its share of the shipment weight by quantity.
        /// </summary>
        private static class ExportDocPosition
        {
            internal static readonly ExportDocPositionOptions DefaultExportDocPositionOptions = new ExportDocPositionOptions();

            internal static ExportDocPositionType[] GetExportDocPosition(Shipment x_Shipment, string x_DestinationCountry, decimal x_RateToEUR, bool x_ConvertToEUR, ExportDocPositionOptions x_Options)
            {
                List<ShipmentItem> items = x_Shipment.Items ?? new List<ShipmentItem>();
                int totalQuantity = items.Sum(l_Item => Math.Max(l_Item.Quantity, 0));
                bool english = x_Options.EnglishTitleAbroad && !string.Equals((x_DestinationCountry ?? "").Trim(), "DE", StringComparison.OrdinalIgnoreCase);
                return items.Select(l_Item =>
                {
                    string description = english && !string.IsNullOrWhiteSpace(l_Item.TitleEN) ? l_Item.TitleEN : (l_Item.Title ?? "");
                    if (description.Length > x_Options.MaxDescriptionLength)
                        description = description.Substring(0, x_Options.MaxDescriptionLength);
                    return new ExportDocPositionType()
                    {
                        description = description,
                        countryCodeOrigin = l_Item.CountryOfOrigin ?? "",
                        customsTariffNumber = l_Item.CustomsTariffNr ?? "",
                        amount = l_Item.Quantity,
                        netWeightInKG = totalQuantity > 0 ? Math.Round(x_Shipment.Weight * Math.Max(l_Item.Quantity, 0) / totalQuantity, 3) : 0M,
                        customsValue = Math.Round(x_ConvertToEUR ? l_Item.UnitValue * x_RateToEUR : l_Item.UnitValue, 2)
                    };
                }).ToArray();
            }
        }

        /// <summary>
        /// The carriers SetupDefaultSettingByFixedRecipient stores a fixed recipient for.
        /// </summary>
        private enum ShippingProviderType
        {
            DHL,
        }

        /// <summary>
        /// The company data of one user database: its CompanyInfo row (the one with UseDefault first).
        /// </summary>
        private class CompanyInfoService
        {
            private readonly int _DbUserDBID;

            internal CompanyInfoService(int x_DbUserDBID)
            {
                this._DbUserDBID = x_DbUserDBID;
            }

            /// <summary>
            /// The company data of the DbUser, or null if it has none. x_WithAddresses: the caller reads
            /// its address as well (GetAddresses); both come from the same row.
            /// </summary>
            internal CompanyInfoEntity ReadCompanyInfo(bool x_WithAddresses)
            {
                EntityCollection<CompanyInfoEntity> infos = new EntityCollection<CompanyInfoEntity>(new CompanyInfoEntityFactory());
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(infos, new RelationPredicateBucket(CompanyInfoFields.DbUserDBID == this._DbUserDBID));
                return infos.OrderByDescending(l_Info => l_Info.UseDefault).ThenBy(l_Info => l_Info.ID).FirstOrDefault();
            }

            /// <summary>
            /// The company data of the user database with this ID (null if none).
            /// </summary>
            internal static CompanyInfoEntity GetDBInfoById(int x_DbUserDBID)
            {
                return new CompanyInfoService(x_DbUserDBID).ReadCompanyInfo(false);
            }
        }

        /// <summary>
        /// The user database a company lookup runs for.
        /// </summary>
        private static class ADFS_OperationalUserContext
        {
            /// <summary>The DbUser of the company data; -1 (none) for null.</summary>
            internal static int GetUserContext(CompanyInfoEntity x_DbInfo)
            {
                return x_DbInfo == null ? -1 : x_DbInfo.DbUserDBID;
            }

            /// <summary>The DbUser the application works as now; -1 when no session is open.</summary>
            internal static int GetUserContext()
            {
                return ElviZa.Web.GlobalApp.SessionManager?.EbayConfig?.EbayUser?.DbUserID ?? -1;
            }
        }

        /// <summary>
        /// The additional fees of the visual check of age: one fee per shipment item whose value is at
        /// least half the average item value (its value as the fee value); an item with neither SKU nor
        /// item ID has no article and gets the missing-article fee description.
        /// </summary>
        private AdditionalFeeItemCollection CalculateAll_MPACheckAverage50Percent(Shipment x_Shipment)
        {
            AdditionalFeeItemCollection fees = new AdditionalFeeItemCollection();
            List<ShipmentItem> items = x_Shipment.Items ?? new List<ShipmentItem>();
            if (items.Count == 0)
                return fees;
            decimal average = items.Average(l_Item => l_Item.UnitValue * l_Item.Quantity);
            foreach (ShipmentItem item in items)
            {
                decimal value = item.UnitValue * item.Quantity;
                if (string.IsNullOrWhiteSpace(item.Sku) && string.IsNullOrWhiteSpace(item.ItemID))
                    fees.Add(new AdditionalFeeItem() { Description = Properties.Resources.MPACheckAverage50Percent_MissingArticleAdditionalFeeDescription ?? "", Value = value });
                else if (value * 2M >= average)
                    fees.Add(new AdditionalFeeItem() { Description = item.Title ?? item.Sku ?? "", Value = value });
            }
            return fees;
        }
    }

    /// <summary>
    /// One additional fee of a shipment (description and amount).
    /// </summary>
    internal class AdditionalFeeItem
    {
        public string Description { get; set; } = "";
        public decimal Value { get; set; }
    }

    /// <summary>
    /// The additional fees of a shipment, handed to DHL as "description=amount" entries joined by ';'.
    /// </summary>
    internal class AdditionalFeeItemCollection : List<AdditionalFeeItem>
    {
        internal string ConvertToItemType()
        {
            if (this.Count == 0)
                return null;
            return string.Join(";", this.Select(l_Fee => (l_Fee.Description ?? "").Replace(";", ",").Replace("=", "-") + "=" + l_Fee.Value.ToString("0.00", CultureInfo.InvariantCulture)));
        }
    }

    /// <summary>
    /// The items of a shipment as DHL GKV shipment items.
    /// </summary>
    internal class ShipmentItemCollection : List<ShipmentItem>
    {
        /// <summary>
        /// One DHL item per shipment item. ShipmentItem carries no weight, so WeightValue stays unset;
        /// x_RateToEUR is for the values, which the DHL item type does not carry.
        /// </summary>
        internal ShipmentItemTypeType[] ConvertToItemType(decimal x_RateToEUR)
        {
            return this.Select(l_Item => new ShipmentItemTypeType() { WeightValue = null }).ToArray();
        }
    }

    /// <summary>
    /// The addresses of a company (AddressEntity rows made from its CompanyInfo).
    /// </summary>
    internal class AddressCollection : EntityCollection<AddressEntity>
    {
        public AddressCollection()
            : base(new AddressEntityFactory())
        {
        }
    }

    /// <summary>
    /// The return (release) address of a shipment, with the names the connector reads.
    /// </summary>
    internal class ReleaseAddressEntity : AddressEntity
    {
        public string CountryCode => this.CountryCodeByTwoLetters;
        public string Zip => this.PostalCode;
        public string City => this.CityName;
    }

    internal static class ShippingConnectorDhlGkvExtensions
    {
        /// <summary>The address kind of a company's own address (the one its CompanyInfo holds).</summary>
        internal const int CompanyAddressType = 3;

        private const string FixedRecipientPrefix = "FixedRecipient";

        internal static TCollection ToEntityCollection<TCollection>(this IEnumerable<ShipmentItem> x_Items) where TCollection : ICollection<ShipmentItem>, new()
        {
            TCollection collection = new TCollection();
            foreach (ShipmentItem item in x_Items ?? Enumerable.Empty<ShipmentItem>())
                collection.Add(item);
            return collection;
        }

        internal static TCollection ToCollection<TCollection>(this IEnumerable<AddressEntity> x_Addresses) where TCollection : EntityCollection<AddressEntity>, new()
        {
            TCollection collection = new TCollection();
            foreach (AddressEntity address in x_Addresses ?? Enumerable.Empty<AddressEntity>())
                collection.Add(address);
            return collection;
        }

        /// <summary>
        /// The company's own address as an address row of the company address kind (none without
        /// company data).
        /// </summary>
        internal static IEnumerable<AddressEntity> GetAddresses(this CompanyInfoEntity x_CompanyInfo)
        {
            if (x_CompanyInfo == null)
                yield break;
            yield return new AddressEntity()
            {
                Addresstype = CompanyAddressType,
                Company = x_CompanyInfo.Company,
                Name = x_CompanyInfo.Name,
                Street1 = x_CompanyInfo.Street1,
                Street2 = x_CompanyInfo.Street2,
                PostalCode = x_CompanyInfo.PostalCode,
                CityName = x_CompanyInfo.CityName,
                StateOrProvince = x_CompanyInfo.StateOrProvince,
                CountryBasevalue = x_CompanyInfo.CountryBaseValue,
                CountryName = x_CompanyInfo.CountryName,
                Phone = x_CompanyInfo.Phone,
                Fax = x_CompanyInfo.Fax,
                Email = x_CompanyInfo.Email
            };
        }

        /// <summary>
        /// Makes the company the shipment's fixed recipient (the address returns go to): its address is
        /// stored in the shipment's settings under "FixedRecipient...#" keys, each only where no value
        /// is set yet, with the carrier it is for.
        /// </summary>
        internal static void SetupDefaultSettingByFixedRecipient(this ConnectorSetting x_Setting, CompanyInfoEntity x_CompanyInfo, Enum x_Provider)
        {
            AddressEntity address = x_CompanyInfo.GetAddresses().First();
            SetDefault(x_Setting, "Provider", x_Provider.ToString());
            SetDefault(x_Setting, "Company", address.Company);
            SetDefault(x_Setting, "Name", address.Name);
            SetDefault(x_Setting, "Street1", address.Street1);
            SetDefault(x_Setting, "Street2", address.Street2);
            SetDefault(x_Setting, "PostalCode", address.PostalCode);
            SetDefault(x_Setting, "CityName", address.CityName);
            SetDefault(x_Setting, "Country", address.CountryBasevalue);
            SetDefault(x_Setting, "Phone", address.Phone);
            SetDefault(x_Setting, "Email", address.Email);
        }

        private static void SetDefault(ConnectorSetting x_Setting, string x_Field, string x_Value)
        {
            string key = FixedRecipientPrefix + x_Field + "#";
            if (string.IsNullOrEmpty(x_Setting.GetSettingValueString(key, "")))
                x_Setting.SetSetting(key, x_Value ?? "", null);
        }

        /// <summary>
        /// The fixed recipient stored in the shipment's settings (SetupDefaultSettingByFixedRecipient);
        /// null when none is stored.
        /// </summary>
        internal static ReleaseAddressEntity GetReleaseAddress(this Shipment x_Shipment)
        {
            Func<string, string> value = l_Field => x_Shipment.ConnectorSetting.GetSettingValueString(FixedRecipientPrefix + l_Field + "#", "");
            if (value("Company") == "" && value("Name") == "" && value("Street1") == "")
                return null;
            return new ReleaseAddressEntity()
            {
                Company = value("Company"),
                Name = value("Name"),
                Street1 = value("Street1"),
                Street2 = value("Street2"),
                PostalCode = value("PostalCode"),
                CityName = value("CityName"),
                CountryBasevalue = value("Country"),
                Phone = value("Phone"),
                Email = value("Email")
            };
        }

        /// <summary>
        /// The shipment's additional fees: its "AdditionalFee#" setting, "description=amount" entries
        /// joined by ';' (amounts in invariant culture; an entry without a readable amount counts 0).
        /// </summary>
        internal static AdditionalFeeItemCollection GetAdditionalFee(this Shipment x_Shipment)
        {
            AdditionalFeeItemCollection fees = new AdditionalFeeItemCollection();
            foreach (string entry in x_Shipment.ConnectorSetting.GetSettingValueString("AdditionalFee#", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(new[] { '=' }, 2);
                decimal amount;
                decimal.TryParse(parts.Length > 1 ? parts[1] : "", NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
                fees.Add(new AdditionalFeeItem() { Description = parts[0].Trim(), Value = amount });
            }
            return fees;
        }

        /// <summary>
        /// Whether the shipment already has a tracking number (its own, or one of its documents'); if so
        /// the number is logged at the given level for the shipment's reference.
        /// </summary>
        internal static bool HasValidTrackingNrWithAdditionalInfo(this Shipment x_Shipment, StatusPublisherHelper.PublisherLoggingLevel x_Level, StatusPublisherHelper x_Sph)
        {
            string trackingNr = !string.IsNullOrWhiteSpace(x_Shipment.TrackingNumber) ? x_Shipment.TrackingNumber
                : x_Shipment.Documents.Select(l_Doc => l_Doc.ShippingApiTrackingNr).Concat(x_Shipment.Documents.Select(l_Doc => l_Doc.AppShippingTrackingNumber)).FirstOrDefault(l_Nr => !string.IsNullOrWhiteSpace(l_Nr));
            if (string.IsNullOrWhiteSpace(trackingNr))
                return false;
            x_Sph?.UpdateLogAction(StatusPublisherHelper.PublisherLoggingAction.ALL, x_Shipment.RefCode, x_Level, trackingNr.Trim(), x_Shipment.Carrier ?? "");
            return true;
        }
    }
}
