/*
 * Holds one shipment's data for the shipping connectors and turns it into the values a carrier
 * label needs. A subclass fills the core fields from a DocumentEntity through SetDocumentData and
 * fills Documents itself. The computed properties then read Documents, ShippingAddress, Weight and
 * TotalAmount and fall back to the core fields when no document is present. After a label run,
 * AssignShipmentData, AssignShippingLabel and Log write the outcome back, and AddToView saves the
 * documents. Subclasses supply the carrier-specific marking, error and shipped steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eBay.Service.Call;
using ElviZa.Connectors;
using ElviZa.DAL.TypeClasses;
using Utils.DataTypes;
using eBay.Service.Core.Soap;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using log4net;
using Utils;
using ElviZa.DAL;
using System.Xml.Serialization;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The kinds of line Shipment.Log writes.
    /// </summary>
    public enum LogMessageTypeEnum
    {
        /// <summary>
        /// Log writes to log4net only when it gets this value, so any kind added here writes
        /// nothing there until Log handles it.
        /// </summary>
        Warning
    }

    /// <summary>
    /// A base class that stores the data of a shipment.
    /// </summary>
    public abstract partial class Shipment
    {
        public string RefCode { get; protected set; }
        public int DbUserID { get; protected set; }
        public int PackagePosition { get; protected set; }
        public int PackageCount { get; protected set; }

        /// <summary>
        /// SetDocumentData fills this from the document's OrderNr, and OrderNumber falls back to it
        /// when no document carries a usable order number.
        /// </summary>
        public string DocumentNr { get; set; }
        public int DocumentID { get; protected set; }
        public string InvoiceNr { get; protected set; }

        public string CustomerNr { get; protected set; }

        public bool UseCOD { get; protected set; }
        /// <summary>
        /// CodAmount and, without a document, OrderGrandTotal are taken from this value.
        /// </summary>
        public decimal TotalAmount { get; set; }

        public string CurrencyCode { get; protected set; }
        public string Email { get; protected set; }
        /// <summary>
        /// In kg. WeightGrams and getWeight derive from it.
        /// </summary>
        public decimal Weight { get; set; }
        public decimal Volume { get; protected set; }
        public string CustomsTariffNr { get; protected set; }

        public string BulkFreightCode { get; protected set; }

        public AddressEntity ShippingAddress { get; set; }

        public int MinNeededFSKAge { get; protected set; }
        public string PackageXofYText { get; protected set; }

        public DateRange PreferredDeliveryTimeFrame { get; set; }
        public DateTime PreferredDeliveryDate { get; set; }
        public string PreferredDeliveryLocation { get; set; }
        public string PreferredDeliveryNeighborName { get; set; }
        public string PreferredDeliveryNeighborAddress { get; set; }
        public string ReceiverCustomsNr { get; set; }

        /// <summary>
        /// SetDocumentData replaces this with one entry per order line of the document.
        /// </summary>
        public List<ShipmentItem> Items { get; private set; }

        public OrderTypeCode OrderType { get; protected set; }

        public string ConnectorOrSynchronizerID { get; set; }
        public ApOrderShippingPriorityClass ShippingPriorityClass { get; protected set; }
        public string ExternalRefCode { get; protected set; }

        public bool Success { get; set; }

        public string TrackingNumber { get; protected set; }
        public string ShipmentCarrierRefCode { get; private set; }
        public string ShippingLabelPath { get; private set; }

        #region Receiver, documents and shipping state (as the connectors and the subclasses use them)
        public string ResolvedEmailAddress { get; protected set; }
        public int PackagePositionInGroup { get; protected set; }
        public int PackageCountInGroup { get; protected set; }
        public string TargetUserID { get; protected set; }
        public string TargetUserPlatform { get; protected set; }
        public int TargetPriority { get; protected set; }
        public List<InventoryData> OrderInventory { get; protected set; }
        public string ShippingConnectorID { get; protected set; }
        public string Carrier { get; protected set; }
        public string RecommendedCarrierRefID { get; protected set; }
        public decimal? ShippingCosts { get; protected set; }
        public string ShippingCostsCurrency { get; protected set; }
        /// <summary>
        /// Log appends to this text line by line when a notification is asked for.
        /// </summary>
        public string ErrorText { get; set; }
        /// <summary>
        /// Named values for this shipment only (e.g. "DHLProductType"); unset keys give the
        /// connector's defaults.
        /// </summary>
        public ConnectorSetting ConnectorSetting { get; } = new ConnectorSetting();

        /// <summary>
        /// The documents this shipment covers (the order, or the shipping note).
        /// </summary>
        public List<DocumentEntity> Documents { get; protected set; } = new List<DocumentEntity>();
        /// <summary>
        /// The first non-blank OrderNr in Documents order wins; for example, documents with "" and
        /// "A-17" give "A-17". With no documents or only blank numbers, DocumentNr is used.
        /// </summary>
        public string OrderNumber => this.Documents.Select(l_Doc => l_Doc.OrderNr).FirstOrDefault(l_Nr => !string.IsNullOrWhiteSpace(l_Nr)) ?? this.DocumentNr;
        public string DocumentNumber => this.DocumentNr;
        /// <summary>
        /// The shipment's first document (the order), null without one.
        /// </summary>
        public DocumentEntity Order => this.Documents.FirstOrDefault();
        /// <summary>
        /// The shop (seller account) the shipment's documents belong to; one label batch serves one shop.
        /// </summary>
        public int ShopInfo => this.Documents.Select(l_Doc => l_Doc.DbUserID).FirstOrDefault();
        /// <summary>
        /// Uses the first document's TotalCost and falls back to TotalAmount only when Documents is
        /// empty.
        /// </summary>
        public decimal OrderGrandTotal => this.Order?.TotalCost ?? this.TotalAmount;
        public int OrderPaymentMethod => this.Order?.PaymentMethodUsedBaseValue ?? 0;
        /// <summary>
        /// When the shipment's first document was last changed (DateTime.MinValue without one).
        /// </summary>
        public DateTime ShipmentRefTimeStamp => this.Documents.Select(l_Doc => l_Doc.LastModified).FirstOrDefault();
        /// <summary>
        /// The source the order came in from (the first document's order source, e.g. "eBay").
        /// </summary>
        public string SynchronizerFormat => this.Documents.Select(l_Doc => l_Doc.OrderSourceText).FirstOrDefault() ?? "";
        /// <summary>
        /// Holds the whole TotalAmount rather than the document's COD_Amount; for example,
        /// COD_Amount 5 with TotalCost 80 gives 80. It is null when UseCOD is false.
        /// </summary>
        public decimal? CodAmount => this.UseCOD ? this.TotalAmount : (decimal?)null;
        /// <summary>
        /// Math.Round on a decimal rounds a midpoint to the even neighbour, so 1.2345 kg gives
        /// 1234.5 and then 1234 grams.
        /// </summary>
        public int WeightGrams => (int)Math.Round(this.Weight * 1000m);

        public string ReceiverFirstName => this.ShippingAddress?.Firstname?.Trim() ?? "";
        public string ReceiverLastName => this.ShippingAddress?.Name?.Trim() ?? "";
        public string ReceiverCompanyLine => this.ShippingAddress?.Company?.Trim() ?? "";
        /// <summary>
        /// Joins the trimmed, non-blank Street1 and Street2 with one space; for example, "Main St 5
        /// " and a null Street2 give "Main St 5".
        /// </summary>
        public string ReceiverStreetLine => string.Join(" ", this.ReceiverAddressLines);
        public string ReceiverCity => this.ShippingAddress?.CityName?.Trim() ?? "";
        public string ReceiverPostalCode => this.ShippingAddress?.PostalCode?.Trim() ?? "";
        public string ReceiverRegion => this.ShippingAddress?.StateOrProvince?.Trim() ?? "";
        /// <summary>
        /// Unlike the other receiver parts, this value is not trimmed.
        /// </summary>
        public string ReceiverCountryCode => this.ShippingAddress?.CountryCodeByTwoLetters ?? "";
        public string ReceiverPhone1 => this.ShippingAddress?.Phone?.Trim() ?? "";
        /// <summary>
        /// The names are joined before filtering, so two blank names give " ", which is dropped and
        /// leaves an empty list. A last name alone gives " Smith", which is trimmed to "Smith".
        /// </summary>
        public List<string> ReceiverNameLines => NonEmptyLines($"{this.ReceiverFirstName} {this.ReceiverLastName}");
        public List<string> ReceiverCompanyLines => NonEmptyLines(this.ReceiverCompanyLine);
        public List<string> ReceiverAddressLines => NonEmptyLines(this.ShippingAddress?.Street1, this.ShippingAddress?.Street2);
        /// <summary>
        /// Order is name, then company, then street lines. Each part is already filtered, so blank
        /// parts leave no gap.
        /// </summary>
        public List<string> ReceiverAddressLinesWithName => this.ReceiverNameLines.Concat(this.ReceiverCompanyLines).Concat(this.ReceiverAddressLines).ToList();

        /// <summary>
        /// The shipment weight in kg, at least x_MinWeight, rounded as the carrier asks.
        /// </summary>
        public decimal getWeight(ShipmentWeightRounding x_Rounding, decimal x_MinWeight)
        {
            // The floor applies first; for example, weight 0 with a minimum of 0.1 gives 0.1.
            decimal l_Weight = Math.Max(this.Weight, x_MinWeight);
            // Rounds up to the next half kg: 1.2 becomes 2.4, then 3, then 1.5, while 2.0 stays
            // 2.0. Any other rounding value returns the weight unrounded.
            if (x_Rounding == ShipmentWeightRounding.CeilToKG0_5)
                return Math.Ceiling(l_Weight * 2m) / 2m;
            return l_Weight;
        }

        private static List<string> NonEmptyLines(params string[] x_Lines)
        {
            // Null entries are skipped by IsNullOrWhiteSpace, so a missing Street2 or company adds
            // no line.
            return x_Lines.Where(l_Line => !string.IsNullOrWhiteSpace(l_Line)).Select(l_Line => l_Line.Trim()).ToList();
        }
        #endregion

        public abstract void MarkAsShipped(DateTime x_AppShippingDate);

        /// <summary>
        /// Takes the shipment's receiver, identifiers, amounts and lines from its document.
        /// </summary>
        protected void SetDocumentData(DocumentEntity x_Document)
        {
            // The document is not added to Documents here. Order, OrderNumber, ShopInfo and the
            // other Documents-based properties see it only once it is put there.
            this.DbUserID = x_Document.DbUserID;
            this.DocumentID = x_Document.ApAppId;
            this.DocumentNr = x_Document.OrderNr;
            this.InvoiceNr = x_Document.InvoiceNr;
            this.CustomerNr = x_Document.ExternalCustomerNr;
            this.ExternalRefCode = x_Document.ExternalRefCode;
            this.Email = x_Document.Email;
            this.ShippingAddress = x_Document.ShippingAddress;
            this.Weight = (decimal)x_Document.Weight;
            this.TotalAmount = x_Document.TotalCost;
            this.CurrencyCode = x_Document.CurrencyCode;
            // Any positive COD_Amount switches cash on delivery on; the amount itself is not kept.
            this.UseCOD = x_Document.COD_Amount > 0;
            this.OrderType = x_Document.OrderType;
            this.Items = x_Document.Transactions.Select(l_Trans => new ShipmentItem(l_Trans)).ToList();
        }

        /// <summary>
        /// Saves what a label run wrote into the shipment's documents (and what hangs on them, e.g. the note's parcels).
        /// </summary>
        public void AddToView()
        {
            // Calls UpdateToView on each document in list order; with an empty Documents list
            // nothing is written.
            this.Documents.ForEach(l_Document => l_Document.UpdateToView());
        }

        /// <summary>
        /// A line about this shipment in the program's log; with sendNotification it also goes into the shipment's
        /// ErrorText, which the connector reports to the user.
        /// </summary>
        public void Log(LogMessageTypeEnum x_Type, string x_Text, bool sendNotification = false)
        {
            // The line is prefixed with OrderNumber so it can be matched to its order.
            if (x_Type == LogMessageTypeEnum.Warning)
                log4net.LogManager.GetLogger(typeof(Shipment)).Warn($"{this.OrderNumber}: {x_Text}");

            // Later texts are added after a newline; for example, "A" and then " B" give "A" and
            // "B" on separate lines. Each text is trimmed first.
            if (sendNotification)
                this.ErrorText = string.IsNullOrEmpty(this.ErrorText) ? x_Text.Trim() : this.ErrorText + Environment.NewLine + x_Text.Trim();
        }
        /// <summary>
        /// Records a label run's result: the connector Guid as a string, the tracking number and
        /// the carrier's reference code. Being virtual, a subclass can store more.
        /// </summary>
        public virtual void AssignShipmentData(Guid x_ConnectorID, string x_TrackingNumber, string x_ShippingCarrier, string x_ShipmentCarrierRefCode = "", decimal x_ShippingCosts = 0, CurrencyCodeType x_ShippingCostsCurrency = CurrencyCodeType.EUR)
        {
            this.ConnectorOrSynchronizerID = x_ConnectorID.ToString();
            this.TrackingNumber = x_TrackingNumber;
            this.ShipmentCarrierRefCode = x_ShipmentCarrierRefCode;
        }
        public void AssignShippingLabel(string x_ShippingLabelPath)
        {
            this.ShippingLabelPath = x_ShippingLabelPath;
        }
        public abstract void AssignError(string x_ErrorMsg);
        public abstract void ClearShippingErrors(string x_ErrorPrefix);

        /// <summary>
        /// Returns a two-character origin code from the stock item's own field, or else from its
        /// first custom property named "COO"; it throws when neither yields one.
        /// </summary>
        internal string GetCountryOfOrigin(StockItemEntity x_StockItem)
        {
            var v_CountryOfOrigin = x_StockItem.CountryOfOrigin.Trim();
            // Fails early when the field is blank and no COO property exists at all.
            if (v_CountryOfOrigin == "" && !x_StockItem.CustomPropertyCollection.Any(p => p.Fieldname == "COO")) throw new Exception("Error: Country of origin must be specified when products are exported.");

            var v_Props = x_StockItem.CustomPropertyCollection.Where(p => p.Fieldname == "COO").ToArray();
            // A field of exactly two characters is used as is and the properties are not read.
            // Otherwise, for example "Germany" with COO "DE", the COO value gives "DE". "Germany"
            // without COO becomes "" and throws on the next check.
            if (v_CountryOfOrigin.Length != 2) v_CountryOfOrigin = v_Props.Length > 0 ? v_Props[0].GetValueAsString().Trim() : "";
            if (v_CountryOfOrigin == "") throw new Exception("Error: Country of origin must be specified when products are exported.");

            // Only the length is checked, not whether the two characters form a known code.
            if (v_CountryOfOrigin.Length != 2) throw new Exception("Error: Products country of origin must be given in ISO 3166 format.");

            return v_CountryOfOrigin;
        }

        internal string GetReceiverCustomsRefNr(DocumentEntity x_Document)
        {
            // The document's shipping country must have a two-letter code, since the lookup below
            // compares against it.
            var v_CountryISO2 = x_Document.ShippingAddress.CountryCodeByTwoLetters;
            if (v_CountryISO2 == "") throw new Exception("Error: Please define ISO2CountryCode for country: " + x_Document.ShippingAddress.CountryName);

            // The first configured country whose ISO2 code equals the shipping address code
            // decides the result. The comparison is exact and case-sensitive. The returned
            // SellerVatID may itself be empty.
            foreach (var v_Country in Config.User.CfCountry)
            {
                if (v_Country.Country.ToString() == v_CountryISO2) return v_Country.SellerVatID;
            }
            // Reached when no configured country matches the shipping country.
            throw new Exception("Error: Product countries have to match synchronizer product countries.");
        }
    }
}
