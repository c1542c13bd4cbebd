/*
 * Enumerates the help topics that controls can point to. No member has an explicit value, so each
 * is numbered by its position: None is 0, HlpApproveOrders is 1, and so on up to 79. Adding a
 * member anywhere but the end renumbers every member after it.
 */
using System.Reflection;

namespace ElviZa.Controls
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true,
        Feature = "renaming", ApplyToMembers = true)]
    public enum AppHelpTopics
    {
        /// <summary>
        /// None is 0, the default value of an unset AppHelpTopics field.
        /// </summary>
        None,
        HlpApproveOrders,
        HlpApproveOrders_Approve,
        HlpApproveOrders_MarkAsApproved,
        HlpChangeItemType,
        HlpDocumentCreation,
        HlpDocumentCreation_GenerateEmails,
        HlpDocumentCreation_GenerateEmailsManually,
        HlpDocumentCreationSetup,
        HlpDocumentCreationSetup_AssignTemplates,
        HlpDocumentCreationSetup_CreateAndEditTemplates,
        HlpDocumentCreationSetup_Top,
        HlpEditPictures,
        HlpEditPictures_EditPictures,
        HlpEditPictures_Top,
        HlpFAQ,
        HlpFeatures,
        HlpFeedback,
        HlpFeedback_LeaveFeedback,
        HlpFeedback_SetupFeedback,
        HlpGlossar,
        HlpGlossar_AuctionPartner_Useraccount,
        HlpGlossar_FTP_Server,
        HlpGlossar_Marktplatz,
        HlpGlossar_Publizieren,
        HlpGlossar_Resourcen,
        HlpGlossar_Synchronisieren,
        HlpGlossar_Token,
        HlpGlossar_Webspeicherplatz,
        HlpImageGallery,
        HlpItemNew,
        HlpItemNew_ListingError,
        HlpItemNew_MarkForListing,
        HlpItemNew_PageDescr,
        HlpItemNew_PageOverview,
        HlpItemNew_PagePayment,
        HlpItemNew_PagePictures,
        HlpItemNew_PageShipping,
        HlpItemNew_Top,
        /// <summary>
        /// Value 39, and the next member is 40; both sit after HlpItemNew_Top, so its value of 38
        /// does not change.
        /// </summary>
        HlpItemNew_MultiVariationItems,
        HlpItemNew_CustomItemSpecifics,
        HlpNetwork,
        HlpNewItemFromTemplate,
        HlpNewItemFromTemplate_FromItem,
        HlpNewItemFromTemplate_FromTemplate,
        HlpOrders,
        HlpOrders_GenerateEmails,
        HlpOrders_GenerateOrders,
        HlpOrders_Top,
        HlpOverview,
        HlpOverview_Folder,
        HlpPaymentImport,
        HlpPaymentImport_Import,
        HlpPaymentImport_ProcessPayments,
        HlpPaymentImport_Top,
        HlpPaymentImportSetup,
        HlpSettings,
        HlpSetupWizzard,
        HlpSetupWizzard_AssignMailAndPrinttemplates,
        HlpSetupWizzard_AuthEbayAccount,
        HlpSetupWizzard_SelectEbaySites,
        HlpSetupWizzard_SetupAuctionStudioUserAccount,
        HlpSetupWizzard_SetupEmailAccounts,
        HlpSetupWizzard_SetupFtp,
        HlpSetupWizzard_Stammdaten,
        HlpSetupWizzard_Top,
        HlpSymbols,
        HlpSyncWithEbay,
        /// <summary>
        /// From here on the list follows no alphabetical order. New entries go at the end rather
        /// than in sorted position, which keeps earlier numbers unchanged.
        /// </summary>
        HlpBackup,
        HlpStatistics,
        HlpExport,
        HlpScheduler,
        HlpStockItems,
        HlpWordMailMerge,
        HlpSalesReport,
        HlpItemSpecifics,
        HlpNowAndNew,
        HlpListItemScheduler,
        HlpPayPalApi,
        /// <summary>
        /// Last member, with value 79; a new topic appended after it takes 80 without shifting any
        /// existing value.
        /// </summary>
        HlpShippingConnector_DhlIntraship
    }
}
