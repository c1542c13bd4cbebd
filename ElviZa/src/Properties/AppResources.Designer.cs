// Resources wrapper of the application's text resources, in the form of Properties/Resources.Designer.cs:
// the members UGridHelper reads. Like the Designer files beside it, its lookups return nothing (the
// texts are not part of the source).
namespace ElviZa {
    internal class AppResources {

        internal static string AmazonTransactions {
            get {
                return null;
            }
        }

        internal static string AppSettingImportCustomerInformation {
            get {
                return null;
            }
        }

        internal static string AuctionListingType {
            get {
                return null;
            }
        }

        internal static string AuctionOnly {
            get {
                return null;
            }
        }

        internal static string Australia {
            get {
                return null;
            }
        }

        internal static string CanadaFrench {
            get {
                return null;
            }
        }

        internal static string HelpNeedOAuthLogin {
            get {
                return null;
            }
        }

        internal static string Cancel {
            get {
                return null;
            }
        }

        internal static string CashReceipt {
            get {
                return null;
            }
        }

        internal static string Chargeback {
            get {
                return null;
            }
        }

        internal static string ChargebackReversal {
            get {
                return null;
            }
        }

        internal static string ClassifiedAd {
            get {
                return null;
            }
        }

        internal static string CountryCodes {
            get {
                return null;
            }
        }

        internal static string CreditBonusTransaction {
            get {
                return null;
            }
        }

        internal static string CreditMemo {
            get {
                return null;
            }
        }

        internal static string Custom {
            get {
                return null;
            }
        }

        internal static string Days1 {
            get {
                return null;
            }
        }

        internal static string Days10 {
            get {
                return null;
            }
        }

        internal static string Days2 {
            get {
                return null;
            }
        }

        internal static string Days3 {
            get {
                return null;
            }
        }

        internal static string Days30 {
            get {
                return null;
            }
        }

        internal static string Days4 {
            get {
                return null;
            }
        }

        internal static string Days5 {
            get {
                return null;
            }
        }

        internal static string Days6 {
            get {
                return null;
            }
        }

        internal static string Days60 {
            get {
                return null;
            }
        }

        internal static string Days7 {
            get {
                return null;
            }
        }

        internal static string Days8 {
            get {
                return null;
            }
        }

        internal static string Days9 {
            get {
                return null;
            }
        }

        internal static string Days90 {
            get {
                return null;
            }
        }

        internal static string DeliveryNote {
            get {
                return null;
            }
        }

        internal static string DocListingType {
            get {
                return null;
            }
        }

        internal static string DocShipClassPriority {
            get {
                return null;
            }
        }

        internal static string DocShipClassStandard {
            get {
                return null;
            }
        }

        internal static string DocumentType {
            get {
                return null;
            }
        }

        internal static string DonationTransaction {
            get {
                return null;
            }
        }

        internal static string Duration {
            get {
                return null;
            }
        }

        internal static string DutchAuction {
            get {
                return null;
            }
        }

        internal static string DuttyTransaction {
            get {
                return null;
            }
        }

        internal static string FastSaleTransaction {
            get {
                return null;
            }
        }

        internal static string FixedPriceItem {
            get {
                return null;
            }
        }

        internal static string FixedPriceItemWithStoresInventory {
            get {
                return null;
            }
        }

        internal static string France {
            get {
                return null;
            }
        }

        internal static string GTC {
            get {
                return null;
            }
        }

        internal static string Germany {
            get {
                return null;
            }
        }

        internal static string HasTransactionNotes {
            get {
                return null;
            }
        }

        internal static string HintBadPayer {
            get {
                return null;
            }
        }

        internal static string HintFolderShareVariant {
            get {
                return null;
            }
        }

        internal static string HintFolderUnShareVariant {
            get {
                return null;
            }
        }

        internal static string HintGoodPayer {
            get {
                return null;
            }
        }

        internal static string HintOpenInvoice {
            get {
                return null;
            }
        }

        internal static string HintPaymentMoralityUndetermied {
            get {
                return null;
            }
        }

        internal static string HintPrepayment {
            get {
                return null;
            }
        }

        internal static string HintReminded {
            get {
                return null;
            }
        }

        internal static string HintSlowPayer {
            get {
                return null;
            }
        }

        internal static string HintTitleShareVariant {
            get {
                return null;
            }
        }

        internal static string HintTitleUnShareVariant {
            get {
                return null;
            }
        }

        internal static string HongKong {
            get {
                return null;
            }
        }

        internal static string HowFolderShareVariant {
            get {
                return null;
            }
        }

        internal static string HowFolderUnShareVariant {
            get {
                return null;
            }
        }

        internal static string HowTitleShareVariant {
            get {
                return null;
            }
        }

        internal static string HowTitleUnShareVariant {
            get {
                return null;
            }
        }

        internal static string Invoice {
            get {
                return null;
            }
        }

        internal static string IsVariationToolTip {
            get {
                return null;
            }
        }

        internal static string IsVariationTrue {
            get {
                return null;
            }
        }

        internal static string Italy {
            get {
                return null;
            }
        }

        internal static string ItemStockReductionType {
            get {
                return null;
            }
        }

        internal static string LeadGeneration {
            get {
                return null;
            }
        }

        internal static string ListingDurationCode {
            get {
                return null;
            }
        }

        internal static string ListingType {
            get {
                return null;
            }
        }

        internal static string Marketplace {
            get {
                return null;
            }
        }

        internal static string Notes {
            get {
                return null;
            }
        }

        internal static string OrderConfirmation {
            get {
                return null;
            }
        }

        internal static string OrderReply {
            get {
                return null;
            }
        }

        internal static string OrderSlip {
            get {
                return null;
            }
        }

        internal static string PaymentMoralityDebtor {
            get {
                return null;
            }
        }

        internal static string PaymentMoralityDebtorToolTip {
            get {
                return null;
            }
        }

        internal static string PaymentType {
            get {
                return null;
            }
        }

        internal static string PaymentTypeBankWire {
            get {
                return null;
            }
        }

        internal static string PaymentTypeCash {
            get {
                return null;
            }
        }

        internal static string PaymentTypeCheck {
            get {
                return null;
            }
        }

        internal static string PaymentTypeCreditCard {
            get {
                return null;
            }
        }

        internal static string PaymentTypeDirectDebit {
            get {
                return null;
            }
        }

        internal static string PaymentTypeOther {
            get {
                return null;
            }
        }

        internal static string PaymentTypePayPal {
            get {
                return null;
            }
        }

        internal static string PersonalOffer {
            get {
                return null;
            }
        }

        internal static string Phone {
            get {
                return null;
            }
        }

        internal static string ProcessorReversal {
            get {
                return null;
            }
        }

        internal static string ProcessorTransfer {
            get {
                return null;
            }
        }

        internal static string ProductRelationtypeAlwaysListAsVariation {
            get {
                return null;
            }
        }

        internal static string ProductRelationtypeListOnlyWithLeader {
            get {
                return null;
            }
        }

        internal static string Quote {
            get {
                return null;
            }
        }

        internal static string Retoure {
            get {
                return null;
            }
        }

        internal static string SiteId {
            get {
                return null;
            }
        }

        internal static string Spain {
            get {
                return null;
            }
        }

        internal static string StockItemRelationType {
            get {
                return null;
            }
        }

        internal static string StockItemType {
            get {
                return null;
            }
        }

        internal static string StockItemUnderRun {
            get {
                return null;
            }
        }

        internal static string StockItemUnderRunHeaderToolTip {
            get {
                return null;
            }
        }

        internal static string StoreInventory {
            get {
                return null;
            }
        }

        internal static string TenDaysOrTwoWeeks {
            get {
                return null;
            }
        }

        internal static string TransactionSourceSystem {
            get {
                return null;
            }
        }

        internal static string Transactions {
            get {
                return null;
            }
        }

        internal static string US {
            get {
                return null;
            }
        }

        internal static string UnitedKingdom {
            get {
                return null;
            }
        }

        internal static string WeeklyOrOneWeek {
            get {
                return null;
            }
        }

        internal static string freightForwarder {
            get {
                return null;
            }
        }

        internal static string payment {
            get {
                return null;
            }
        }

    }
}
