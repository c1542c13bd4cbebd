using TalleRix.AuctionStudioService.Common;
using System.IO;
using System.Reflection;

namespace ElviZa.Config
{
  /// <summary>
  /// Accessor class to all kind of files with current application specific values.
  /// </summary>
  [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true, Feature = "renaming")]
  public partial class Files
  {
    /// <summary>
    /// Recommended version of firebird_legacy_embedded.dll to be used with SQL Dialect 1.
    /// </summary>
    public string FirebirdLegacyEmbeddedClientLibrary
    {
      // Both Firebird client libraries come from the same shared package folder under
      // CommonApplicationData, so they are shared by every user on the machine, unlike the
      // per-user files under LocalApplicationData.
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.CommonApplicationData, @"evdeLio Solutions\_Packages\evdeLio", "firebird_legacy_embedded.dll"); }
    }


    /// <summary>
    /// Recommended version of fbembed.dll to use with SQL Dialect 3.
    /// </summary>
    public string FirebirdEmbeddedClientLibrary
    {
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.CommonApplicationData, @"evdeLio Solutions\_Packages\evdeLio", "fbembed.dll"); }
    }



    /// <summary>
    /// CSV Payment Import File
    /// </summary>
    public string PaymentImportDataFile
    {
      // This per-user copy and PaymentImportBuiltInDataFile below take the same file name from
      // ApplicationConfiguration.Current.PaymentAccountFile, so renaming that setting moves both
      // paths together.
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, ApplicationConfiguration.Current.PaymentAccountFile); }
    }


    /// <summary>
    /// CSV Payment Import File
    /// </summary>
    public string PaymentImportBuiltInDataFile
    {
      // This is the bundled resource with the same name as the per-user file above, so both
      // resolve from the one configured file name.
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), ApplicationConfiguration.Current.PaymentAccountFile); }
    }


    /// <summary>
    /// The file name is fixed here, unlike the configurable PaymentAccountFile used by the two
    /// properties above.
    /// </summary>
    public string PaymentImportFormat_FinCMD_CSV
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "FinCMD.CSV"); }
    }


    /// <summary>
    /// This is the per-user export configuration. ExportConfigBuiltIn returns the bundled resource
    /// with the same file name.
    /// </summary>
    public string ExportConfig
    {
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, "ExportConfig.xml"); }
    }


    /// <summary>
    /// This bundled copy shares its file name with ExportConfig, so renaming one without the other
    /// gives the two paths different names.
    /// </summary>
    public string ExportConfigBuiltIn
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "ExportConfig.xml"); }
    }


    /// <summary>
    /// Export-Definition to the Amazon Invoice Portal and other systems.
    /// </summary>
    public string ExportDefinition_OrdersCsv_InvoiceJournal
    {
      // Export and import definitions are looked up by a bare key with no extension. The key, not
      // the property name, decides which file GetFileName returns.
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrdersCsv_InvoiceJournal"); }
    }


    public string ExportDefintion_OrderCsv_InvoiceJournal_DutyPay
    {
      // The property name spells "Defintion", but its key follows the same
      // "OrderCsv_InvoiceJournal" form as the sibling export definitions.
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_InvoiceJournal_DutyPay"); }
    }

    public string ExportDefinition_OrderCsv_InvoiceJournal_ZMMeldung
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_InvoiceJournal_ZMMeldung"); }
    }


    public string ExportDefinition_OrdersCsv_SalesFigures
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrdersCsv_SalesFigures"); }
    }


    public string HelpFile
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "help.chm"); }
    }



    /// <summary>
    /// Points to FIREBIRD.EMPTY.GDB. It is an empty FIREBIRD database that only contains the correct table structure.
    /// </summary>
    public string Database_EmptyFirebirdDatabase
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "FIREBIRD.EMPTY.GDB"); }
    }



    /// <summary>
    /// Points to FIREBIRD.SCHEMA.GDB. It is an empty FIREBIRD database that only contains the correct table structure.
    /// </summary>
    public string Database_SchemaFirebirdDatabase
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "FIREBIRD.SCHEMA.GDB"); }
    }


    /// <summary>
    /// Points to AMAZON.ARCHIVE.GDB. It is a FIREBIRD database that only contains the table structure to store Amazon invoices.
    /// </summary>
    public string Database_AmazonArchiveDatabase
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "AMAZON.ARCHIVE.GDB"); }
    }


    /// <summary>
    /// Points to the Global Settings file.
    /// </summary>
    public string GlobalSettings
    {
      // This settings file sits in the roaming profile under a folder of its own rather than under
      // ApplicationName, so it is not affected by ApplicationName.
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.ApplicationDataRoaming, @"Remotesoft\settings.conf"); }
    }

    /// <summary>
    /// Points to the former main Global Settings file, now just used to support some upgrade stuff
    /// </summary>
    public string GlobalSettingsOld
    {
      // This is a separate roaming path from GlobalSettings. Both properties must stay distinct so
      // that the upgrade step can read the old location.
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.ApplicationDataRoaming, @"evdeLio Solutions\auctionStudio Advanced\GlobalSettings.conf"); }
    }



    /// <summary>
    /// Log of all eBay API calls.
    /// </summary>
    public string ApiLog2
    {
      // Log paths pass true for x_AppendYearMonth, so ParseLogFilename is asked to add the year
      // and month to the file name.
      get { return GetLogFilePath("api2.log", true); }
    }


    /// <summary>
    /// Log of all eBay API calls.
    /// </summary>
    public string ApiLog
    {
      get { return GetLogFilePath("api.log", true); }
    }


    /// <summary>
    /// Invoice Upload Status-Reader and any kind of FTP synchronisation.
    /// </summary>
    public string FtpSyncLog
    {
      get { return GetLogFilePath("ftpsync.log", true); }
    }


    /// <summary>
    /// Authentication to all required systems.
    /// </summary>
    public string AuthLog
    {
      get { return GetLogFilePath("auth.log", true); }
    }


    /// <summary>
    /// ListLabel reporting manager.
    /// </summary>
    public string ListLabelLog
    {
      get { return GetLogFilePath("ll.log", true); }
    }


    public string AddItemErrorsLog
    {
      get { return GetLogFilePath("additem-errors.log", true); }
    }


    /// <summary>
    /// NE-3074
    /// </summary>
    public string LogEvretroVerbose
    {
      get { return GetLogFilePath("evretro.log", true); }
    }



    /// <summary>
    /// Generic status log message file.
    /// </summary>
    public string LogStatus
    {
      get { return GetLogFilePath("status.log", true); }
    }


    /// <summary>
    /// Logging of printing operations: invoice printing, etc.
    /// </summary>
    public string LogPrinting
    {
      get { return GetLogFilePath("printing.log", true); }
    }



    public string LogPaymentImport
    {
      get { return GetLogFilePath("payment-import.log", true); }
    }

    public string LogPayPal
    {
      get { return GetLogFilePath("paypal.log", true); }
    }

    public string LogMailEngine
    {
      get { return GetLogFilePath("mailengine.log", true); }
    }


    public string LogDetailsMemeberMessage
    {
      get { return GetLogFilePath("loadmembermessage-details.log", true); }
    }


    public string ImportDefinition_StockItems_Tradoria_Api
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "StockItems_Api_Tradoria"); }
    }


    public string LogTaskbarNotifications
    {
      get { return GetLogFilePath("taskbar-notifications.log", true); }
    }

    public string LogStockItemAssignments
    {
      get { return GetLogFilePath("stockitem-assignments.log", true); }
    }

    public string LogUpdatePaidAndShippedState
    {
      get { return GetLogFilePath("update-paidandshippedstate.log", true); }
    }

    public string LogStockItemRefCodeTrimming
    {
      get { return GetLogFilePath("stockitem-refcode.log", true); }
    }


    public string LogStockItemBasicPriceGeneration
    {
      get { return GetLogFilePath("basicprice-generation.log", true); }
    }


    public string LogStockItemStockMovement
    {
      get { return GetLogFilePath("stockitem-stockmovement.log", true); }
    }


    public string LogStockBook
    {
      get { return GetLogFilePath("stockbook-inventurisierung.log", true); }
    }


    public string LogAutoImport
    {
      get { return GetLogFilePath("autoimport.log", true); }
    }


    /// <summary>
    /// NE-3018 - Special Task: Open Multiple Orders in one BulkEdit
    /// </summary>
    public string LogMultipleOrdersEdit
    {
      get { return GetLogFilePath("multipleorders.log", true); }
    }


    /// <summary>
    /// NE-2873 - Amazon Order-Rules without Listing-Data
    /// </summary>
    public string LogOrderRules
    {
      get { return GetLogFilePath("loadorderrules.log", true); }
    }


    /// <summary>
    /// NE-3016 - Mass-Correction of Order-States
    /// </summary>
    public string LogCallGetSellerTransactions
    {
      get { return GetLogFilePath("callgetsellertransactions.log", true); }
    }


    /// <summary>
    /// NE-3083 - Attributes
    /// </summary>
    public string LogAttributes
    {
      get { return GetLogFilePath("loadattributeinfo.log", true); }
    }

    /// <summary>
    /// NE-3078, Migration
    /// </summary>
    public string LogInfo
    {
      // The relative subfolder "migration/" is combined under DirLog. Path.Combine keeps the
      // forward slash as given.
      get { return GetLogFilePath("migration/info.log", true); }
    }


    /// <summary>
    /// NE-3133 Prevent from deleting required EbayItemListings.
    /// </summary>
    public string LogItemListings
    {
      get { return GetLogFilePath("item-listings.log", true); }
    }


    public string LogCurrencyExchangeManager
    {
      get { return GetLogFilePath("FxRatesManager.log", true); }
    }


    /// <summary>
    /// NE-3042
    /// </summary>
    public string LogRefunds
    {
      get { return GetLogFilePath("refunds.log", true); }
    }


    public string ErrorLog
    {
      get { return GetLogFilePath("errors.log", true); }
    }


    /// <summary>
    /// Logging of Operation Statistics in preferred Analysis Software.
    /// </summary>
    public string PerformanceLog
    {
      get { return GetLogFilePath("performance.log", true); }
    }


    public string PopLog
    {
      get { return GetLogFilePath("pop.log", true); }
    }


    public string SmtpLog
    {
      get { return GetLogFilePath("smtp.log", true); }
    }


    public string EdtFtpLog
    {
      get { return GetLogFilePath("ftp.log", true); }
    }


    public string XceedFtpLog
    {
      get { return GetLogFilePath("xceedftp.log", true); }
    }



    public string GarmenixRequestLog
    {
      get { return GetLogFilePath("garmenix-url-requests.log", true); }
    }

    public string AppUserPermissionsLog
    {
      get { return GetLogFilePath("app-user-permissions.log", true); }
    }


    public string HelpTopicsMappingCSVFile
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), @"HelpTopicMapping.csv"); }
    }


    

    /// <summary>
    /// Full-Path to the local cache file.
    /// </summary>
    public string Cache
    {
      // This passes false, so the year and month are not added and the cache keeps one fixed file
      // name across months. The file still lives under DirLog.
      get { return GetLogFilePath("AuctionStudio.Cache", false); }
    }


    /// <summary>
    /// AuctionStudio DAL v2
    /// </summary>
    public string DefaultTemplateInfos
    {
      // These template CSVs are per user under LocalApplicationData and ApplicationName. They are
      // not bundled resources.
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, @"DefaultTemplateInfos.csv"); }
    }


    /// <summary>
    /// AuctionStudio DAL v2
    /// </summary>
    public string DefaultTemplateInfosPE
    {
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, @"DefaultTemplateInfos_PE.csv"); }
    }


    /// <summary>
    /// NE-3108: eBay-relisting
    /// </summary>
    public string DefaultTemplateInfosTemp
    {
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, @"DefaultTemplateInfos_Temp.csv"); }
    }



    /// <summary>
    /// AuctionStudio DAL v2
    /// </summary>
    public string DefaultItemParagraphs
    {
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, "DefaultItemParagraphs.csv"); }
    }



    /// <summary>
    /// Full-Path to the template for the shipping list payment invoice.
    /// </summary>
    public string TemplateShippingList
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "ShippingListTemplate.rtf"); }
    }


    /// <summary>
    /// Full-Path to the template for the shipping list payment invoice.
    /// </summary>
    public string TemplateShippingListDpd
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "ShippingListTemplateDPD.rtf"); }
    }


    /// <summary>
    /// Import stock items from own warehouses with VarioLagerPC / TradeLight / Tradesoft Business
    /// </summary>
    public string ImportDefinition_StockItems_TL2
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "StockItems_TL2"); }
    }


    /// <summary>
    /// Import stock items from own warehouses with XT.Commerce
    /// </summary>
    public string ImportDefinition_StockItems_XTC
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "StockItems_XTC"); }
    }



    public string ImportDefinition_StockItems_XTC_CAOXML
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "StockItems_XTC_CAOXML"); }
    }



    /// <summary>
    /// Importing stock items from the Tradesoft SellingPlatformConnector Webservice
    /// </summary>
    public string ImportDefinition_StockItems_SellingPlatformConnector
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "StockItems_SellingPlatformConnector"); }
    }


    /// <summary>
    /// Import stock items from an Shopware shop.
    /// </summary>
    public string ImportDefinition_StockItems_Shopware
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "StockItems_Shopware"); }
    }


    /// <summary>
    /// Amazon Seller Central FBM orders
    /// </summary>
    public string ImportDefinition_OrdeCsv_AmazonSellerCentralFBM
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_AmazonSellerCentralFBM"); }
    }

    public string ImportDefinition_OrderCsv_AmazonFBA
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_AmazonFBA"); }
    }

    public string ImportDefinition_OrderCsv_AmazonFBA_SC
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_AmazonFBA_SC"); }
    }

    public string ImportDefinition_OrderCsv_Amazon_Marketplace_Converged_Order_Report
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_Amazon_Marketplace_Converged_Order_Report"); }
    }

    public string ImportDefinition_UpdateOrderCsv_AmazonBillingData
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "UpdateOrderCsv_AmazonBillingData"); }
    }

    public string ImportDefinition_UpdateOrderCsv_AmazonInvoices
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "UpdateOrderCsv_AmazonInvoices"); }
    }


    public string ImportDefinition_OrderCsv_AmazonCreditNote
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_AmazonCreditNote"); }
    }


    /// <summary>
    /// Yatego order file.
    /// </summary>
    public string ImportDefinition_OrderCsv_YategoHead
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_YategoHead"); }
    }



    public string ImportDefinition_OrderCsv_YategoDetails
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_YategoDetails"); }
    }



    /// <summary>
    /// LaCash CSV order files
    /// </summary>
    public string ImportDefinition_OrderCsv_LaCash
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "OrderCsv_LaCash"); }
    }


    public string ImportDefinition_Orders_PowerGap
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_PowerGap"); }
    }


    public string ImportDefinition_Orders_TradoriaShoppingAPI
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_TradoriaShoppingAPI"); }
    }


    /// <summary>
    /// Import orders from XT.Commerce shop software
    /// </summary>
    public string ImportDefinition_Orders_XTC
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_XTC"); }
    }


    /// <summary>
    /// Veyton Shopsoftware
    /// </summary>
    public string ImportDefinition_Orders_Veyton
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Veyton"); }
    }


    /// <summary>
    /// Import orders from Oxid Shopsoftware
    /// </summary>
    public string ImportDefinition_Orders_Oxid
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Oxid"); }
    }


    public string ImportDefinition_Orders_Hood
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Hood"); }
    }


    public string ImportDefinition_Orders_Amazon_Orders_Api
    {
      // The resource key is "Order_Api_Amazon" and does not follow the property name, so search by
      // the key when renaming.
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Order_Api_Amazon"); }
    }


    public string ImportDefinition_Orders_AmazonXML_MultiChannel
    {
      // The key reads "Orders_Amazon_MultiChannel_XML" while the property ends in
      // "AmazonXML_MultiChannel".
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Amazon_MultiChannel_XML"); }
    }


    public string ImportDefinition_Orders_AmazonCsv_Spa_OrderInvoicing
    {
      // The key uses uppercase "SPA" while the property name uses "Spa". Resource keys can be
      // case-sensitive, so keep the key as written.
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_AmazonCsv_SPA_OrderInvoicing"); }
    }
    
    
    public string ImportDefinition_Orders_AmazonXML
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_AmazonXML"); }
    }


    /// <summary>
    /// Auvito XML import file.
    /// </summary>
    public string ImportDefinition_Orders_Auvito
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Auvito"); }
    }


    /// <summary>
    /// Import Auxion orders.
    /// </summary>
    public string ImportDefinition_Orders_Auxion
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Auxion"); }
    }

    /// <summary>
    /// Import Amprice orders.
    /// </summary>
    public string ImportDefinition_Orders_Amprice
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Amprice"); }
    }



    /// <summary>
    /// Import auktionNG/WSAuction orders from CSV files.
    /// </summary>
    public string ImportDefinition_Orders_AuktionNG
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_AuktionNG"); }
    }



    /// <summary>
    /// XML import file for Magento 1.4
    /// </summary>
    public string ImportDefinition_Orders_Magento_1_4
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Magento_1_4"); }
    }



    /// <summary>
    /// XML import file for Magento 1.5 - 1.6
    /// </summary>
    public string ImportDefinition_Orders_Magento_1_5to1_6
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Magento_1_5to1_6"); }
    }



    /// <summary>
    /// XML import file for Magento 1.7
    /// </summary>
    public string ImportDefinition_Orders_Magento_1_7
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Magento_1_7"); }
    }


    /// <summary>
    /// XML import file for Magento 1.9
    /// </summary>
    public string ImportDefinition_Orders_Magento_1_9
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Magento_1_9"); }
    }


    /// <summary>
    /// XML import file for Magento 2.0.x
    /// </summary>
    public string ImportDefinition_Orders_Magento_2_0
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Magento_2_0"); }
    }


    /// <summary>
    /// XML Import file for the shop2date 6 framework.
    /// </summary>
    public string ImportDefinition_Orders_Shop2Date6Webservice
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Shop2Date6Webservice"); }
    }



    /// <summary>
    /// Import Order File Definition for Tradoria.
    /// </summary>
    public string ImportDefinition_Orders_Tradoria
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Tradoria"); }
    }



    /// <summary>
    /// 1&amp;1 Shopsystem.
    /// </summary>
    public string ImportDefinition_Orders_1und1Shop
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_1und1Shop"); }
    }


    public string ImportDefinition_Orders_PrestaShop
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_PrestaShop"); }
    }


    /// <summary>
    /// Import order import definition for Shopware 5+.
    /// </summary>
    public string ImportDefinition_Orders_Shopware
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Shopware"); }
    }


    /// <summary>
    /// NE-3057: WooCommerce order import definition.
    /// </summary>
    public string ImportDefinition_Orders_WooCommerce
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_WooCommerce"); }
    }
    
    
    /// <summary>
    /// Import order from a Gambio shop system via the REST API.
    /// </summary>
    public string ImportDefinition_Orders_GambioREST
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_GambioREST"); }
    }


    public string ImportDefinition_Orders_EPages
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_EPages"); }
    }


    /// <summary>
    /// Import orders from Virtemart shop system.
    /// </summary>
    public string ImportDefinition_Orders_Virtemart
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Virtemart"); }
    }



    public string ImportDefinition_Orders_Hitmeister
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Hitmeister"); }
    }


    public string ImportDefinition_Orders_Kaufland_SPC
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Kaufland_SPC"); }
    }


    public string ImportDefinition_Orders_Otto_SPC
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Otto_SPC"); }
    }


    /// <summary>
    /// Make orders from the Stp.Api.DHLMeinPaket.GateWayEshop4/1 class library available to 
    /// AuctionStudio instances: retrieve (process), get (time-span) and post (order confirmations)
    /// </summary>
    public string ImportDefinition_Orders_DHLMeinPaket
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_DHLMeinPaket"); }
    }

    public string ImportDefinition_Orders_Shopgate
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_Shopgate"); }
    }

    public string ImportDefinition_Orders_AuctionStudio
    {
      get { return GetFileName(Assembly.GetExecutingAssembly(), "Orders_AuctionStudio"); }
    }



    /// <summary>
    /// XML file of deprecated shipping service mappings. This file will be extended with
    /// particular information over time.
    /// </summary>
    public string DeprecatedShippingServiceMappings
    {
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "DeprecatedShippingServiceMappings.xml"); }
    }


    /// <summary>
    /// NE-3101: Amazon FBA - Configuration File
    /// </summary>
    public string AmazonListerStructureConfigFile
    {
      // The structure file is a bundled resource, while the matching field description file below
      // is resolved per user.
      get { return GetResourceFile(Assembly.GetExecutingAssembly(), "AmazonListerStructure.xml"); }
    }

    /// <summary>
    /// NE-3101: Amazon FBA - Field Description File
    /// </summary>
    public string AmazonListerFieldDescriptionFile
    {
      // This file is per user and can differ from one user to another, unlike the bundled
      // structure file above.
      get { return GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName, "AmazonListerFieldDescription.xml"); }
    }


    public string DbCryptLogFile
    {
      // This passes false, so DbCrypt.log keeps a single file name and is not split by year and
      // month.
      get { return GetLogFilePath("DbCrypt.log", false); }
    }



    /// <summary>
    /// The path is built from a random name inside DirTemp, and the file is not created here.
    /// Path.GetRandomFileName gives a name such as "ab3cd5ef.x1y", and ChangeExtension with "pdf"
    /// gives "ab3cd5ef.pdf". A null x_Extension removes the extension.
    /// </summary>
    public string GetTempFile(string x_Extension)
    {
      return Path.Combine(this.DirTemp, Path.ChangeExtension(Path.GetRandomFileName(), x_Extension));
    }


    /// <summary>
    /// This combines DirLog with the name as processed by ParseLogFilename. All log properties
    /// above depend on it, so a change here moves every log file.
    /// </summary>
    public string GetLogFilePath(string x_FilenameWithoutPath, bool x_AppendYearMonth)
    {
      // Path.Combine throws if either part is null or has invalid path characters. An absolute
      // name in the second part replaces DirLog entirely.
      return Path.Combine(this.DirLog, this.ParseLogFilename(x_FilenameWithoutPath, x_AppendYearMonth));
    }
  }
}
