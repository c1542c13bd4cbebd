/*
 * Holds one synchronizer configuration for a selling-platform connection: credentials, format,
 * filters, picture and template choices, order and email flags, and marketplace-specific options.
 * The three constructors set Key and DisplayText first and then call Init. Init fills the starting
 * defaults and a UniqueID without touching those two. Clone builds a fresh instance and copies the
 * settings over. UpdateSellingPlatformConnectorConfig pushes them into a
 * SellingPlatformConnectorConfig, partly as typed properties and partly as named entries through
 * UpdateSetting, turning object-valued settings into XML strings first. GetLogText reads the log
 * file back when logging is on.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Utils;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Utils.Controls;
using ElviZa.DAL;
using ElviZa.Connectors.SellingPlatforms;
using System.Data.SqlClient;

namespace ElviZa.Config.Data {
    public partial class SynchronizerSetting : ISettingListItem {
        /// <summary>
        /// Bit flags that choose among twelve picture slots; values combine with |, so Pic1|Pic3 is
        /// 1 + 4 = 5.
        /// </summary>
        [Flags]
        public enum PictureFlags {
            None=0,
            Pic1=1,
            Pic2=2,
            Pic3=4,
            Pic4=8,
            Pic5=16,
            Pic6=32,
            Pic7=64,
            Pic8=128,
            Pic9=256,
            Pic10=512,
            Pic11=1024,
            Pic12=2048,
            /// <summary>
            /// 4095 is 2^12 − 1, with every bit from Pic1 through Pic12 set, so All equals the OR
            /// of all twelve picture flags.
            /// </summary>
            All=4095,
        }

        #region Properties
        /// <summary>
        /// Set to 0 by Init and copied by Clone, but UpdateSellingPlatformConnectorConfig does not
        /// pass it to the connector config.
        /// </summary>
        public int ConnectorID { get; set; }
        /// <summary>
        /// These order and email flags start false because Init does not set them, and they reach
        /// the connector only as named settings through UpdateSetting, not as typed properties.
        /// </summary>
        public bool UpdateInactiveItems { get; set; }
        public bool UpdateDeletedItems { get; set; }
        public bool DontGenerateEmailOrderConfirmation { get; set; }
        public bool DontGenerateEmailPaymentReceivedConfirmation { get; set; }
        public bool DontGenerateEmailShippedConfirmation { get; set; }
        public bool DontGenerateEmailPackingInitiatedConfirmation { get; set; }
        public bool DontGenerateEmailPartialPaymentReceivedConfirmation { get; set; }
        public bool DontGenerateEmailReminder { get; set; }
        public bool DontGenerateEmailFeedbackReminder { get; set; }
        public bool MarkOrdersAsPaid { get; set; }
        public bool MarkOrdersAsShipped { get; set; }
        
        public bool UpdateStockForItemsWithoutExistingMapping { get; set; }
        public bool UseMultivariantUpload { get; set; }
        public string UrlImages { get; set; }
        public string UrlFormatProducts { get; set; }
        public string TaxRateClassIdMapping { get; set; }
        public string ShopCurrency { get; set; }
        public bool HtmlEncodeCategoryNames { get; set; }
        /// <summary>
        /// Init does not set this, so a new setting starts at 0; the value goes to the connector as
        /// the int setting "MaxCategoryLevels".
        /// </summary>
        public int MaxCategoryLevels { get; set; }
        /// <summary>
        /// The key string in UpdateSellingPlatformConnectorConfig uses this exact spelling, so
        /// renaming the property alone leaves the key it sends unchanged.
        /// </summary>
        public bool DontChangeCatgoryForExistingProducts { get; set; }
        /// <summary>
        /// Templates and the other string options that Init does not set stay null on a new
        /// instance, and in that case they are passed to UpdateSetting as null.
        /// </summary>
        public string DescrTemplate { get; set; }
        public string ShortDescrTemplate { get; set; }
        public string PriceTemplate { get; set; }
        public string B2BPriceTemplate { get; set; }
        public bool UseSmartCategories { get; set; }
        public string PaymentDetectionText { get; set; }
        public string TitleTemplate { get; set; }
        public bool SetItemInactiveIfStockIsNull { get; set; }
        public bool DontTransfereItemIfPriceIsNull { get; set; }
        public string CustomShopDateFormat { get; set; }
        public string CustomShopEncoding { get; set; }
        public string CustomShopValues { get; set; }
        public string CustomShopXsltFile { get; set; }
        public bool CustomShopPost { get; set; }
        public bool TransfereVPE { get; set; }
        public string Marketplace { get; set; }
        public bool TransfereStockAfterUpdateExternalSales { get; set; }
        public bool TransfereShippingStateAfterUpdateExternalSales { get; set; }
        public bool TransferInvoicesOnlyForNewOrders { get; set; }
        public bool TransferInvoicesWithStateUpload { get; set; }
        public bool AmazonImportFBMOrders { get; set; }
        public bool AmazonImportFBAOrders { get; set; }
        public bool AmazonImportFBAReturnedOrders { get; set; }
        public bool AmazonMarkImportedOrdersAsAcknowledged { get; set; }
        public bool AmazonImportOnlyNotAcknowledgedOrders { get; set; }
        public bool AmazonFBAAutoMarkAsShipped { get; set; }
        public bool AmazonFBADontReduceStockItemsStock { get; set; }
        public bool AmazonIsMarketplaceAccount { get; set; }
        /// <summary>
        /// Kept as a string and forwarded as a string; nothing in this class parses it.
        /// </summary>
        public string AmazonReportScheduleInterval { get; set; }
        /// <summary>
        /// Init creates both lists empty. Clone deep-copies them through SerializeHelper, while
        /// UpdateSellingPlatformConnectorConfig assigns these same references to the connector
        /// config without cloning them.
        /// </summary>
        public LLBLGenFilterList Filter { get; set; }
        public LLBLGenFilterList FilterStockUpload { get; set; }

        /// <summary>
        /// Starts as the default DateTime from Init, and Clone carries it over unchanged.
        /// </summary>
        public DateTime AmazonLastFBABigReportRequest { get; set; }

        /// <summary>
        /// Init sets this to an empty string rather than null, so string checks on it do not need a
        /// null guard on a fresh instance.
        /// </summary>
        public string Mandator { get; set; }
        public bool UpdateItemsOnlyToSpecifiedMandator { get; set; }


        public bool UpdateSalePrice { get; set; }
        public bool UploadUVP { get; set; }
        public bool DontAssignInvoiceNr { get; set; }
        public bool UploadCustomItemSpecifics { get; set; }
        public bool UploadVariationDataAsCustomItemSpecifics { get; set; }
        /// <summary>
        /// Init does not create this, so it is null until assigned; Clone clones it only when it is
        /// non-null, and the connector receives it as XML text.
        /// </summary>
        public ImageOverlaySettings ImageOverlay { get; set; }

        /// <summary>
        /// Init sets this to All, so a new setting starts with all twelve flags set; clearing one,
        /// e.g. All &amp; ~Pic12, leaves 2047, which is Pic1 through Pic11.
        /// </summary>
        public PictureFlags UploadPics { get; set; }

        /// <summary>
        /// Null until assigned, since Init does not create it; the connector gets it as a string
        /// built by XmlStrHelper.FromDictionary, with int keys here and string keys in
        /// VariationNameMapping.
        /// </summary>
        public Dictionary<int, string> ShippingCostCategoryMapping { get; set; }

        public Dictionary<string, string> VariationNameMapping { get; set; }

        /// <summary>
        /// The four partner-account values travel to the connector only as named settings, never as
        /// typed properties.
        /// </summary>
        public bool UseOwnPartnerAccount { get; set; }
        public string OwnPartnerUsername { get; set; }
        public string OwnPartnerPassword { get; set; }
        public string OwnPartnerID { get; set; }
        #endregion

        #region Synchronizer Config Properties
        /// <summary>
        /// ToString falls back to "New Sync" only when this is null; the parameterless constructor
        /// sets it to "", which ToString returns as it is.
        /// </summary>
        public string DisplayText { get; set; }
        /// <summary>
        /// Chosen by the constructor before Init runs and never changed by Init; Clone replaces it
        /// with a fresh Guid string.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Set by Init from GetUniqueID at every construction, including the one inside Clone, and
        /// never copied from a source instance; the connector config does not receive it.
        /// </summary>
        public Guid UniqueID { get; set; }
        public string Url { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Clone copies both Password and PasswordEnc, but UpdateSellingPlatformConnectorConfig
        /// forwards only Password, whereas for the API pair it forwards both ApiPassword and
        /// ApiPasswordEnc.
        /// </summary>
        public string Password { get; set; }
        public string PasswordEnc { get; set; }
        public string Format { get; set; }
        public string FormatResolvedForLogging { get; set; }
        public string Data { get; set; }
        public int DBUserID { get; set; }//ID of the user in LLBLGen framework
        public bool ObeyLastOrderNr { get; set; }
        /// <summary>
        /// Copied by Clone, so a copy of an active setting is active as well; it is not handed to
        /// the connector config.
        /// </summary>
        public bool IsActive { get; set; }
        public bool SkipExistingOrders { get; set; }
        /// <summary>
        /// Starts as the default DateTime; Clone keeps the source's value rather than resetting it,
        /// and the connector gets it as a typed property.
        /// </summary>
        public DateTime LastSyncDate { get; set; }
        public string ApiUsername { get; set; }
        public string ApiId { get; set; }
        public string ApiPasswordEnc { get; set; }
        public string ApiPassword { get; set; }
        public bool TestEnvironment { get; set; }
        public bool Log { get; set; }
        public bool MarkOrdersAsApproved { get; set; }
        #endregion

        /// <summary>
        /// Takes the Key from the caller instead of generating one; the two assignments can come
        /// before Init because Init sets neither Key nor DisplayText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SynchronizerSetting(string x_Key, string x_DisplayText ) 
        {           
            DisplayText = x_DisplayText ;
            Key = x_Key;
            Init();
        }

        /// <summary>
        /// Generates the Key through GetNewKeyForSync and keeps the given display name, then fills
        /// the defaults through Init.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SynchronizerSetting(string x_DisplayText )
        {
            DisplayText = x_DisplayText;
            Key = GetNewKeyForSync();
            Init();
        }

        /// <summary>
        /// Clone starts from this constructor. DisplayText becomes "" rather than null, so ToString
        /// returns an empty string instead of "New Sync".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SynchronizerSetting()
        {
            Key = GetNewKeyForSync();
            DisplayText = "";
            Init();
        }

        /// <summary>
        /// Supplies the text shown for the item; e.g. DisplayText "Shop A" gives "Shop A", "" gives
        /// "", and only null gives "New Sync".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            if (DisplayText != null)
                return DisplayText;
            return "New Sync";
        }

        #region Zugriffsmethoden
        /// <summary>
        /// Sets the members that need particular starting values and gives the instance a UniqueID;
        /// each constructor calls it after setting Key and DisplayText. Members it does not assign,
        /// such as the templates, the dictionaries and ImageOverlay, keep their CLR defaults of
        /// null, false or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init()
        {
            Url = "";
            Username = "";
            Filter = new LLBLGenFilterList();
            FilterStockUpload = new LLBLGenFilterList();
            UploadPics = PictureFlags.All;
            AmazonLastFBABigReportRequest = new DateTime();
            ConnectorID = 0;
            LastSyncDate = new DateTime();
            Mandator = "";
            UpdateItemsOnlyToSpecifiedMandator = false;
            UniqueID= GetUniqueID();
            UpdateStockForItemsWithoutExistingMapping = false;
	        TestEnvironment = false;
            UploadVariationDataAsCustomItemSpecifics = false;

            // The only boolean that Init starts as true; every other boolean starts false.
            UseMultivariantUpload = true;
        }
        #endregion

        /// <summary>
        /// Copies every setting into a new instance that gets its own Key and UniqueID and a "
        /// Copy" suffix on the name. Both mapping dictionaries are
        /// assigned by reference, so editing them through the copy also changes the source.
        /// ImageOverlay, Filter and FilterStockUpload are cloned separately. A new property has to be added here, or copies
        /// silently fall back to its Init default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SynchronizerSetting Clone()
        {
            // The parameterless constructor runs Init, which gives the copy a fresh UniqueID and a
            // generated Key; the Key is overwritten further down.
            SynchronizerSetting set = new SynchronizerSetting();
            set.ConnectorID = ConnectorID;
            set.UpdateInactiveItems = UpdateInactiveItems;
            set.UpdateDeletedItems = UpdateDeletedItems;
            set.DontGenerateEmailOrderConfirmation = DontGenerateEmailOrderConfirmation;
            set.DontGenerateEmailPaymentReceivedConfirmation = DontGenerateEmailPaymentReceivedConfirmation;
            set.DontGenerateEmailShippedConfirmation = DontGenerateEmailShippedConfirmation;
            set.DontGenerateEmailPackingInitiatedConfirmation = DontGenerateEmailPackingInitiatedConfirmation;
            set.DontGenerateEmailPartialPaymentReceivedConfirmation = DontGenerateEmailPartialPaymentReceivedConfirmation;
            set.DontGenerateEmailReminder = DontGenerateEmailReminder;
            set.DontGenerateEmailFeedbackReminder = DontGenerateEmailFeedbackReminder;
            set.MarkOrdersAsPaid = MarkOrdersAsPaid;
            set.MarkOrdersAsShipped = MarkOrdersAsShipped;

            set.UpdateStockForItemsWithoutExistingMapping = UpdateStockForItemsWithoutExistingMapping;
            set.UseMultivariantUpload = UseMultivariantUpload;
            set.UrlImages = UrlImages;
            set.UrlFormatProducts = UrlFormatProducts;
            set.TaxRateClassIdMapping = TaxRateClassIdMapping;
            set.ShopCurrency = ShopCurrency;
            set.HtmlEncodeCategoryNames = HtmlEncodeCategoryNames;
            set.MaxCategoryLevels = MaxCategoryLevels;
            set.DontChangeCatgoryForExistingProducts = DontChangeCatgoryForExistingProducts;
            set.DescrTemplate = DescrTemplate;
            set.ShortDescrTemplate = ShortDescrTemplate;
            set.PriceTemplate = PriceTemplate;
            set.B2BPriceTemplate = B2BPriceTemplate;
            set.UseSmartCategories = UseSmartCategories;
            set.PaymentDetectionText = PaymentDetectionText;
            set.TitleTemplate = TitleTemplate;
            set.SetItemInactiveIfStockIsNull = SetItemInactiveIfStockIsNull;
            set.DontTransfereItemIfPriceIsNull = DontTransfereItemIfPriceIsNull;
            set.CustomShopDateFormat = CustomShopDateFormat;
            set.CustomShopEncoding = CustomShopEncoding;
            set.CustomShopValues = CustomShopValues;
            set.CustomShopXsltFile = CustomShopXsltFile;
            set.CustomShopPost = CustomShopPost;
            set.TransfereVPE = TransfereVPE;
            set.Marketplace = Marketplace;
            set.TransfereStockAfterUpdateExternalSales = TransfereStockAfterUpdateExternalSales;
            set.TransfereShippingStateAfterUpdateExternalSales = TransfereShippingStateAfterUpdateExternalSales;
            set.TransferInvoicesOnlyForNewOrders = TransferInvoicesOnlyForNewOrders;
            set.TransferInvoicesWithStateUpload = TransferInvoicesWithStateUpload;
            set.AmazonImportFBMOrders = AmazonImportFBMOrders;
            set.AmazonImportFBAOrders = AmazonImportFBAOrders;
            set.AmazonImportFBAReturnedOrders = AmazonImportFBAReturnedOrders;
            set.AmazonMarkImportedOrdersAsAcknowledged = AmazonMarkImportedOrdersAsAcknowledged;
            set.AmazonImportOnlyNotAcknowledgedOrders = AmazonImportOnlyNotAcknowledgedOrders;
            set.AmazonFBAAutoMarkAsShipped = AmazonFBAAutoMarkAsShipped;
            set.AmazonFBADontReduceStockItemsStock = AmazonFBADontReduceStockItemsStock;
            set.AmazonIsMarketplaceAccount = AmazonIsMarketplaceAccount;
            set.AmazonReportScheduleInterval = AmazonReportScheduleInterval;
            // Independent copies of the source lists, not the same instances.
            set.Filter = Filter != null ? (LLBLGenFilterList)Utils.DataManipulation.SerializeHelper.Clone(Filter) : null;
            set.FilterStockUpload = FilterStockUpload != null ? (LLBLGenFilterList)Utils.DataManipulation.SerializeHelper.Clone(FilterStockUpload) : null;
            set.AmazonLastFBABigReportRequest = AmazonLastFBABigReportRequest;
            set.Mandator = Mandator;
            set.UpdateItemsOnlyToSpecifiedMandator = UpdateItemsOnlyToSpecifiedMandator;
            set.DontAssignInvoiceNr = DontAssignInvoiceNr;
            set.UploadCustomItemSpecifics = UploadCustomItemSpecifics;
            // A null overlay stays null in the copy; otherwise the object returned by
            // ImageOverlay.Clone is cast back to ImageOverlaySettings.
            set.ImageOverlay = ImageOverlay != null ? (ImageOverlaySettings)ImageOverlay.Clone() : null;
            set.UploadPics = UploadPics;
            // UploadType, Site and the import settings below are copied here, but
            // UpdateSellingPlatformConnectorConfig never passes them to the connector config.
            set.UploadType = UploadType;
            set.Site = Site;
            set.ImportEmail = ImportEmail;
            set.ImportAdditionalText = ImportAdditionalText;
            set.ImportAdditionalInfoTemplate = ImportAdditionalInfoTemplate;
            set.OrderImportStatusId = OrderImportStatusId;
            set.ArticleImportStatusId = ArticleImportStatusId;
            set.ImportZeroOrderPositions = ImportZeroOrderPositions;
            set.RetrievedOrderNrPrefix = RetrievedOrderNrPrefix;

            //Config
            set.DisplayText = DisplayText + " Copy";
            // Replaces the key the constructor generated through GetNewKeyForSync with a Guid in
            // its default 36-character hyphenated form.
            set.Key = Guid.NewGuid().ToString();
            set.Url = Url;
            set.Username = Username;
            set.Password = Password;
            set.PasswordEnc = PasswordEnc;
            set.Format = Format;
            set.FormatResolvedForLogging = FormatResolvedForLogging;
            set.Data = Data;
            set.DBUserID = DBUserID;
            set.ObeyLastOrderNr = ObeyLastOrderNr;
            set.IsActive = IsActive;
            set.SkipExistingOrders = SkipExistingOrders;
            set.LastSyncDate = LastSyncDate;
            set.ApiUsername = ApiUsername;
            set.ApiId = ApiId;
            set.ApiPasswordEnc = ApiPasswordEnc;
            set.ApiPassword = ApiPassword;
            set.Log = Log;
            set.MarkOrdersAsApproved = MarkOrdersAsApproved;
            set.TestEnvironment = TestEnvironment;

            set.OwnPartnerID = OwnPartnerID;
            set.OwnPartnerPassword = OwnPartnerPassword;
            set.OwnPartnerUsername = OwnPartnerUsername;
            set.UseOwnPartnerAccount = UseOwnPartnerAccount;

            set.ShippingCostCategoryMapping = ShippingCostCategoryMapping;
            set.VariationNameMapping = VariationNameMapping;
            set.UploadUVP = UploadUVP;
            set.UploadVariationDataAsCustomItemSpecifics = UploadVariationDataAsCustomItemSpecifics;
            set.UpdateSalePrice = UpdateSalePrice;
            return set;
        }

        /// <summary>
        /// Returns the whole log file as one string when Log is on and the path from GetLogFile
        /// exists. In every other case, including a null path, it returns "". GetLogFile is called
        /// separately for the null check, the existence check and the read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetLogText()
        {
            if (Log)
            {
                if (GetLogFile() != null && File.Exists(GetLogFile()))
                {
                    // The using block closes the reader even though the method returns from inside
                    // it.
                    using (StreamReader reader = new StreamReader(GetLogFile()))
                    {
                        return reader.ReadToEnd();
                    }
                }
                else
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Writes this setting into an existing connector config in place. Connection values go to
        /// typed properties, and the rest go through UpdateSetting under a string key equal to the
        /// property's name. A null argument fails on the first assignment with a
        /// NullReferenceException.
        /// </summary>
        public void UpdateSellingPlatformConnectorConfig(SellingPlatformConnectorConfig x_SellingPlatformConnectorConfig)
        {
            x_SellingPlatformConnectorConfig.Url = Url;
            x_SellingPlatformConnectorConfig.Username = Username;
            x_SellingPlatformConnectorConfig.Password = Password;
            x_SellingPlatformConnectorConfig.Format = Format;
            x_SellingPlatformConnectorConfig.FormatResolvedForLogging = FormatResolvedForLogging;
            x_SellingPlatformConnectorConfig.Data = Data;
            // Both filter lists are handed over as the same instances, unlike in Clone, which
            // deep-copies them.
            x_SellingPlatformConnectorConfig.FilterList = Filter;
            x_SellingPlatformConnectorConfig.FilterListStockUpload = FilterStockUpload;
            x_SellingPlatformConnectorConfig.DBUserID = DBUserID;
            x_SellingPlatformConnectorConfig.ObeyLastOrderNr = ObeyLastOrderNr;
            x_SellingPlatformConnectorConfig.SkipExistingOrders = SkipExistingOrders;
            x_SellingPlatformConnectorConfig.LastSyncDate = LastSyncDate;
            x_SellingPlatformConnectorConfig.ApiUsername = ApiUsername;
            x_SellingPlatformConnectorConfig.ApiId = ApiId;
            x_SellingPlatformConnectorConfig.ApiPasswordEnc = ApiPasswordEnc;
            x_SellingPlatformConnectorConfig.ApiPassword = ApiPassword;
            x_SellingPlatformConnectorConfig.Log = Log;
            // The log path is worked out by GetLogFile at the moment of this call, not stored in a
            // property of this class.
            x_SellingPlatformConnectorConfig.LogFile = GetLogFile();            
            x_SellingPlatformConnectorConfig.MarkOrdersAsApproved = MarkOrdersAsApproved;
            x_SellingPlatformConnectorConfig.TestEnvironment = TestEnvironment;

            //dynamic config settings
            x_SellingPlatformConnectorConfig.UpdateSetting("HtmlEncodeCategoryNames", HtmlEncodeCategoryNames);
            // Values go in with their own types (bool, int, string, DateTime, PictureFlags); only
            // ImageOverlay and the two dictionaries are converted to strings first.
            x_SellingPlatformConnectorConfig.UpdateSetting("MaxCategoryLevels", MaxCategoryLevels );
            x_SellingPlatformConnectorConfig.UpdateSetting("DontChangeCatgoryForExistingProducts", DontChangeCatgoryForExistingProducts);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailOrderConfirmation", DontGenerateEmailOrderConfirmation);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailPaymentReceivedConfirmation", DontGenerateEmailPaymentReceivedConfirmation);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailShippedConfirmation", DontGenerateEmailShippedConfirmation);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailPackingInitiatedConfirmation", DontGenerateEmailPackingInitiatedConfirmation);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailPartialPaymentReceivedConfirmation", DontGenerateEmailPartialPaymentReceivedConfirmation);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailReminder", DontGenerateEmailReminder);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontGenerateEmailFeedbackReminder", DontGenerateEmailFeedbackReminder);
            x_SellingPlatformConnectorConfig.UpdateSetting("MarkOrdersAsPaid", MarkOrdersAsPaid);
            x_SellingPlatformConnectorConfig.UpdateSetting("MarkOrdersAsShipped", MarkOrdersAsShipped);
            x_SellingPlatformConnectorConfig.UpdateSetting("UpdateInactiveItems", UpdateInactiveItems);
            x_SellingPlatformConnectorConfig.UpdateSetting("UpdateDeletedItems", UpdateDeletedItems);
            x_SellingPlatformConnectorConfig.UpdateSetting("UpdateStockForItemsWithoutExistingMapping", UpdateStockForItemsWithoutExistingMapping);

            x_SellingPlatformConnectorConfig.UpdateSetting("UseMultivariantUpload", UseMultivariantUpload);
            x_SellingPlatformConnectorConfig.UpdateSetting("UrlImages", UrlImages);
            x_SellingPlatformConnectorConfig.UpdateSetting("UrlFormatProducts", UrlFormatProducts);
            x_SellingPlatformConnectorConfig.UpdateSetting("TaxRateClassIdMapping", TaxRateClassIdMapping);                        
            x_SellingPlatformConnectorConfig.UpdateSetting("ShopCurrency", ShopCurrency);            
            x_SellingPlatformConnectorConfig.UpdateSetting("DescrTemplate", DescrTemplate);
            x_SellingPlatformConnectorConfig.UpdateSetting("ShortDescrTemplate", ShortDescrTemplate);
            x_SellingPlatformConnectorConfig.UpdateSetting("PriceTemplate", PriceTemplate);
            x_SellingPlatformConnectorConfig.UpdateSetting("B2BPriceTemplate", B2BPriceTemplate);
            x_SellingPlatformConnectorConfig.UpdateSetting("UseSmartCategories", UseSmartCategories);
            x_SellingPlatformConnectorConfig.UpdateSetting("PaymentDetectionText", PaymentDetectionText);
            x_SellingPlatformConnectorConfig.UpdateSetting("TitleTemplate", TitleTemplate);
            x_SellingPlatformConnectorConfig.UpdateSetting("SetItemInactiveIfStockIsNull", SetItemInactiveIfStockIsNull);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontTransfereItemIfPriceIsNull", DontTransfereItemIfPriceIsNull);
            x_SellingPlatformConnectorConfig.UpdateSetting("CustomShopDateFormat", CustomShopDateFormat);
            x_SellingPlatformConnectorConfig.UpdateSetting("CustomShopEncoding", CustomShopEncoding);
            x_SellingPlatformConnectorConfig.UpdateSetting("CustomShopValues", CustomShopValues);
            x_SellingPlatformConnectorConfig.UpdateSetting("CustomShopXsltFile", CustomShopXsltFile);
            x_SellingPlatformConnectorConfig.UpdateSetting("CustomShopPost", CustomShopPost);
            x_SellingPlatformConnectorConfig.UpdateSetting("TransfereVPE", TransfereVPE);
            x_SellingPlatformConnectorConfig.UpdateSetting("Marketplace", Marketplace);
            x_SellingPlatformConnectorConfig.UpdateSetting("TransfereStockAfterUpdateExternalSales", TransfereStockAfterUpdateExternalSales);
            x_SellingPlatformConnectorConfig.UpdateSetting("TransfereShippingStateAfterUpdateExternalSales", TransfereShippingStateAfterUpdateExternalSales);
            x_SellingPlatformConnectorConfig.UpdateSetting("TransferInvoicesOnlyForNewOrders", TransferInvoicesOnlyForNewOrders);
            x_SellingPlatformConnectorConfig.UpdateSetting("TransferInvoicesWithStateUpload", TransferInvoicesWithStateUpload);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonImportFBMOrders", AmazonImportFBMOrders);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonImportFBAOrders", AmazonImportFBAOrders);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonImportFBAReturnedOrders", AmazonImportFBAReturnedOrders);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonMarkImportedOrdersAsAcknowledged", AmazonMarkImportedOrdersAsAcknowledged);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonImportOnlyNotAcknowledgedOrders", AmazonImportOnlyNotAcknowledgedOrders);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonFBAAutoMarkAsShipped", AmazonFBAAutoMarkAsShipped);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonFBADontReduceStockItemsStock", AmazonFBADontReduceStockItemsStock);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonIsMarketplaceAccount", AmazonIsMarketplaceAccount);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonReportScheduleInterval", AmazonReportScheduleInterval);
            x_SellingPlatformConnectorConfig.UpdateSetting("AmazonLastFBABigReportRequest", AmazonLastFBABigReportRequest);
            x_SellingPlatformConnectorConfig.UpdateSetting("Mandator", Mandator);
            x_SellingPlatformConnectorConfig.UpdateSetting("UpdateItemsOnlyToSpecifiedMandator", UpdateItemsOnlyToSpecifiedMandator);
            x_SellingPlatformConnectorConfig.UpdateSetting("DontAssignInvoiceNr", DontAssignInvoiceNr);
            x_SellingPlatformConnectorConfig.UpdateSetting("UploadCustomItemSpecifics", UploadCustomItemSpecifics);
            // The overlay is handed over as XML text from XmlHelper.XmlSerializeToString, so the
            // connector receives a string built from its state at this call, not the object
            // itself.
            x_SellingPlatformConnectorConfig.UpdateSetting("ImageOverlay", XmlHelper.XmlSerializeToString(ImageOverlay));
            // Sent as the enum value itself, e.g. Pic1|Pic2 arrives as 3.
            x_SellingPlatformConnectorConfig.UpdateSetting("UploadPics", UploadPics);
            x_SellingPlatformConnectorConfig.UpdateSetting("ShippingCostCategoryMapping", XmlStrHelper.FromDictionary(ShippingCostCategoryMapping));
            x_SellingPlatformConnectorConfig.UpdateSetting("VariationNameMapping", XmlStrHelper.FromDictionary(VariationNameMapping));            
            x_SellingPlatformConnectorConfig.UpdateSetting("UseOwnPartnerAccount", UseOwnPartnerAccount);
            x_SellingPlatformConnectorConfig.UpdateSetting("OwnPartnerUsername", OwnPartnerUsername);
            x_SellingPlatformConnectorConfig.UpdateSetting("OwnPartnerPassword", OwnPartnerPassword);
            x_SellingPlatformConnectorConfig.UpdateSetting("OwnPartnerID", OwnPartnerID);
            x_SellingPlatformConnectorConfig.UpdateSetting("UploadUVP", UploadUVP);
            x_SellingPlatformConnectorConfig.UpdateSetting("UploadVariationDataAsCustomItemSpecifics", UploadVariationDataAsCustomItemSpecifics);            
            // The key strings are plain literals, so a renamed property keeps sending the old key
            // until its literal is changed as well.
            x_SellingPlatformConnectorConfig.UpdateSetting("UpdateSalePrice", UpdateSalePrice);
        }
    }
}
