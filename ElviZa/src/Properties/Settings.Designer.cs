namespace ElviZa.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.5.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings()));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Import_StockItem_ImportFile {
            get {
                return ((string)(this["Import_StockItem_ImportFile"]));
            }
            set {
                this["Import_StockItem_ImportFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Import_StockItem_FormatFile {
            get {
                return ((string)(this["Import_StockItem_FormatFile"]));
            }
            set {
                this["Import_StockItem_FormatFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateExistingItems {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateExistingItems"]));
            }
            set {
                this["Import_StockItem_Options_UpdateExistingItems"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateDescr {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateDescr"]));
            }
            set {
                this["Import_StockItem_Options_UpdateDescr"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateSalePrices {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateSalePrices"]));
            }
            set {
                this["Import_StockItem_Options_UpdateSalePrices"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateCostPrices {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateCostPrices"]));
            }
            set {
                this["Import_StockItem_Options_UpdateCostPrices"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateStock {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateStock"]));
            }
            set {
                this["Import_StockItem_Options_UpdateStock"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateCommonStockItemData {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateCommonStockItemData"]));
            }
            set {
                this["Import_StockItem_Options_UpdateCommonStockItemData"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdatePictures {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdatePictures"]));
            }
            set {
                this["Import_StockItem_Options_UpdatePictures"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Import_StockItem_Options_KeepExistingPictures {
            get {
                return ((bool)(this["Import_StockItem_Options_KeepExistingPictures"]));
            }
            set {
                this["Import_StockItem_Options_KeepExistingPictures"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_UpdateEbayShopCategories {
            get {
                return ((bool)(this["Import_StockItem_Options_UpdateEbayShopCategories"]));
            }
            set {
                this["Import_StockItem_Options_UpdateEbayShopCategories"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Import_StockItem_Options_SuggestEbayCategoriesIfEmpty {
            get {
                return ((bool)(this["Import_StockItem_Options_SuggestEbayCategoriesIfEmpty"]));
            }
            set {
                this["Import_StockItem_Options_SuggestEbayCategoriesIfEmpty"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Controls_DetailPanes_PaymentDetails_PayPalDetailsExpanded {
            get {
                return ((bool)(this["Controls_DetailPanes_PaymentDetails_PayPalDetailsExpanded"]));
            }
            set {
                this["Controls_DetailPanes_PaymentDetails_PayPalDetailsExpanded"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Backup_Folder {
            get {
                return ((string)(this["Backup_Folder"]));
            }
            set {
                this["Backup_Folder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Backup_RestoreFolder {
            get {
                return ((string)(this["Backup_RestoreFolder"]));
            }
            set {
                this["Backup_RestoreFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Backup_RepairDatabaseFile {
            get {
                return ((string)(this["Backup_RepairDatabaseFile"]));
            }
            set {
                this["Backup_RepairDatabaseFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Pathes_LastPdfExportFolder {
            get {
                return ((string)(this["Pathes_LastPdfExportFolder"]));
            }
            set {
                this["Pathes_LastPdfExportFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TemplateEngine_ShippingListTemplate {
            get {
                return ((string)(this["TemplateEngine_ShippingListTemplate"]));
            }
            set {
                this["TemplateEngine_ShippingListTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastShippingListTemplate {
            get {
                return ((string)(this["Files_LastShippingListTemplate"]));
            }
            set {
                this["Files_LastShippingListTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastTrackingNumberImportDefinition {
            get {
                return ((string)(this["Files_LastTrackingNumberImportDefinition"]));
            }
            set {
                this["Files_LastTrackingNumberImportDefinition"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_Orders {
            get {
                return ((string)(this["Files_LastImportFile_Orders"]));
            }
            set {
                this["Files_LastImportFile_Orders"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_OrdersAmazon {
            get {
                return ((string)(this["Files_LastImportFile_OrdersAmazon"]));
            }
            set {
                this["Files_LastImportFile_OrdersAmazon"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_OrdersYatego1 {
            get {
                return ((string)(this["Files_LastImportFile_OrdersYatego1"]));
            }
            set {
                this["Files_LastImportFile_OrdersYatego1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_OrdersYatego2 {
            get {
                return ((string)(this["Files_LastImportFile_OrdersYatego2"]));
            }
            set {
                this["Files_LastImportFile_OrdersYatego2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Controls_FeedbackGenerator_OnlyForCurrentUser {
            get {
                return ((bool)(this["Controls_FeedbackGenerator_OnlyForCurrentUser"]));
            }
            set {
                this["Controls_FeedbackGenerator_OnlyForCurrentUser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Forms_FCopyItem_OpenDestFolderAfterClone {
            get {
                return ((bool)(this["Forms_FCopyItem_OpenDestFolderAfterClone"]));
            }
            set {
                this["Forms_FCopyItem_OpenDestFolderAfterClone"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.auvito.de/server.php")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_AuvitoWebservice_server {
            get {
                return ((string)(this["AuctionStudio_AuvitoWebservice_server"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_OrdersHitmeister {
            get {
                return ((string)(this["Files_LastImportFile_OrdersHitmeister"]));
            }
            set {
                this["Files_LastImportFile_OrdersHitmeister"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://soap.amprice.de/webapp/services/AuctionWebservice")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_AmpriceWebservice_AuctionWebservice {
            get {
                return ((string)(this["AuctionStudio_AmpriceWebservice_AuctionWebservice"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPictures_ViewMode {
            get {
                return ((string)(this["Forms_FPictures_ViewMode"]));
            }
            set {
                this["Forms_FPictures_ViewMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderImport_LastImportFormat {
            get {
                return ((string)(this["Forms_FOrderImport_LastImportFormat"]));
            }
            set {
                this["Forms_FOrderImport_LastImportFormat"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CallUpgrade {
            get {
                return ((bool)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Forms_FItemGenerator_StockItemTemplateDBID {
            get {
                return ((int)(this["Forms_FItemGenerator_StockItemTemplateDBID"]));
            }
            set {
                this["Forms_FItemGenerator_StockItemTemplateDBID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Forms_FItemGenerator_SiteId {
            get {
                return ((int)(this["Forms_FItemGenerator_SiteId"]));
            }
            set {
                this["Forms_FItemGenerator_SiteId"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FStartupWizzard_DontShowWizzard {
            get {
                return ((bool)(this["Forms_FStartupWizzard_DontShowWizzard"]));
            }
            set {
                this["Forms_FStartupWizzard_DontShowWizzard"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastTrackingNumberImport {
            get {
                return ((string)(this["Files_LastTrackingNumberImport"]));
            }
            set {
                this["Files_LastTrackingNumberImport"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FDhlConnector_Intraship_SkipOrdersWithTrackingNr {
            get {
                return ((bool)(this["Forms_FDhlConnector_Intraship_SkipOrdersWithTrackingNr"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Forms_FDhlConnector_Intraship_DeleteOldShipments {
            get {
                return ((bool)(this["Forms_FDhlConnector_Intraship_DeleteOldShipments"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Forms_FDhlConnector_Intraship_MarkAsShipped {
            get {
                return ((bool)(this["Forms_FDhlConnector_Intraship_MarkAsShipped"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wwwcie.ups.com/webservices/Ship")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_UPSWebservice_ShipService {
            get {
                return ((string)(this["AuctionStudio_UPSWebservice_ShipService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wwwcie.ups.com/webservices/Void")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_UPSWebserviceVoid_VoidService {
            get {
                return ((string)(this["AuctionStudio_UPSWebserviceVoid_VoidService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Import_StockItem_Options_SkipRowsWithoutRefCode1 {
            get {
                return ((bool)(this["Import_StockItem_Options_SkipRowsWithoutRefCode1"]));
            }
            set {
                this["Import_StockItem_Options_SkipRowsWithoutRefCode1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AuctionStudio_LastAppUserLoggedIn {
            get {
                return ((string)(this["AuctionStudio_LastAppUserLoggedIn"]));
            }
            set {
                this["AuctionStudio_LastAppUserLoggedIn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Pathes_LastQuickExportFolder {
            get {
                return ((string)(this["Pathes_LastQuickExportFolder"]));
            }
            set {
                this["Pathes_LastQuickExportFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Import_StockItem_Options_SkipRowsWithoutRefCode {
            get {
                return ((bool)(this["Import_StockItem_Options_SkipRowsWithoutRefCode"]));
            }
            set {
                this["Import_StockItem_Options_SkipRowsWithoutRefCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://svcs.ebay.com/services/marketplacecatalog/ProductService/v1")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_eBay_ProductService_ProductService {
            get {
                return ((string)(this["AuctionStudio_eBay_ProductService_ProductService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://svcs.ebay.com/services/marketplacecatalog/ProductMetadataService/v1")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_eBayProductMetadataService_ProductMetadataService {
            get {
                return ((string)(this["AuctionStudio_eBayProductMetadataService_ProductMetadataService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.actindo.biz/actindo/soap.php")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_ActindoWebservice_actindo {
            get {
                return ((string)(this["AuctionStudio_ActindoWebservice_actindo"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderFinalCheck_Template_Tooltip {
            get {
                return ((string)(this["Forms_FOrderFinalCheck_Template_Tooltip"]));
            }
            set {
                this["Forms_FOrderFinalCheck_Template_Tooltip"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderFinalCheck_Template_Dialog {
            get {
                return ((string)(this["Forms_FOrderFinalCheck_Template_Dialog"]));
            }
            set {
                this["Forms_FOrderFinalCheck_Template_Dialog"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderFinalCheck_fileSelectorScanOK {
            get {
                return ((string)(this["Forms_FOrderFinalCheck_fileSelectorScanOK"]));
            }
            set {
                this["Forms_FOrderFinalCheck_fileSelectorScanOK"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderFinalCheck_fileSelectorOrderOK {
            get {
                return ((string)(this["Forms_FOrderFinalCheck_fileSelectorOrderOK"]));
            }
            set {
                this["Forms_FOrderFinalCheck_fileSelectorOrderOK"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderFinalCheck_fileSelectorError {
            get {
                return ((string)(this["Forms_FOrderFinalCheck_fileSelectorError"]));
            }
            set {
                this["Forms_FOrderFinalCheck_fileSelectorError"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.dhl.de/maptos/intraship?PARTNER_ID=YOUR_PARTNER_ID")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_DhlIntrashipWebservice_ISService_1_0_de {
            get {
                return ((string)(this["AuctionStudio_DhlIntrashipWebservice_ISService_1_0_de"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FShippingConnector_LastUsedFormat {
            get {
                return ((string)(this["Forms_FShippingConnector_LastUsedFormat"]));
            }
            set {
                this["Forms_FShippingConnector_LastUsedFormat"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FOrderFinalCheck_fileSelectorOrderWithNotes {
            get {
                return ((string)(this["Forms_FOrderFinalCheck_fileSelectorOrderWithNotes"]));
            }
            set {
                this["Forms_FOrderFinalCheck_fileSelectorOrderWithNotes"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_ImportCreditNotes {
            get {
                return ((string)(this["Files_LastImportFile_ImportCreditNotes"]));
            }
            set {
                this["Files_LastImportFile_ImportCreditNotes"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FStockItemImport_LastUsedPicturePath {
            get {
                return ((string)(this["Forms_FStockItemImport_LastUsedPicturePath"]));
            }
            set {
                this["Forms_FStockItemImport_LastUsedPicturePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://svcs.ebay.com/services/fundstatus/v1/PayoutDetailsService")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_eBayPayoutDetailsService_PayoutDetailsService {
            get {
                return ((string)(this["AuctionStudio_eBayPayoutDetailsService_PayoutDetailsService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPrintOrdersByCsvFile_ColExternalRefCode {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_ColExternalRefCode"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ColExternalRefCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPrintOrdersByCsvFile_CsvFile {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_CsvFile"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_CsvFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPrintOrdersByCsvFile_ColTotalCost {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_ColTotalCost"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ColTotalCost"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPrintOrdersByCsvFile_FlagPrintSuccess {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_FlagPrintSuccess"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_FlagPrintSuccess"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPrintOrdersByCsvFile_FlagDifferentTotalCosts {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_FlagDifferentTotalCosts"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_FlagDifferentTotalCosts"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FPrintOrdersByCsvFile_ChkFlagPrintSuccess {
            get {
                return ((bool)(this["Forms_FPrintOrdersByCsvFile_ChkFlagPrintSuccess"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ChkFlagPrintSuccess"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FPrintOrdersByCsvFile_ChkFlagDifferentTotalCosts {
            get {
                return ((bool)(this["Forms_FPrintOrdersByCsvFile_ChkFlagDifferentTotalCosts"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ChkFlagDifferentTotalCosts"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EndOfAuction")]
        public string Forms_FPrintOrdersByCsvFile_TemplateType {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_TemplateType"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_TemplateType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Client")]
        public global::ElviZa.Config.NetworkInstallType Forms_FPrintOrdersByCsvFile_cboPrinterSelect {
            get {
                return ((global::ElviZa.Config.NetworkInstallType)(this["Forms_FPrintOrdersByCsvFile_cboPrinterSelect"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_cboPrinterSelect"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://qa.www.iloxx.de/iloxxapi/ppvapi.asmx")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_de_iloxx_www_qa_ppvapi {
            get {
                return ((string)(this["AuctionStudio_de_iloxx_www_qa_ppvapi"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://shop1.example/magento_1_7/index.php/api/v2_soap/index/")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_MagentoWebservice_MagentoService {
            get {
                return ((string)(this["AuctionStudio_MagentoWebservice_MagentoService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FPrintOrdersByCsvFile_ChkMergedPDF {
            get {
                return ((bool)(this["Forms_FPrintOrdersByCsvFile_ChkMergedPDF"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ChkMergedPDF"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FPrintOrdersByCsvFile_ChkExportIntlCsv {
            get {
                return ((bool)(this["Forms_FPrintOrdersByCsvFile_ChkExportIntlCsv"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ChkExportIntlCsv"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FPrintOrdersByCsvFile_PathPdfCsvExport {
            get {
                return ((string)(this["Forms_FPrintOrdersByCsvFile_PathPdfCsvExport"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_PathPdfCsvExport"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Forms_FPrintOrdersByCsvFile_ChkOpenFolder {
            get {
                return ((bool)(this["Forms_FPrintOrdersByCsvFile_ChkOpenFolder"]));
            }
            set {
                this["Forms_FPrintOrdersByCsvFile_ChkOpenFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:9080/Hermes_API_Web/services/ProPS")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_HermesWebservice_ProPSService {
            get {
                return ((string)(this["AuctionStudio_HermesWebservice_ProPSService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:9080/Hermes_API_Web/services/ProPS")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AuctionStudio_HermesWebservice_1_4_ProPSService {
            get {
                return ((string)(this["AuctionStudio_HermesWebservice_1_4_ProPSService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FStockItemPrint_LastUsedTemplatePath {
            get {
                return ((string)(this["Forms_FStockItemPrint_LastUsedTemplatePath"]));
            }
            set {
                this["Forms_FStockItemPrint_LastUsedTemplatePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        public string Controls_EmailAdvancedInfo_Height {
            get {
                return ((string)(this["Controls_EmailAdvancedInfo_Height"]));
            }
            set {
                this["Controls_EmailAdvancedInfo_Height"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public string Controls_EmailAdvancedInfo_Expanded {
            get {
                return ((string)(this["Controls_EmailAdvancedInfo_Expanded"]));
            }
            set {
                this["Controls_EmailAdvancedInfo_Expanded"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Files_LastImportFile_LaCash {
            get {
                return ((string)(this["Files_LastImportFile_LaCash"]));
            }
            set {
                this["Files_LastImportFile_LaCash"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Import_Customer_ImportFile {
            get {
                return ((string)(this["Import_Customer_ImportFile"]));
            }
            set {
                this["Import_Customer_ImportFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Import_Customer_FormatFile {
            get {
                return ((string)(this["Import_Customer_FormatFile"]));
            }
            set {
                this["Import_Customer_FormatFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FInvoiceJournal_OutputFolder {
            get {
                return ((string)(this["FInvoiceJournal_OutputFolder"]));
            }
            set {
                this["FInvoiceJournal_OutputFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FShippingConnector_ChkPrintDirectly {
            get {
                return ((bool)(this["FShippingConnector_ChkPrintDirectly"]));
            }
            set {
                this["FShippingConnector_ChkPrintDirectly"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int Forms_FOrderFinalCheck_OrderInfosVSplitter {
            get {
                return ((int)(this["Forms_FOrderFinalCheck_OrderInfosVSplitter"]));
            }
            set {
                this["Forms_FOrderFinalCheck_OrderInfosVSplitter"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Forms_FOrderFinalCheck_HSplitter {
            get {
                return ((int)(this["Forms_FOrderFinalCheck_HSplitter"]));
            }
            set {
                this["Forms_FOrderFinalCheck_HSplitter"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Controls_VariationInstanceList_ShowDetails {
            get {
                return ((bool)(this["Controls_VariationInstanceList_ShowDetails"]));
            }
            set {
                this["Controls_VariationInstanceList_ShowDetails"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Forms_FExportList_SetPackingInitiated {
            get {
                return ((bool)(this["Forms_FExportList_SetPackingInitiated"]));
            }
            set {
                this["Forms_FExportList_SetPackingInitiated"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Forms_FMdiMain_RibbonMenuMinimized {
            get {
                return ((bool)(this["Forms_FMdiMain_RibbonMenuMinimized"]));
            }
            set {
                this["Forms_FMdiMain_RibbonMenuMinimized"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Forms_FDashboard_UserSettings {
            get {
                return ((string)(this["Forms_FDashboard_UserSettings"]));
            }
            set {
                this["Forms_FDashboard_UserSettings"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HtmlEditor_UseWebResources {
            get {
                return ((bool)(this["HtmlEditor_UseWebResources"]));
            }
            set {
                this["HtmlEditor_UseWebResources"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Setting_UpgradeRequired {
            get {
                return ((bool)(this["Setting_UpgradeRequired"]));
            }
            set {
                this["Setting_UpgradeRequired"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif")]
        public string ApplicationFontName {
            get {
                return ((string)(this["ApplicationFontName"]));
            }
            set {
                this["ApplicationFontName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8.25")]
        public float ApplicationFontSize {
            get {
                return ((float)(this["ApplicationFontSize"]));
            }
            set {
                this["ApplicationFontSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ChmHelpFileName {
            get {
                return ((string)(this["ChmHelpFileName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string DefaultLastSyncDate {
            get {
                return ((string)(this["DefaultLastSyncDate"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string DefaultLastSyncDateFormat {
            get {
                return ((string)(this["DefaultLastSyncDateFormat"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string EmbeddedFinAdmin {
            get {
                return ((string)(this["EmbeddedFinAdmin"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string FinToolsData {
            get {
                return ((string)(this["FinToolsData"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string HbciFileLocation {
            get {
                return ((string)(this["HbciFileLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string HbciProcessorDefaultProfile {
            get {
                return ((string)(this["HbciProcessorDefaultProfile"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SubsemblyBankingBackend {
            get {
                return ((string)(this["SubsemblyBankingBackend"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PreviousEnvironmentId {
            get {
                return ((int)(this["PreviousEnvironmentId"]));
            }
            set {
                this["PreviousEnvironmentId"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CurrentEnvironmentId {
            get {
                return ((int)(this["CurrentEnvironmentId"]));
            }
            set {
                this["CurrentEnvironmentId"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PreviousUserId {
            get {
                return ((int)(this["PreviousUserId"]));
            }
            set {
                this["PreviousUserId"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CurrentUserId {
            get {
                return ((int)(this["CurrentUserId"]));
            }
            set {
                this["CurrentUserId"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("US")]
        public global::eBay.SDK.Model.SiteIdEnum CurrentSiteId {
            get {
                return ((global::eBay.SDK.Model.SiteIdEnum)(this["CurrentSiteId"]));
            }
            set {
                this["CurrentSiteId"] = value;
            }
        }
    }
}
