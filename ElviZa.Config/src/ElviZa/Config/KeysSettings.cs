/*
 * Holds a flat set of public static strings, each a fixed text name. The values fall into prefixed
 * families: LAST_ and FIRST_ names with a dotted or plain suffix, Sync_ names, Features. names and
 * Config- names, plus a few names with no prefix.
 */
using System;

namespace ElviZa.Config
{
  /// <summary>
  /// The class has no instance members, so every value is read as KeysSettings.Name without
  /// creating an object.
  /// </summary>
  public class KeysSettings
  {
    /// <summary>
    /// These fields are static but neither const nor readonly. An assignment anywhere replaces the
    /// value for every later reader in the process. Because they are not const, other assemblies
    /// read them at run time rather than keeping a copy of the text.
    /// </summary>
    public static string LastGetOrders = "LAST_GetOrders";
    public static string LastUpdateGetFeedback = "LAST_eBay.GetFeedback";
    public static string LastUpdateTransactions = "LAST_eBay.GetSellerTransactions";
    public static string LastUpdatePrices = "LAST_eBay.UpdatePrices";
    public static string LastUpdateGetAccount = "LAST_eBay.GetAccount";
    public static string LastUpdateOrders = "LAST_eBay.Orders";
    public static string LastUpdateMemberMessages = "LAST_eBay.MemberMessages";
    public static string LastUpdateItemsAwaitingFeedback = "LAST_eBay.ItemsAwaitingFeedback";
    public static string LastImportItems = "LAST_eBay.CheckImportItems";
    public static string LastImportNewItems = "LAST_eBay.ImportNewItems";
    public static string LastUpdatePayPalImport = "LAST_PayPal.Payments";
    public static string LastUpdateMyEbaySellings = "LAST_eBay.MyEbaySellings";
    /// <summary>
    /// This is the only FIRST_ name. Its suffix is the same as in LastUpdateTransactions, so the
    /// two texts differ only in the FIRST_ or LAST_ prefix.
    /// </summary>
    public static string FirstUpdateTransactions = "FIRST_eBay.GetSellerTransactions";
    public static string LastPublishResources = "LAST_PublishResources";
    /// <summary>
    /// In each Sync_ entry the field name and its text are identical, so the name in code is the
    /// name in the value.
    /// </summary>
    public static string Sync_CategoryFeatures_LastUpdate = "Sync_CategoryFeatures_LastUpdate";
    public static string Sync_CategoryFeatures_Version = "Sync_CategoryFeatures_Version";
    public static string Sync_CategoryFeatures_ListingDurationDefinitions = "Sync_CategoryFeatures_ListingDurationDefinitions";
    public static string Sync_EbayDetails_Data = "Sync_EbayDetails_Data";
    public static string GarmenixCallRetryDelay = "GarmenixCallRetryDelay";
    public static string LastCheckClientVersion = "LastCheckClientVersion";
    /// <summary>
    /// The Features names put a dot after the prefix, while the Config names use a hyphen.
    /// </summary>
    public static string FeaturesDownloadAttributes = "Features.DownloadAttributes";
    public static string FeaturesVersion = "Features.Version";
    public static string ConfigDbSchema = "Config-DbSchema";
    public static string ConfigLookBackDays = "Config-LookBackDays";
    public static string ConfigLogCategories = "Config-LogCategories";
    public static string ConfigMinMemoryForCategoryCache = "Config-MinMemoryForCategoryCache";
    public static string ConfigMinFreeMemoryForCategoryCache = "Config-MinFreeMemoryForCategoryCache";
    public static string ConfigShowLlPreviewOnTemplateSelection = "Config-ShowLlPreviewOnTemplateSelection";
    public static string ConfigShowLlPreviewOnTemplateEdit = "Config-ShowLlPreviewOnTemplateEdit";
    public static string ConfigFixResourcesAfterHtmlImport = "Config-FixResourcesAfterHtmlImport";
    public static string ConfigFixResourcesAfterExternalHtmlEdit = "Config-FixResourcesAfterExternalHtmlEdit";
    public static string ConfigDesignsGradientSize = "Config-Designs-GradientSize";
    public static string ConfigFtpLogging = "Config-FTP-Logging";
    public static string ConfigFtpLibrary = "Config-FTP-Library";
    public static string ConfigFtpCompatibleMode = "Config-FTP-CompatibleMode";
    public static string ConfigFtpFastMode = "Config-FTP-FastMode";
    public static string ConfigEbayGetSellerTransactionsMaxElements = "Config-Ebay-GetSellerTransactionsMaxElements";
    public static string ConfigEbayGetSellerListMaxElements = "Config-Ebay-GetSellerListMaxElements";
    public static string ConfigEbayPagesizeGetSellerList = "Config-EbayPagesizeGetSellerList";
    public static string ConfigEbayPagesizeGetSellerListWithoutDetals = "Config-EbayPagesizeGetSellerListWithoutDetals";
    public static string ConfigEbayPagesizeGetSellerTransactions = "Config-EbayPagesizeGetSellerTransactions";
    /// <summary>
    /// Unlike the other Config names, this text is joined with dots and does not start with
    /// "Config-". Any code that picks out entries by that prefix would not match it.
    /// </summary>
    public static string ConfigEbaySkipListItemWhenLocalReferencesExists = "Config.Ebay.ItemList.SkipItemWhenLocalReferencesExists";
    public static string ConfigEbayGetOrdersMaxElements = "Config-Ebay-GetOrdersMaxElements";
    /// <summary>
    /// This name has no prefix, and its text equals the field name.
    /// </summary>
    public static string AppVersion = "AppVersion";
    public static string ConfigSmartCategoryCustomMarketplaces = "Config-SmartCategory-CustomMarketplaces";
    public static string EbayLastAutoStockUpdate = "EbayLastAutoStockUpdate";
  }
}
