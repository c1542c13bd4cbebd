using ElviZa.ActindoWebservice;
using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Utils.Sys;
using ElviZa.Modules.AutoExport;
using ElviZa.DAL;

using Convert = System.Convert;
namespace ElviZa.Modules.AutoExport.Plugins {
    /// <summary>
    /// Sends each filtered order to the web service as one bill. Each bill has an article position
    /// and optional shipping and adjustment positions.
    /// </summary>
    public class AutoExportActindoPlugin : IAutoExportPlugin {
        #region Fields
        private AutoExportActindoPluginGui _SettingsGUI = null;
        private AutoExportActindoPluginSetting _Settings = null;
        private int _iCriticalErrors = 0;

        private ActindoWebservice.actindo _aws = null;
        private string _sid = null;
        private int _bill_id = 0;
        private string _OrderNr = string.Empty;

        /// <summary>
        /// The key is a VAT rate as a fraction, not a percent: the service's tax_rate 19 is stored
        /// as 0.19.
        /// </summary>
        private Dictionary<double, int> _dictVatPercentToKey = null;
        #endregion Fields

        private AutoExportLogHelper _Log;

        #region Constructors
        #endregion Constructors

        #region Properties

        #region IAutoExportPlugin

        public string DisplayText {
            get { return "Actindo"; }
        }

        /// <summary>
        /// The type name, "AutoExportActindoPlugin", which the engine uses as its dictionary key.
        /// </summary>
        public string Key {
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// Created once and reused. Init reads the current Settings, so settings assigned later
        /// only appear after UpdateGUI.
        /// </summary>
        public UserControl SettingsGUI {
            get {
                if (_SettingsGUI == null) {
                    this._SettingsGUI = new AutoExportActindoPluginGui();
                    this._SettingsGUI.Dock = DockStyle.Fill;
                    this._SettingsGUI.Init(this);
                }
                return this._SettingsGUI;
            }
        }
        #endregion IAutoExportPlugin

        public object Settings {
            get { return this._Settings; }
            // Anything other than AutoExportActindoPluginSetting or null throws
            // InvalidCastException.
            set { this._Settings = (AutoExportActindoPluginSetting)value; }
        }
        #endregion Properties

        #region Methods

        #region IAutoExportPlugin
        public object CreateEmptySetting() {
            return new AutoExportActindoPluginSetting();
        }
        #endregion IAutoExportPlugin

        /// <summary>
        /// The settings filter XML becomes the NotExportableFilter of an empty sales setting, and
        /// the archive exclusion is added on top. DoExport and GetExportedOrderDBIDs share this
        /// filter, so both see the same orders.
        /// </summary>
        private RelationPredicateBucket GetFilterFromSettings() {
            var x_AutoExportSalesSetting = BLL.Orders.Sales.GetEmptyAutoExportSalesSetting();
            x_AutoExportSalesSetting.NotExportableFilter = BLL.Misc.Helpers.TableFilterHelper.FilterFromXml(this._Settings.Filter).Filter;
            var x_Filter = BLL.Orders.Sales.GetSalesFilter(x_AutoExportSalesSetting);

            if (this._Settings.ExcludeArchivedOrdersFromExport == true) {
                x_Filter.PredicateExpression.Add(ApOrdersFields.Archived == false);
            }

            return x_Filter;
        }

        /// <summary>
        /// MaxErrors 0 means no limit. Otherwise the run stops only once the count exceeds the
        /// limit: with MaxErrors 3, it stops at the fourth critical error.
        /// </summary>
        private bool IsMaxErrorsReached() {
            if (this._Settings.MaxErrors != 0 && this._Settings.MaxErrors < this._iCriticalErrors) {
                this._Log.UpdateStatus($"Abort process. MaxErrors {this._iCriticalErrors}/{this._Settings.MaxErrors} reached.", StatusPublisherResult.Error);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Compares case-insensitively and gives false when the node is missing.
        /// </summary>
        public bool IsNodeNameAndValue(XmlNode x_XmlNode, string x_NodeName, string x_NodeValue) {
            return x_XmlNode.SelectSingleNode(x_NodeName) != null &&
                   x_XmlNode.SelectSingleNode(x_NodeName).Value.ToLower() == x_NodeValue.ToLower();
        }

        public string GetNodeValue(XmlNode x_XmlNode) {
            return x_XmlNode != null ? x_XmlNode.InnerText : null;
        }

        /// <summary>
        /// Result arrays are read as key at index 0 and value at index 2; index 1 is not read. A
        /// key mismatch gives null, and fewer than three entries throw.
        /// </summary>
        public string GetValueFromObjectArray(object[] x_objects, string x_key) {
            return x_objects[0].ToString() == x_key ? x_objects[2].ToString() : null;
        }

        /// <summary>
        /// A key mismatch passes null, and Convert.ToInt32(null) gives 0, so 0 means "no bill id".
        /// </summary>
        public int GetBillIdFromBillCreateResult(object[] x_objects) {
            return Convert.ToInt32(x_objects[0].ToString() == "bill_id" ? x_objects[2].ToString() : null);
        }

        public bool IsResultOK(object[] x_objects) {
            return x_objects[0].ToString() == "result" ? x_objects[2].ToString() == "OK" : false;
        }

        /// <summary>
        /// Every error is logged, but only critical ones count toward MaxErrors.
        /// </summary>
        public void HandleError(string x_ErrorMessage, bool x_IsCriticalError) {
            if (x_IsCriticalError == true) {
                this._iCriticalErrors += 1;
            }
            this._Log.UpdateStatus(x_ErrorMessage, StatusPublisherResult.Error);
        }
        public void HandleError(string x_ErrorMessage) {
            this.HandleError(x_ErrorMessage, true);
        }

        /// <summary>
        /// Adds a position to the current _bill_id. A VAT rate missing from the catalog throws
        /// KeyNotFoundException, and a null rate throws on the cast. All callers pass 0.0, which
        /// DoExport guarantees is in the catalog before the order loop.
        /// </summary>
        public String AddBillPosition(product_params x_productParam, String x_Sku, String x_ArticleText, Decimal x_Quantity, Decimal x_Price, double? x_VatPercent) {
            dynamic Result;
            Result = this._aws.bill_position_add(
                  this._sid
                , this._bill_id
                , // int $bill_id Id of an existing invoice. If bill_id is 0, a new invoice will be created.
                x_productParam
                  , // $product_params ['product_params'] optional array  $product_params['product_id']  optional int Product id ($product_params['product_id'] or $product_params['sku'] has to be given). string $product_params['sku'] optional string Product sku (will be ignored if $product_params['product_id'] is >0).string $product_params['name'] optional string Product article_number $product_params['article_number'] optional string Product article_number $product_params['ean'] optional string Product ean
                x_Sku
                  , // $debcred_article_number optional  can be specified id product_params['product_id'] or $product_params['sku'] is provided. If a product_id or sku is given, but the debcred_article_number doesen't match, then debcred_article_number is ignored and instead the primary debcred_article_number of the this product is used. 
                x_ArticleText
                  , // $debcred_description optional  can be specified id product_params['product_id'] or $product_params['sku'] is provided. If a product_id or sku is given, but the debcred_description string is empty, then debcred_description is ignored and instead the primary description of the this product is used. 
                x_Quantity
                  , // decimal $debcred_qty
                x_Price
                  , // decimal $debcred_money When Invoice_Options::NET_TOTAL is used,  debcred_money should be the net unit price. When Invoice_Options::GROSS_TOTAL is used,  debcred_money should be the gros unit price.
                true
                  , // bool $is_net Use Invoice_Options::NET_TOTAL and Invoice_Options::GROSS_TOTAL instead of TRUE or FALSE.
                this._dictVatPercentToKey[(double)x_VatPercent]
                  , // int $debcred_tax_key (optional) When used with Invoice_Options::GROSS_TOTAL or Invoice_Options::NET_TOTAL, the tax key is automatically used when calculating the tax amount. If this is specified, but product_params['product_id'] or ['sku'] are provided, the product specific tax rules are used and this setting is ignored. 
                0
                  , // int $debcred_type (optional) 0 = default (ITEM_TYPE_OTHER) - will automatically be set to ITEM_TYPE_PRODUCT if a valid product_params['product_id'] is specified.
                0
                  , // int $position_position (optional) when specified, the position will be placed at this position. Otherwise it will be added at the bottom.
                0
                  , // int $debcred_type2 (optional) 0 = ignore
                2
                  , // Invoice_Options::GROSS_TOTAL Indicated if $debcred_money is the net or gross amount, and if the tax should be calculated and added to $debcred_money or not.
                null
                , // array $options optional   true / false
                 true
                  , // bool $detect_amazon_gutschein (optional) if set to true (default) and there's a postionMarketplaceVoucher node somewhere in $pos_data, the debcred_description will be extended by the voucher number.
                this._Settings.Warehouse
                  , // int $warehouse_id (optional) the ID of the warehouse to use into well
                false
                  , // bool $create_batch_allocation_entry (optional) true or false - true results in a warehouse allocation based on FIFO. This is an optional parameter with default true for compatibility reasons
                 null
                  , // array $batch_options optional debcred_options 
                 null
                  , // array $batch_numbers optional
                 null
                  , // array $batch_optionsretailer optional 
                false
                  , // bool $skip_history_entry optional if true, no history entry will be created 
                 null
                  , // int $rrp optional recommended retail price to be used in export
                 null
                  , // int $gtin optional 
                 null
                  , // int $import_revenue_rotate_once_wdb_id optional id of the revenue account to be used
                 true  // bool $update_values optional if set to true, the given price will not be recalculated

                  );

            return this.GetValueFromObjectArray(Result.data, "bill_id");


        }
        /// <summary>
        /// The order of steps is authenticate, load orders, build the VAT catalog once, then create
        /// one bill per order. The catalog is only built when there are orders.
        /// </summary>
        public void DoExport(AutoExportLogHelper x_Log) {
            this._Log = x_Log;

            this._Log.UpdateStatus($"AutoExportActindoPlugin initializing.");

            this._Log.UpdateStatus($"AutoExportActindoPlugin :: Authentification via webservice", StatusPublisherResult.Information);
            // The finally block hides this window on every exit, including early returns.
            var wb = new fWaiting("Autoexport is running." + Environment.NewLine + "Please wait until the process is finished.");
            try {
                this._Log.UpdateProgress(10);

                this._aws = this._Settings.GetActindoWebservice();
                // The session id from this call is used for every later call in the run.
                var x_sid = this._aws.auth__login(this._Settings.Username, this._Settings.Password, this._Settings.MandID, this._Settings.ProductID, this._Settings.ProductSerialNo); // the client's login returns the sid
                this._sid = x_sid;

                wb.ShowWaiting();

                this._Log.UpdateProgress(20);
                this._Log.UpdateStatus($"AutoExportActindoPlugin :: Getting invoices to export");
                var x_FilteredOrdersUnchanged = new EntityCollection<ApOrdersEntity>();
                // with the addresses and sales the older flat order row held (AutoExportActindoPlugin.Support.cs)
                var x_Prefetch = new PrefetchPath2((int)EntityType.ApOrdersEntity) { ApOrdersEntity.PrefetchPathBillingAddress, ApOrdersEntity.PrefetchPathShippingAddress, ApOrdersEntity.PrefetchPathTransactions };
                using (var adapter = new DataAccessAdapter()) {
                    adapter.FetchEntityCollection(x_FilteredOrdersUnchanged, this.GetFilterFromSettings(), x_Prefetch);
                }

                // With no orders, the run logs a message, warns the user and returns; finally
                // still sets progress to 100.
                if (x_FilteredOrdersUnchanged.Count == 0) {
                    var x_Message = "No sales data found, process canceled.";
                    this._Log.UpdateStatus(x_Message);
                    wb.Hide();
                    MessageBox.Show(x_Message, "Actindo Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //find matching vat-percent/vat-keys
                this._dictVatPercentToKey = new Dictionary<double, int>();

                int iCount = x_FilteredOrdersUnchanged.Count;

                wb.SetStatus(string.Format("Found {0} new orders to export. Please wait ..", iCount));


                this._Log.UpdateProgress(40);
                this._Log.UpdateStatus($"Authentification done.");
                this._Log.UpdateStatus($"Creating VAT-Catalog for plugin.");


                var y = this._aws.taxclass_list(this._sid);
                for (int i = 0; i < y.data.items.Length; i++) {
                    // In mapping mode, every tax class must match a configured mapping by both key
                    // and rate. tax_rate is a percent and VatPercent a fraction, so 0.19 matches a
                    // rate of 19. A class that matches nothing counts as a critical error before
                    // any order is touched.
                    if (string.IsNullOrEmpty(this._Settings.MapVatPercentToKey) == false) { // mapping mode: the setting names the ISO code of its mappings
                        bool blnFound = false;
                        foreach (var mapping in this._Settings.GetMappingMatchingTable()) {
                            if (mapping.VatPercent == null) {
                                continue;
                            }
                            if (y.data.items[i].tax_key == mapping.VatKey && y.data.items[i].tax_rate == mapping.VatPercent * 100) {
                                blnFound = true;
                                // Later classes with the same percent overwrite earlier ones.
                                this._dictVatPercentToKey[(double)mapping.VatPercent] = (int)(mapping.VatKey ?? 0);
                                break;
                            }
                        }

                        if (blnFound == false) {
                            this.HandleError(string.Format("No mapping for TAX_KEY/TAX_RATE found: {0}/{1}", y.data.items[i].tax_key, y.data.items[i].tax_rate), true);
                        }

                        if (this.IsMaxErrorsReached()) {
                            return;
                        }
                    } else {
                        // Without mapping, every tax class is taken, so a rate of 19 becomes key
                        // 0.19. When two classes share a rate, the last one wins.
                        if (y.data.items[i].tax_rate == 0) {
                            this._dictVatPercentToKey[0.0] = (int)y.data.items[i].tax_key;
                        } else {
                            this._dictVatPercentToKey[((double)y.data.items[i].tax_rate / 100)] = (int)y.data.items[i].tax_key;
                        }
                    }
                }


                // Every position is added with VAT 0.0, so a key for rate 0 must exist. Without
                // it, the run stops before any bill is created.
                if (this._dictVatPercentToKey.ContainsKey(0.0) == false) {
                    this.HandleError("Exact mapping for tax_rate 0 is missing. Activate 'Map VAT Percent' and setup mapping or ISO code for a mapping.", true);
                    return;
                }


                this._Log.UpdateProgress(50);

                foreach (ApOrdersEntity x_Order in x_FilteredOrdersUnchanged) {
                    this._OrderNr = x_Order.OrdersId.ToString();
                    // Reset so that a failed bill_create cannot add positions to the previous
                    // order's bill.
                    this._bill_id = 0;
                    this._Log.UpdateStatus($"Processing OrderId: {this._OrderNr}", StatusPublisherResult.Information);

                    List<object> x_lstLieferadresse = null;
                    Dictionary<string, object> dicArgumente = null;

                    // The array is positional: the order number comes first, then the billing
                    // fields in the order the service expects.
                    List<object> x_lstRechnungsadresse = new List<object>() {
                        this._OrderNr,
                        /* company:  */
                        x_Order.Company,
                        /* firstname: Vorname Rechnung */
                        x_Order.Firstname?.Trim(),
                        /* lastname: Nachname Rechnung */
                        x_Order.Lastname?.Trim(),
                        /* street: Straße Rechnung  */
                        x_Order.Street?.Trim(),
                        /* Zipcode: PLZ Rechnung  */
                        x_Order.Zipcode?.Trim(),
                        /* city: Ort Rechnung  */
                        x_Order.City?.Trim(),
                        /* email: E-Mail Rechnung  */
                        x_Order.Email,
                        /* country: Land Rechnung  */
                        x_Order.Country,
                        /* date_of_birth: Geburtsdatum Rechnung  */
                        x_Order.DateOfBirth,
                        /* phone: Telefon Rechnung  */
                        x_Order.Phone
                    };
                    object[] objRechnungsadresse = x_lstRechnungsadresse.ToArray();

                    // A separate shipping address is used only when street, zip code and city are
                    // all non-blank. Otherwise the billing array is reused and the shipping type
                    // is "customer".
                    if (!string.IsNullOrWhiteSpace(x_Order.StreetShipping)
                        && !string.IsNullOrWhiteSpace(x_Order.ZipcodeShipping)
                        && !string.IsNullOrWhiteSpace(x_Order.CityShipping)) {
                        x_lstLieferadresse = new List<object>() {
                            this._OrderNr,
                            /* company_shipping: Firma Lieferadresse */
                            x_Order.CompanyShipping,
                            /* firstname_shipping: Vorname Lieferadresse */
                            x_Order.FirstnameShipping?.Trim(),
                            /* lastname_shipping: Nachname Lieferadresse */
                            x_Order.LastnameShipping?.Trim(),
                            /* street_shipping: Straße Lieferadresse */
                            x_Order.StreetShipping?.Trim(),
                            /* zipcode_shipping: PLZ Lieferadresse */
                            x_Order.ZipcodeShipping?.Trim(),
                            /* city_shipping: Stadt Lieferadresse */
                            x_Order.CityShipping?.Trim(),
                            /* country_iso_2: Lieferland Lieferadresse iso-2 2-stellig (kleingeschrieben) */
                            x_Order.CountryShipping,
                            /* phone_shipping: Telefon Lieferadresse */
                            x_Order.PhoneShipping
                        };

                        dicArgumente = new Dictionary<string, object>() {
                            {"use_own_shipping_address", true},
                            {"auto_batch_allocation", true},
                            {"shipping_address_type", "custom"}
                        };
                    } else {
                        x_lstLieferadresse = x_lstRechnungsadresse;

                        dicArgumente = new Dictionary<string, object>() {
                            {"use_own_shipping_address", false},
                            {"auto_batch_allocation", true},
                            {"shipping_address_type", "customer"},
                        };
                    }

                    object[] arrLieferadresse = x_lstLieferadresse.ToArray();

                    string zBuchungJournal;
                    // ExportType 1 selects "ERL" and is logged as a refund; every other value
                    // selects "ERK" and is logged as an invoice.
                    if (this._Settings.ExportType == "1") { // the type is kept as the text of its number
                        zBuchungJournal = "ERL";
                        this._Log.UpdateStatus($"AutoExportActindoPlugin :: Preparing Refund (Bill)");
                    } else {
                        zBuchungJournal = "ERK";
                        this._Log.UpdateStatus($"AutoExportActindoPlugin :: Preparing invoice (Bill)");
                    }

                    this._Log.UpdateProgress(70);
                    dynamic x_Result = this._aws.bill_create(
                            this._sid,
                            this._OrderNr,/* debcred_article_number :  can be reference to our order-id possible */
                            objRechnungsadresse,
                            arrLieferadresse,
                            zBuchungJournal,
                            x_Order.Currency,
                            x_Order.ExchangeRateMultiplier,
                            dicArgumente);

                    this._Log.UpdateStatus($"AutoExportActindoPlugin :: Result of Api: {x_Result.data};");

                    object[] x_Data = x_Result.data as object[];
                    // A non-array result, fewer than three entries, or a key other than bill_id
                    // all give 0.
                    this._bill_id = x_Data != null && x_Data.Length > 2 ? this.GetBillIdFromBillCreateResult(x_Data) : 0;
                    // A failed bill counts as a critical error, and the order is skipped without
                    // any positions.
                    if (this._bill_id == 0) {
                        this.HandleError($"AutoExportActindoPlugin :: Invoice for order {this._OrderNr} could not be created.");
                        if (this.IsMaxErrorsReached()) {
                            return;
                        }
                        continue;
                    }

                    // A shipping position is only considered when ShippingCostNumber is set;
                    // otherwise the amount is 0 and no position is added.
                    var shippingCost = this._Settings.DefaultShippingCostRefCode != null ? Convert.ToDecimal(x_Order.ShippingCosts) : 0m;
                    var shippingCostText = this._Settings.DefaultShippingCostRefCode == null ? "SHIPPING COST" : this._Settings.ShippingCostText;

                    // The reference uses IdBaseTransaction in PRODUCT ID mode and IdAccount in
                    // every other mode.
                    var articleText = "Article ref. " + (this._Settings.ArticleNumber == "PRODUCT ID" ? Convert.ToString(x_Order.IdBaseTransaction) : Convert.ToString(x_Order.IdAccount));

                    string IdShippingCost = null;
                    string IdArticle = null;
                    string IdAdjustment = null;

                    this._Log.UpdateProgress(80);
                    this._Log.UpdateStatus($"AutoExportActindoPlugin :: Getting components and settings");

                    //real artikel?
                    if (this._Settings.ArticleNumber == "PRODUCT ID") {
                        // PRODUCT ID books the configured product with the order quantity, and SKU
                        // books the order's SKU with the order quantity. Any other value books
                        // free text with the title and a quantity of 1.
                        this._Log.UpdateStatus($"AutoExportActindoPlugin :: Adding article-positions for product id: {this._Settings.ProductID}");

                        // The product id goes in the first product_params argument and the SKU in
                        // the second.
                        IdArticle = this.AddBillPosition(
                            new product_params(_Settings.ProductID.ToString()
                                , null
                                , null
                                , null
                                , null)
                            , ""
                            , articleText
                            , Convert.ToDecimal(x_Order.Quantity)
                            , Convert.ToDecimal(x_Order.SellingPriceIndividual)
                            , 0.0);

                    } else if (this._Settings.ArticleNumber == "SKU") {
                        this._Log.UpdateStatus($"AutoExportActindoPlugin :: Adding article-positions for SKU: {x_Order.Sku}");
                        IdArticle = AddBillPosition(
                            new product_params(null
                                , x_Order.Sku
                                , null
                                , null
                                , null)
                              , x_Order.Sku
                              , articleText
                              , Convert.ToDecimal(x_Order.Quantity)
                              , Convert.ToDecimal(x_Order.SellingPriceIndividual)
                              , 0.0);
                    } else {
                        this._Log.UpdateStatus($"AutoExportActindoPlugin :: Adding article-positions for Text: {x_Order.Title}");
                        IdArticle = AddBillPosition(new product_params(
                               null
                              , "N\\A"
                              , null
                              , null
                              , null),
                          "",
                          articleText + " :: " + x_Order.Title?.Trim(),
                          (decimal)1,
                          Convert.ToDecimal(x_Order.SellingPriceIndividual),
                          0.0);
                    }

                    // Shipping costs of 0 add no position.
                    if (shippingCost != 0m) {
                        IdShippingCost = AddBillPosition(new product_params(
                               null
                              , "N\\A"
                              , null
                              , null
                              , null),
                          Convert.ToString(this._Settings.DefaultShippingCostRefCode),
                          shippingCostText,
                          (decimal)1,
                          shippingCost,
                          0.0);
                    }

                    this._Log.UpdateProgress(90);
                    //adjustment
                    if (this._Settings.AdjustmentAmount != null) {
                        IdAdjustment = AddBillPosition(new product_params(
                            null,
                            "N\\A",
                            null,
                            null,
                            null),
                           "",
                           "Correction amount",
                            (decimal)1,
                            Convert.ToDecimal(this._Settings.AdjustmentAmount),
                            0.0);
                    }

                    // Checked once per order after its positions. An exception from any position
                    // call leaves through the outer catch and cancels the rest of the run.
                    if (this.IsMaxErrorsReached()) {
                        return;
                    }
                }

                wb.Hide();

                this._Log.UpdateStatus("Finished.");
                this._Log.UpdateProgress(100);

                MessageBox.Show("Process terminated.", "Actindo Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                // Message and stack trace go to the log, while the user only sees "Process
                // canceled."
                this._Log.UpdateStatus($"AutoExportActindoPlugin :: Result of Api: ERRROR {ex.Message} // {ex.StackTrace}");
                wb.Hide();
                MessageBox.Show("Process canceled.", "Actindo Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally {
                wb.Hide();
                this._Log.UpdateProgress(100);
            }
        }

        public bool SupportsGetExportedOrderDBIDs {
            get { return true; }
        }

        /// <summary>
        /// Runs the filter again now, so it returns the orders that currently match, not a record
        /// of which orders were sent.
        /// </summary>
        public List<int> GetExportedOrderDBIDs() {
            var x_Result = new List<int>();
            var x_Coll = new EntityCollection<ApOrdersEntity>();
            using (var adapter = new DataAccessAdapter()) {
                adapter.FetchEntityCollection(x_Coll, this.GetFilterFromSettings());
            }
            foreach (ApOrdersEntity x_Entity in x_Coll) {
                x_Result.Add(x_Entity.OrdersId);
            }
            return x_Result;
        }

        #endregion Methods

    }
}
