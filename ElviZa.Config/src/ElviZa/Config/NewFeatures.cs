/*
 * Static on/off switches that other code reads to choose a branch, each a getter-only property
 * that returns the constant true and stores nothing. No setting, file or call order changes them,
 * so every read gives the same answer. Because they are properties rather than const fields,
 * callers fetch the value when they run instead of compiling a copy of it into their own code.
 * Turning a switch off means editing its getter here.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ElviZa.Config
{
    /// <summary>
    /// Static feature switches; every property in the class always returns true, so code that
    /// branches on one of them only ever takes its enabled path.
    /// </summary>
    public class NewFeatures
    {
        /// <summary>
        /// Each getter is marked NoInlining, so callers always invoke the property instead of
        /// having the constant folded into their own code.
        /// </summary>
        public static bool CorrectAmazonSynchronizerForAmazonUnifiedAccounts { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// The getter has no side effects and depends on no state, so reading it often or from
        /// several threads always gives the same result.
        /// </summary>
        public static bool ParallelAutoStockUpdate { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AmazonFullItemUpload { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// Code that uses a switch such as this one as a guard always reaches the guarded code. A
        /// disabled path behind any of these switches is not run at all.
        /// </summary>
        public static bool CustomerNumberRange { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool ViewDefinitionsUseOptimizedLoading { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool RecalcDbIndicesAutomatically { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool EbayShippingRateTable { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool StockItemListingErrors { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool StockItemRelations { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UsePerformanceOptimisationsQ32013 { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool StockManagement { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool Offers { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool SupplierContact { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UpdateItemByStockItemRetryPartiallyOnError { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool ImageOverlay { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool StockItemImportOptimized { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// Long names are only identifiers; the value is true like every other switch here, and
        /// nothing in the class links one switch to another.
        /// </summary>
        public static bool GenerateSupplierOrdersUseAvailableStockWithoutForeignStock { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool OptimizeLLBLGenPrefetchPath { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// This switch and UseOldMergePdfMethode below are separate members, and both always return
        /// true.
        /// </summary>
        public static bool UseOldMergePdfMethod2 { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UseOldMergePdfMethode { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool MagentoRestApi { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool PrestaItemAndStockUpload { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool ActivateManualPaidAndShippedStateUploadToEbay { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool DbUserIndependentEbayUsers { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// Underscores in the name change nothing; it is read and behaves like the other switches.
        /// </summary>
        public static bool Orders_CreateCreditNote_AssignOrgTransactionID { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AmazonB { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AmazonSellerFulfilledPrime { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool eBayUploadUVP { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// This switch is true while the switches for newer paths are also true. A caller that
        /// tests two of them with an else between them runs whichever branch it tests first.
        /// </summary>
        public static bool ApOrdersSetPaymentStateUseOldMethod { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool ApOrdersCanChangeSellerVatID { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool InvoiceJournal { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AmazonFBARetouresImport { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// The value does not depend on the current user, database or machine, so every caller in
        /// the process sees true.
        /// </summary>
        public static bool CreateNewUserWithASWebOnly { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool SynchronizerTransferMinStockZero { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AmazonFBAPartialShipmentSupport { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool InternetmarkePackageCount { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool EbayPlus { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool NotBuyableStock { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AutoStore { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool PickLists { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool EbayOAuth { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// Returns true together with EbayOAuth, so code that checks both sees them enabled at the
        /// same time.
        /// </summary>
        public static bool EbayOAuth_UseIE_Old { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// The switch cannot be turned on or off at run time, because no setter or backing field
        /// exists. Changing it means editing the getter itself.
        /// </summary>
        public static bool UseNewSchedulerTaskQueue { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool OrderRulesAllowIntervalExec { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool Shopware6Connector { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool OttoConnector { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool EbayTaxonomyAPI { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool AmazonTCSSupport { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// Always true, so any check on it never skips the branch it guards.
        /// </summary>
        public static bool UseMFAForAdmins { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// This switch and UseUtf8 below are independent members, and both return true. A caller
        /// that needs both set gets both on every run.
        /// </summary>
        public static bool ConvertDBToUtf8 { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UseUtf8 { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// This and the three switches after it each return true on their own. None can be turned
        /// off through the others, and changing one leaves the rest enabled.
        /// </summary>
        public static bool UseAmazonSPAForUploadModifiedShippedState { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UseAmazonSPAForUploadInvoices { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UseAmazonSPAForUploadModifiedStocks { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        public static bool UseAmazonSPAForUploadModifiedItems { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// This is the last switch and returns true like the rest. A new switch added below follows
        /// the same pattern of a getter-only property marked NoInlining.
        /// </summary>
        public static bool UseDHLPaketRestAPIInsteadOfGKV { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }

        /// <summary>
        /// Holds no state; the class is only reached through its static members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NewFeatures()
        {
        }
    }
}
