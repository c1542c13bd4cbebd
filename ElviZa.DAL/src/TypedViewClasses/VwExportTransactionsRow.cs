namespace ElviZa.DAL.TypedViewClasses {
    using ElviZa.DAL.HelperClasses;
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class VwExportTransactionsRow : System.Data.DataRow {
        
        /// <summary>
        /// Cached once in the constructor so that every accessor reaches the typed column objects
        /// without casting Table again. Each accessor reads it, so it must point at the table that
        /// owns this row.
        /// </summary>
        private VwExportTransactionsTypedView _parent;
        
        /// <summary>
        /// Initializes a new instance of the VwExportTransactionsRow class.
        ///</summary>
        protected internal VwExportTransactionsRow(System.Data.DataRowBuilder rowBuilder) : 
                base(rowBuilder) {
            // The cast fails if the row builder belongs to a table that is not a
            // VwExportTransactionsTypedView. Rows of this class can therefore only come from that
            // table's own row creation.
            _parent = ((VwExportTransactionsTypedView)(this.Table));
        }
        
        /// <summary>
        /// Gets or sets the value of the ID field in the strongly typed DataTable.
        ///</summary>
        public int ID {
            // Every getter in this class follows the same pattern. Check the null state first,
            // then unbox; otherwise return the type default. Unboxing a DBNull would throw, so the
            // check must come first.
            get {
                if ((this.IsIDNull() == false)) {
                    // An unboxing cast needs the boxed value to be exactly int. If the column's
                    // data type is changed to another numeric type, this line throws
                    // InvalidCastException at read time.
                    return ((int)(this[this._parent.IDColumn]));
                }
                else {
                    // A null ID and a stored value equal to the default look the same to callers
                    // of this getter. Call IsIDNull when the two cases must be told apart.
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            // The value is an int and can never be null. SetIDNull is the only way to clear the
            // field again.
            set {
                this[this._parent.IDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsIDNull() {
            // This checks the current row version. A deleted or detached row may throw here, as it
            // does for any DataRow access.
            return this.IsNull(this._parent.IDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ID field in the strongly typed DataTable.
        /// </summary>
        public void SetIDNull() {
            // DBNull, not a C# null, marks the field empty. IsNull and the getter test for exactly
            // this.
            this[this._parent.IDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the EnvironmentID field in the strongly typed DataTable.
        ///</summary>
        public int EnvironmentID {
            get {
                if ((this.IsEnvironmentIDNull() == false)) {
                    // Same pattern as ID. The boxed value must be an int, or the cast throws.
                    return ((int)(this[this._parent.EnvironmentIDColumn]));
                }
                else {
                    // A missing EnvironmentID reads as the int default, so it cannot be told apart
                    // from a stored value equal to it.
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.EnvironmentIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the EnvironmentID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsEnvironmentIDNull() {
            return IsNull(_parent.EnvironmentIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the EnvironmentID field in the strongly typed DataTable.
        /// </summary>
        public void SetEnvironmentIDNull() {
            this[this._parent.EnvironmentIDColumn] = System.Convert.DBNull;
        }

        /// <summary>
        /// Gets or sets the value of the DbUserID field in the strongly typed DataTable.
        ///</summary>
        public int DbUserID {
            get {
                if ((this.IsDbUserIDNull() == false)) {
                    return ((int)(this[this._parent.DbUserIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.DbUserIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the DbUserID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsDbUserIDNull() {
            return IsNull(_parent.DbUserIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the DbUserID field in the strongly typed DataTable.
        /// </summary>
        public void SetDbUserIDNull() {
            this[this._parent.DbUserIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the SiteID field in the strongly typed DataTable.
        ///</summary>
        public int SiteID {
            get {
                if ((this.IsSiteIDNull() == false)) {
                    return ((int)(this[this._parent.SiteIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.SiteIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the SiteID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsSiteIDNull() {
            return IsNull(_parent.SiteIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the SiteID field in the strongly typed DataTable.
        /// </summary>
        public void SetSiteIDNull() {
            this[this._parent.SiteIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the DbItemID field in the strongly typed DataTable.
        ///</summary>
        public int DbItemID {
            get {
                if ((this.IsDbItemIDNull() == false)) {
                    return ((int)(this[this._parent.DbItemIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.DbItemIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the DbItemID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsDbItemIDNull() {
            return IsNull(_parent.DbItemIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the DbItemID field in the strongly typed DataTable.
        /// </summary>
        public void SetDbItemIDNull() {
            this[this._parent.DbItemIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AmountPaid field in the strongly typed DataTable.
        ///</summary>
        public decimal AmountPaid {
            get {
                if ((this.IsAmountPaidNull() == false)) {
                    // Money columns unbox as decimal. The column type must stay decimal, or every
                    // read of a non-null value throws.
                    return ((decimal)(this[this._parent.AmountPaidColumn]));
                }
                else {
                    // A missing amount returns the decimal default. Sums over many rows will then
                    // count empty amounts as that default, not skip them.
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.AmountPaidColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AmountPaid field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAmountPaidNull() {
            return IsNull(_parent.AmountPaidColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AmountPaid field in the strongly typed DataTable.
        /// </summary>
        public void SetAmountPaidNull() {
            this[this._parent.AmountPaidColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the BuyerID field in the strongly typed DataTable.
        ///</summary>
        public string BuyerID {
            get {
                if ((this.IsBuyerIDNull() == false)) {
                    // String fields are cast with a reference cast. A non-string value in the
                    // column throws InvalidCastException here.
                    return ((string)(this[this._parent.BuyerIDColumn]));
                }
                else {
                    // Null text returns whatever TypeDefaultValue supplies for string. Callers
                    // should test IsBuyerIDNull rather than compare the result with an empty or
                    // null string.
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.BuyerIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the BuyerID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsBuyerIDNull() {
            return IsNull(_parent.BuyerIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the BuyerID field in the strongly typed DataTable.
        /// </summary>
        public void SetBuyerIDNull() {
            this[this._parent.BuyerIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CreatedDate field in the strongly typed DataTable.
        ///</summary>
        public System.DateTime CreatedDate {
            get {
                if ((this.IsCreatedDateNull() == false)) {
                    // Dates unbox as System.DateTime. The column must hold DateTime values, not
                    // strings.
                    return ((System.DateTime)(this[this._parent.CreatedDateColumn]));
                }
                else {
                    // A missing CreatedDate returns the DateTime default. Date comparisons and
                    // ranges will treat that value as a real date unless IsCreatedDateNull is
                    // checked first.
                    return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
                }
            }
            set {
                this[this._parent.CreatedDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CreatedDate field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCreatedDateNull() {
            return IsNull(_parent.CreatedDateColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the CreatedDate field in the strongly typed DataTable.
        /// </summary>
        public void SetCreatedDateNull() {
            this[this._parent.CreatedDateColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ItemID field in the strongly typed DataTable.
        ///</summary>
        public string ItemID {
            get {
                if ((this.IsItemIDNull() == false)) {
                    return ((string)(this[this._parent.ItemIDColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ItemIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ItemID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsItemIDNull() {
            return IsNull(_parent.ItemIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ItemID field in the strongly typed DataTable.
        /// </summary>
        public void SetItemIDNull() {
            this[this._parent.ItemIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ItemTitle field in the strongly typed DataTable.
        ///</summary>
        public string ItemTitle {
            get {
                if ((this.IsItemTitleNull() == false)) {
                    return ((string)(this[this._parent.ItemTitleColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ItemTitleColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ItemTitle field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsItemTitleNull() {
            return IsNull(_parent.ItemTitleColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ItemTitle field in the strongly typed DataTable.
        /// </summary>
        public void SetItemTitleNull() {
            this[this._parent.ItemTitleColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Sku field in the strongly typed DataTable.
        ///</summary>
        public string Sku {
            get {
                if ((this.IsSkuNull() == false)) {
                    return ((string)(this[this._parent.SkuColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.SkuColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Sku field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsSkuNull() {
            return IsNull(_parent.SkuColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Sku field in the strongly typed DataTable.
        /// </summary>
        public void SetSkuNull() {
            this[this._parent.SkuColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the QuantityPurchased field in the strongly typed DataTable.
        ///</summary>
        public int QuantityPurchased {
            get {
                if ((this.IsQuantityPurchasedNull() == false)) {
                    return ((int)(this[this._parent.QuantityPurchasedColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.QuantityPurchasedColumn] = value;
            }
        }

        /// <summary>
        /// Returns true if the gets or sets the value of the QuantityPurchased field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsQuantityPurchasedNull() {
            return IsNull(_parent.QuantityPurchasedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the QuantityPurchased field in the strongly typed DataTable.
        /// </summary>
        public void SetQuantityPurchasedNull() {
            this[this._parent.QuantityPurchasedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the TransactionID field in the strongly typed DataTable.
        ///</summary>
        public string TransactionID {
            get {
                if ((this.IsTransactionIDNull() == false)) {
                    return ((string)(this[this._parent.TransactionIDColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.TransactionIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the TransactionID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsTransactionIDNull() {
            return IsNull(_parent.TransactionIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the TransactionID field in the strongly typed DataTable.
        /// </summary>
        public void SetTransactionIDNull() {
            this[this._parent.TransactionIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the TransactionPrice field in the strongly typed DataTable.
        ///</summary>
        public decimal TransactionPrice {
            get {
                if ((this.IsTransactionPriceNull() == false)) {
                    return ((decimal)(this[this._parent.TransactionPriceColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.TransactionPriceColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the TransactionPrice field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsTransactionPriceNull() {
            return IsNull(_parent.TransactionPriceColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the TransactionPrice field in the strongly typed DataTable.
        /// </summary>
        public void SetTransactionPriceNull() {
            this[this._parent.TransactionPriceColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the VATPercent field in the strongly typed DataTable.
        ///</summary>
        public double VATPercent {
            get {
                if ((this.IsVATPercentNull() == false)) {
                    // VATPercent is the only floating-point column here. It unboxes as double,
                    // while the money columns are decimal. Mixing the two in a calculation needs
                    // an explicit conversion.
                    return ((double)(this[this._parent.VATPercentColumn]));
                }
                else {
                    // A missing rate returns the double default. A tax computed from it will then
                    // come out as if that rate were set.
                    return ((double)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(double))));
                }
            }
            set {
                this[this._parent.VATPercentColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the VATPercent field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsVATPercentNull() {
            return IsNull(_parent.VATPercentColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the VATPercent field in the strongly typed DataTable.
        /// </summary>
        public void SetVATPercentNull() {
            this[this._parent.VATPercentColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AdjustAmount field in the strongly typed DataTable.
        ///</summary>
        public decimal AdjustAmount {
            get {
                if ((this.IsAdjustAmountNull() == false)) {
                    // AdjustAmount uses the same decimal pattern as the other money fields. An
                    // empty value returns the decimal default.
                    return ((decimal)(this[this._parent.AdjustAmountColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.AdjustAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AdjustAmount field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAdjustAmountNull() {
            return IsNull(_parent.AdjustAmountColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AdjustAmount field in the strongly typed DataTable.
        /// </summary>
        public void SetAdjustAmountNull() {
            this[this._parent.AdjustAmountColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CurrencyCode field in the strongly typed DataTable.
        ///</summary>
        public string CurrencyCode {
            get {
                if ((this.IsCurrencyCodeNull() == false)) {
                    return ((string)(this[this._parent.CurrencyCodeColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.CurrencyCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CurrencyCode field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCurrencyCodeNull() {
            return IsNull(_parent.CurrencyCodeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the CurrencyCode field in the strongly typed DataTable.
        /// </summary>
        public void SetCurrencyCodeNull() {
            this[this._parent.CurrencyCodeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Notes field in the strongly typed DataTable.
        ///</summary>
        public string Notes {
            get {
                if ((this.IsNotesNull() == false)) {
                    return ((string)(this[this._parent.NotesColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.NotesColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Notes field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsNotesNull() {
            return IsNull(_parent.NotesColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Notes field in the strongly typed DataTable.
        /// </summary>
        public void SetNotesNull() {
            this[this._parent.NotesColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AppShippingCarrier field in the strongly typed DataTable.
        ///</summary>
        public int AppShippingCarrier {
            get {
                if ((this.IsAppShippingCarrierNull() == false)) {
                    return ((int)(this[this._parent.AppShippingCarrierColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.AppShippingCarrierColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AppShippingCarrier field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAppShippingCarrierNull() {
            return IsNull(_parent.AppShippingCarrierColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AppShippingCarrier field in the strongly typed DataTable.
        /// </summary>
        public void SetAppShippingCarrierNull() {
            this[this._parent.AppShippingCarrierColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AppShippingDate field in the strongly typed DataTable.
        ///</summary>
        public System.DateTime AppShippingDate {
            get {
                if ((this.IsAppShippingDateNull() == false)) {
                    // A missing shipping date returns the DateTime default. Use
                    // IsAppShippingDateNull to find out whether a date was ever set.
                    return ((System.DateTime)(this[this._parent.AppShippingDateColumn]));
                }
                else {
                    return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
                }
            }
            set {
                this[this._parent.AppShippingDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AppShippingDate field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAppShippingDateNull() {
            return IsNull(_parent.AppShippingDateColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AppShippingDate field in the strongly typed DataTable.
        /// </summary>
        public void SetAppShippingDateNull() {
            this[this._parent.AppShippingDateColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AppShippingTrackingNumber field in the strongly typed DataTable.
        ///</summary>
        public string AppShippingTrackingNumber {
            get {
                if ((this.IsAppShippingTrackingNumberNull() == false)) {
                    return ((string)(this[this._parent.AppShippingTrackingNumberColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.AppShippingTrackingNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AppShippingTrackingNumber field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAppShippingTrackingNumberNull() {
            return IsNull(_parent.AppShippingTrackingNumberColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AppShippingTrackingNumber field in the strongly typed DataTable.
        /// </summary>
        public void SetAppShippingTrackingNumberNull() {
            this[this._parent.AppShippingTrackingNumberColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressStreet1 field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressStreet1 {
            get {
                if ((this.IsShipAddressStreet1Null() == false)) {
                    return ((string)(this[this._parent.ShipAddressStreet1Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressStreet1Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressStreet1 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressStreet1Null() {
            return IsNull(_parent.ShipAddressStreet1Column);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressStreet1 field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressStreet1Null() {
            this[this._parent.ShipAddressStreet1Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressName field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressName {
            get {
                if ((this.IsShipAddressNameNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressNameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressName field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressNameNull() {
            return IsNull(_parent.ShipAddressNameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressName field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressNameNull() {
            this[this._parent.ShipAddressNameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressCompany field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressCompany {
            get {
                if ((this.IsShipAddressCompanyNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressCompanyColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressCompanyColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressCompany field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressCompanyNull() {
            return IsNull(_parent.ShipAddressCompanyColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressCompany field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressCompanyNull() {
            this[this._parent.ShipAddressCompanyColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressPhone field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressPhone {
            get {
                if ((this.IsShipAddressPhoneNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressPhoneColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressPhoneColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressPhone field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressPhoneNull() {
            return IsNull(_parent.ShipAddressPhoneColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressPhone field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressPhoneNull() {
            this[this._parent.ShipAddressPhoneColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressCityName field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressCityName {
            get {
                if ((this.IsShipAddressCityNameNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressCityNameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressCityNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressCityName field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressCityNameNull() {
            return IsNull(_parent.ShipAddressCityNameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressCityName field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressCityNameNull() {
            this[this._parent.ShipAddressCityNameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressStreet2 field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressStreet2 {
            get {
                if ((this.IsShipAddressStreet2Null() == false)) {
                    return ((string)(this[this._parent.ShipAddressStreet2Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressStreet2Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressStreet2 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressStreet2Null() {
            return IsNull(_parent.ShipAddressStreet2Column);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressStreet2 field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressStreet2Null() {
            this[this._parent.ShipAddressStreet2Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Fee field in the strongly typed DataTable.
        ///</summary>
        public decimal Fee {
            get {
                if ((this.IsFeeNull() == false)) {
                    return ((decimal)(this[this._parent.FeeColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.FeeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Fee field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsFeeNull() {
            return IsNull(_parent.FeeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Fee field in the strongly typed DataTable.
        /// </summary>
        public void SetFeeNull() {
            this[this._parent.FeeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressStateOrProvince field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressStateOrProvince {
            get {
                if ((this.IsShipAddressStateOrProvinceNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressStateOrProvinceColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressStateOrProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressStateOrProvince field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressStateOrProvinceNull() {
            return IsNull(_parent.ShipAddressStateOrProvinceColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressStateOrProvince field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressStateOrProvinceNull() {
            this[this._parent.ShipAddressStateOrProvinceColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressCountry field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressCountry {
            get {
                if ((this.IsShipAddressCountryNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressCountryColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressCountryColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressCountry field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressCountryNull() {
            return IsNull(_parent.ShipAddressCountryColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressCountry field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressCountryNull() {
            this[this._parent.ShipAddressCountryColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressCountryName field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressCountryName {
            get {
                if ((this.IsShipAddressCountryNameNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressCountryNameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressCountryNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressCountryName field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressCountryNameNull() {
            return IsNull(_parent.ShipAddressCountryNameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressCountryName field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressCountryNameNull() {
            this[this._parent.ShipAddressCountryNameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressPostalCode field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressPostalCode {
            get {
                if ((this.IsShipAddressPostalCodeNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressPostalCodeColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressPostalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressPostalCode field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressPostalCodeNull() {
            return IsNull(_parent.ShipAddressPostalCodeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressPostalCode field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressPostalCodeNull() {
            this[this._parent.ShipAddressPostalCodeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressName field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressName {
            get {
                if ((this.IsRegAddressNameNull() == false)) {
                    return ((string)(this[this._parent.RegAddressNameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressName field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressNameNull() {
            return IsNull(_parent.RegAddressNameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressName field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressNameNull() {
            this[this._parent.RegAddressNameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressCompany field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressCompany {
            get {
                if ((this.IsRegAddressCompanyNull() == false)) {
                    return ((string)(this[this._parent.RegAddressCompanyColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressCompanyColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressCompany field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressCompanyNull() {
            return IsNull(_parent.RegAddressCompanyColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressCompany field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressCompanyNull() {
            this[this._parent.RegAddressCompanyColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressPhone field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressPhone {
            get {
                if ((this.IsRegAddressPhoneNull() == false)) {
                    return ((string)(this[this._parent.RegAddressPhoneColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressPhoneColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressPhone field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressPhoneNull() {
            return IsNull(_parent.RegAddressPhoneColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressPhone field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressPhoneNull() {
            this[this._parent.RegAddressPhoneColumn] = System.Convert.DBNull;
        }

        /// <summary>
        /// Gets or sets the value of the RegAddressStreet1 field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressStreet1 {
            get {
                if ((this.IsRegAddressStreet1Null() == false)) {
                    return ((string)(this[this._parent.RegAddressStreet1Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressStreet1Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressStreet1 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressStreet1Null() {
            return IsNull(_parent.RegAddressStreet1Column);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressStreet1 field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressStreet1Null() {
            this[this._parent.RegAddressStreet1Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressStreet2 field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressStreet2 {
            get {
                if ((this.IsRegAddressStreet2Null() == false)) {
                    return ((string)(this[this._parent.RegAddressStreet2Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressStreet2Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressStreet2 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressStreet2Null() {
            return IsNull(_parent.RegAddressStreet2Column);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressStreet2 field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressStreet2Null() {
            this[this._parent.RegAddressStreet2Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressCityName field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressCityName {
            get {
                if ((this.IsRegAddressCityNameNull() == false)) {
                    return ((string)(this[this._parent.RegAddressCityNameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressCityNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressCityName field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressCityNameNull() {
            return IsNull(_parent.RegAddressCityNameColumn);
        }

        /// <summary>
        /// Assigns a null value to the RegAddressCityName field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressCityNameNull() {
            this[this._parent.RegAddressCityNameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressStateOrProvince field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressStateOrProvince {
            get {
                if ((this.IsRegAddressStateOrProvinceNull() == false)) {
                    return ((string)(this[this._parent.RegAddressStateOrProvinceColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressStateOrProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressStateOrProvince field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressStateOrProvinceNull() {
            return IsNull(_parent.RegAddressStateOrProvinceColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressStateOrProvince field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressStateOrProvinceNull() {
            this[this._parent.RegAddressStateOrProvinceColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressCountry field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressCountry {
            get {
                if ((this.IsRegAddressCountryNull() == false)) {
                    return ((string)(this[this._parent.RegAddressCountryColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressCountryColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressCountry field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressCountryNull() {
            return IsNull(_parent.RegAddressCountryColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressCountry field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressCountryNull() {
            this[this._parent.RegAddressCountryColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressCountryName field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressCountryName {
            get {
                if ((this.IsRegAddressCountryNameNull() == false)) {
                    return ((string)(this[this._parent.RegAddressCountryNameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressCountryNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressCountryName field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressCountryNameNull() {
            return IsNull(_parent.RegAddressCountryNameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressCountryName field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressCountryNameNull() {
            this[this._parent.RegAddressCountryNameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressPostalCode field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressPostalCode {
            get {
                if ((this.IsRegAddressPostalCodeNull() == false)) {
                    return ((string)(this[this._parent.RegAddressPostalCodeColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressPostalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressPostalCode field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressPostalCodeNull() {
            return IsNull(_parent.RegAddressPostalCodeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressPostalCode field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressPostalCodeNull() {
            this[this._parent.RegAddressPostalCodeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Email field in the strongly typed DataTable.
        ///</summary>
        public string Email {
            get {
                if ((this.IsEmailNull() == false)) {
                    return ((string)(this[this._parent.EmailColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.EmailColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Email field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsEmailNull() {
            return IsNull(_parent.EmailColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Email field in the strongly typed DataTable.
        /// </summary>
        public void SetEmailNull() {
            this[this._parent.EmailColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Archived field in the strongly typed DataTable.
        ///</summary>
        public bool Archived {
            get {
                if ((this.IsArchivedNull() == false)) {
                    // The cast needs a boxed bool. An empty Archived field returns the bool
                    // default, which cannot be told apart from a stored value equal to it.
                    return ((bool)(this[this._parent.ArchivedColumn]));
                }
                else {
                    return ((bool)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(bool))));
                }
            }
            set {
                this[this._parent.ArchivedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Archived field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsArchivedNull() {
            return IsNull(_parent.ArchivedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Archived field in the strongly typed DataTable.
        /// </summary>
        public void SetArchivedNull() {
            this[this._parent.ArchivedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ListingFee field in the strongly typed DataTable.
        ///</summary>
        public decimal ListingFee {
            get {
                if ((this.IsListingFeeNull() == false)) {
                    return ((decimal)(this[this._parent.ListingFeeColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.ListingFeeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ListingFee field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsListingFeeNull() {
            return IsNull(_parent.ListingFeeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ListingFee field in the strongly typed DataTable.
        /// </summary>
        public void SetListingFeeNull() {
            this[this._parent.ListingFeeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CostPrice field in the strongly typed DataTable.
        ///</summary>
        public decimal CostPrice {
            get {
                if ((this.IsCostPriceNull() == false)) {
                    return ((decimal)(this[this._parent.CostPriceColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.CostPriceColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CostPrice field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCostPriceNull() {
            return IsNull(_parent.CostPriceColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the CostPrice field in the strongly typed DataTable.
        /// </summary>
        public void SetCostPriceNull() {
            this[this._parent.CostPriceColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceNr field in the strongly typed DataTable.
        ///</summary>
        public string InvoiceNr {
            get {
                if ((this.IsInvoiceNrNull() == false)) {
                    return ((string)(this[this._parent.InvoiceNrColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.InvoiceNrColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the InvoiceNr field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsInvoiceNrNull() {
            return IsNull(_parent.InvoiceNrColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the InvoiceNr field in the strongly typed DataTable.
        /// </summary>
        public void SetInvoiceNrNull() {
            this[this._parent.InvoiceNrColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the OrderNr field in the strongly typed DataTable.
        ///</summary>
        public string OrderNr {
            get {
                if ((this.IsOrderNrNull() == false)) {
                    return ((string)(this[this._parent.OrderNrColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.OrderNrColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the OrderNr field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsOrderNrNull() {
            return IsNull(_parent.OrderNrColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the OrderNr field in the strongly typed DataTable.
        /// </summary>
        public void SetOrderNrNull() {
            this[this._parent.OrderNrColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the EbayPlatform field in the strongly typed DataTable.
        ///</summary>
        public int EbayPlatform {
            get {
                if ((this.IsEbayPlatformNull() == false)) {
                    return ((int)(this[this._parent.EbayPlatformColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.EbayPlatformColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the EbayPlatform field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsEbayPlatformNull() {
            return IsNull(_parent.EbayPlatformColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the EbayPlatform field in the strongly typed DataTable.
        /// </summary>
        public void SetEbayPlatformNull() {
            this[this._parent.EbayPlatformColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressSalutation field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressSalutation {
            get {
                if ((this.IsShipAddressSalutationNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressSalutationColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressSalutationColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressSalutation field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressSalutationNull() {
            return IsNull(_parent.ShipAddressSalutationColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressSalutation field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressSalutationNull() {
            this[this._parent.ShipAddressSalutationColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressFirstname field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressFirstname {
            get {
                if ((this.IsShipAddressFirstnameNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressFirstnameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressFirstnameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressFirstname field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressFirstnameNull() {
            return IsNull(_parent.ShipAddressFirstnameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressFirstname field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressFirstnameNull() {
            this[this._parent.ShipAddressFirstnameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressSalutation field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressSalutation {
            get {
                if ((this.IsRegAddressSalutationNull() == false)) {
                    return ((string)(this[this._parent.RegAddressSalutationColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressSalutationColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressSalutation field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressSalutationNull() {
            return IsNull(_parent.RegAddressSalutationColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressSalutation field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressSalutationNull() {
            this[this._parent.RegAddressSalutationColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the RegAddressFirstname field in the strongly typed DataTable.
        ///</summary>
        public string RegAddressFirstname {
            get {
                if ((this.IsRegAddressFirstnameNull() == false)) {
                    return ((string)(this[this._parent.RegAddressFirstnameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.RegAddressFirstnameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the RegAddressFirstname field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsRegAddressFirstnameNull() {
            return IsNull(_parent.RegAddressFirstnameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the RegAddressFirstname field in the strongly typed DataTable.
        /// </summary>
        public void SetRegAddressFirstnameNull() {
            this[this._parent.RegAddressFirstnameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the FeedbackLeft field in the strongly typed DataTable.
        ///</summary>
        public int FeedbackLeft {
            get {
                if ((this.IsFeedbackLeftNull() == false)) {
                    return ((int)(this[this._parent.FeedbackLeftColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.FeedbackLeftColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the FeedbackLeft field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsFeedbackLeftNull() {
            return IsNull(_parent.FeedbackLeftColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the FeedbackLeft field in the strongly typed DataTable.
        /// </summary>
        public void SetFeedbackLeftNull() {
            this[this._parent.FeedbackLeftColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the FeedbackReceived field in the strongly typed DataTable.
        ///</summary>
        public int FeedbackReceived {
            get {
                if ((this.IsFeedbackReceivedNull() == false)) {
                    return ((int)(this[this._parent.FeedbackReceivedColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.FeedbackReceivedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the FeedbackReceived field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsFeedbackReceivedNull() {
            return IsNull(_parent.FeedbackReceivedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the FeedbackReceived field in the strongly typed DataTable.
        /// </summary>
        public void SetFeedbackReceivedNull() {
            this[this._parent.FeedbackReceivedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the SELLERDBID field in the strongly typed DataTable.
        ///</summary>
        public int SELLERDBID {
            get {
                if ((this.IsSELLERDBIDNull() == false)) {
                    return ((int)(this[this._parent.SELLERDBIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.SELLERDBIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the SELLERDBID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsSELLERDBIDNull() {
            return IsNull(_parent.SELLERDBIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the SELLERDBID field in the strongly typed DataTable.
        /// </summary>
        public void SetSELLERDBIDNull() {
            this[this._parent.SELLERDBIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CustomField1 field in the strongly typed DataTable.
        ///</summary>
        public string CustomField1 {
            get {
                if ((this.IsCustomField1Null() == false)) {
                    return ((string)(this[this._parent.CustomField1Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.CustomField1Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CustomField1 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCustomField1Null() {
            return IsNull(_parent.CustomField1Column);
        }
        
        /// <summary>
        /// Assigns a null value to the CustomField1 field in the strongly typed DataTable.
        /// </summary>
        public void SetCustomField1Null() {
            this[this._parent.CustomField1Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ActualShippingCosts field in the strongly typed DataTable.
        ///</summary>
        public decimal ActualShippingCosts {
            get {
                if ((this.IsActualShippingCostsNull() == false)) {
                    return ((decimal)(this[this._parent.ActualShippingCostsColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.ActualShippingCostsColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ActualShippingCosts field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsActualShippingCostsNull() {
            return IsNull(_parent.ActualShippingCostsColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ActualShippingCosts field in the strongly typed DataTable.
        /// </summary>
        public void SetActualShippingCostsNull() {
            this[this._parent.ActualShippingCostsColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShippingHandlingCosts field in the strongly typed DataTable.
        ///</summary>
        public decimal ShippingHandlingCosts {
            get {
                if ((this.IsShippingHandlingCostsNull() == false)) {
                    return ((decimal)(this[this._parent.ShippingHandlingCostsColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.ShippingHandlingCostsColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShippingHandlingCosts field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShippingHandlingCostsNull() {
            return IsNull(_parent.ShippingHandlingCostsColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShippingHandlingCosts field in the strongly typed DataTable.
        /// </summary>
        public void SetShippingHandlingCostsNull() {
            this[this._parent.ShippingHandlingCostsColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the IsBackOrder field in the strongly typed DataTable.
        ///</summary>
        public string IsBackOrder {
            get {
                if ((this.IsIsBackOrderNull() == false)) {
                    // IsBackOrder is typed as string, not bool. Its values are compared as text,
                    // and an empty field gives the string default.
                    return ((string)(this[this._parent.IsBackOrderColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.IsBackOrderColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the IsBackOrder field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsIsBackOrderNull() {
            // The doubled "IsIs" in the name comes from prefixing Is to the column name
            // IsBackOrder. The same holds for IsIsCanceledNull and IsIsCreditNoteNull.
            return IsNull(_parent.IsBackOrderColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the IsBackOrder field in the strongly typed DataTable.
        /// </summary>
        public void SetIsBackOrderNull() {
            this[this._parent.IsBackOrderColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the PayPalAddressDBID field in the strongly typed DataTable.
        ///</summary>
        public int PayPalAddressDBID {
            get {
                if ((this.IsPayPalAddressDBIDNull() == false)) {
                    return ((int)(this[this._parent.PayPalAddressDBIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.PayPalAddressDBIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the PayPalAddressDBID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsPayPalAddressDBIDNull() {
            return IsNull(_parent.PayPalAddressDBIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the PayPalAddressDBID field in the strongly typed DataTable.
        /// </summary>
        public void SetPayPalAddressDBIDNull() {
            this[this._parent.PayPalAddressDBIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceDate field in the strongly typed DataTable.
        ///</summary>
        public System.DateTime InvoiceDate {
            get {
                if ((this.IsInvoiceDateNull() == false)) {
                    // A missing InvoiceDate returns the DateTime default. This holds even when
                    // InvoiceNr is set, because the two columns are read on their own.
                    return ((System.DateTime)(this[this._parent.InvoiceDateColumn]));
                }
                else {
                    return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
                }
            }
            set {
                this[this._parent.InvoiceDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the InvoiceDate field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsInvoiceDateNull() {
            return IsNull(_parent.InvoiceDateColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the InvoiceDate field in the strongly typed DataTable.
        /// </summary>
        public void SetInvoiceDateNull() {
            this[this._parent.InvoiceDateColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the IsCanceled field in the strongly typed DataTable.
        ///</summary>
        public string IsCanceled {
            get {
                if ((this.IsIsCanceledNull() == false)) {
                    // IsCanceled is stored as text like the other status fields. No conversion to
                    // bool happens in this class.
                    return ((string)(this[this._parent.IsCanceledColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.IsCanceledColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the IsCanceled field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsIsCanceledNull() {
            return IsNull(_parent.IsCanceledColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the IsCanceled field in the strongly typed DataTable.
        /// </summary>
        public void SetIsCanceledNull() {
            this[this._parent.IsCanceledColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CustomField2 field in the strongly typed DataTable.
        ///</summary>
        public string CustomField2 {
            get {
                if ((this.IsCustomField2Null() == false)) {
                    return ((string)(this[this._parent.CustomField2Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.CustomField2Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CustomField2 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCustomField2Null() {
            return IsNull(_parent.CustomField2Column);
        }
        
        /// <summary>
        /// Assigns a null value to the CustomField2 field in the strongly typed DataTable.
        /// </summary>
        public void SetCustomField2Null() {
            this[this._parent.CustomField2Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ExternalRefCode field in the strongly typed DataTable.
        ///</summary>
        public string ExternalRefCode {
            get {
                if ((this.IsExternalRefCodeNull() == false)) {
                    return ((string)(this[this._parent.ExternalRefCodeColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ExternalRefCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ExternalRefCode field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsExternalRefCodeNull() {
            return IsNull(_parent.ExternalRefCodeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ExternalRefCode field in the strongly typed DataTable.
        /// </summary>
        public void SetExternalRefCodeNull() {
            this[this._parent.ExternalRefCodeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the BillingAddressDBID field in the strongly typed DataTable.
        ///</summary>
        public int BillingAddressDBID {
            get {
                if ((this.IsBillingAddressDBIDNull() == false)) {
                    return ((int)(this[this._parent.BillingAddressDBIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.BillingAddressDBIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the BillingAddressDBID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsBillingAddressDBIDNull() {
            return IsNull(_parent.BillingAddressDBIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the BillingAddressDBID field in the strongly typed DataTable.
        /// </summary>
        public void SetBillingAddressDBIDNull() {
            this[this._parent.BillingAddressDBIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Flag field in the strongly typed DataTable.
        ///</summary>
        public int Flag {
            get {
                if ((this.IsFlagNull() == false)) {
                    return ((int)(this[this._parent.FlagColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.FlagColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Flag field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsFlagNull() {
            return IsNull(_parent.FlagColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Flag field in the strongly typed DataTable.
        /// </summary>
        public void SetFlagNull() {
            this[this._parent.FlagColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShippingAddressID field in the strongly typed DataTable.
        ///</summary>
        public int ShippingAddressID {
            get {
                if ((this.IsShippingAddressIDNull() == false)) {
                    return ((int)(this[this._parent.ShippingAddressIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.ShippingAddressIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShippingAddressID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShippingAddressIDNull() {
            return IsNull(_parent.ShippingAddressIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShippingAddressID field in the strongly typed DataTable.
        /// </summary>
        public void SetShippingAddressIDNull() {
            this[this._parent.ShippingAddressIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Approved field in the strongly typed DataTable.
        ///</summary>
        public string Approved {
            get {
                if ((this.IsApprovedNull() == false)) {
                    // Approved is a string column. Callers read its raw text.
                    return ((string)(this[this._parent.ApprovedColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ApprovedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Approved field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsApprovedNull() {
            return IsNull(_parent.ApprovedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Approved field in the strongly typed DataTable.
        /// </summary>
        public void SetApprovedNull() {
            this[this._parent.ApprovedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CustomField3 field in the strongly typed DataTable.
        ///</summary>
        public string CustomField3 {
            get {
                if ((this.IsCustomField3Null() == false)) {
                    return ((string)(this[this._parent.CustomField3Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.CustomField3Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CustomField3 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCustomField3Null() {
            return IsNull(_parent.CustomField3Column);
        }
        
        /// <summary>
        /// Assigns a null value to the CustomField3 field in the strongly typed DataTable.
        /// </summary>
        public void SetCustomField3Null() {
            this[this._parent.CustomField3Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AppShipped field in the strongly typed DataTable.
        ///</summary>
        public string AppShipped {
            get {
                if ((this.IsAppShippedNull() == false)) {
                    // AppShipped and AppPaid are strings and are unrelated to the AppShippingDate
                    // and DatePaymentReceived columns. Each field's null state is kept on its own.
                    return ((string)(this[this._parent.AppShippedColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.AppShippedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AppShipped field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAppShippedNull() {
            return IsNull(_parent.AppShippedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AppShipped field in the strongly typed DataTable.
        /// </summary>
        public void SetAppShippedNull() {
            this[this._parent.AppShippedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AppPaid field in the strongly typed DataTable.
        ///</summary>
        public string AppPaid {
            get {
                if ((this.IsAppPaidNull() == false)) {
                    return ((string)(this[this._parent.AppPaidColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.AppPaidColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AppPaid field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAppPaidNull() {
            return IsNull(_parent.AppPaidColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AppPaid field in the strongly typed DataTable.
        /// </summary>
        public void SetAppPaidNull() {
            this[this._parent.AppPaidColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the AppReminderLevel field in the strongly typed DataTable.
        ///</summary>
        public int AppReminderLevel {
            get {
                if ((this.IsAppReminderLevelNull() == false)) {
                    return ((int)(this[this._parent.AppReminderLevelColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.AppReminderLevelColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the AppReminderLevel field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsAppReminderLevelNull() {
            return IsNull(_parent.AppReminderLevelColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the AppReminderLevel field in the strongly typed DataTable.
        /// </summary>
        public void SetAppReminderLevelNull() {
            this[this._parent.AppReminderLevelColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the OrderTime field in the strongly typed DataTable.
        ///</summary>
        public System.DateTime OrderTime {
            get {
                if ((this.IsOrderTimeNull() == false)) {
                    // A missing OrderTime returns the DateTime default, as the other date fields
                    // do.
                    return ((System.DateTime)(this[this._parent.OrderTimeColumn]));
                }
                else {
                    return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
                }
            }
            set {
                this[this._parent.OrderTimeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the OrderTime field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsOrderTimeNull() {
            return IsNull(_parent.OrderTimeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the OrderTime field in the strongly typed DataTable.
        /// </summary>
        public void SetOrderTimeNull() {
            this[this._parent.OrderTimeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Sku1 field in the strongly typed DataTable.
        ///</summary>
        public string Sku1 {
            get {
                if ((this.IsSku1Null() == false)) {
                    // Sku1 is a separate column from Sku. Each has its own null state and value.
                    return ((string)(this[this._parent.Sku1Column]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.Sku1Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Sku1 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsSku1Null() {
            return IsNull(_parent.Sku1Column);
        }
        
        /// <summary>
        /// Assigns a null value to the Sku1 field in the strongly typed DataTable.
        /// </summary>
        public void SetSku1Null() {
            this[this._parent.Sku1Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Variant field in the strongly typed DataTable.
        ///</summary>
        public string Variant {
            get {
                if ((this.IsVariantNull() == false)) {
                    return ((string)(this[this._parent.VariantColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.VariantColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Variant field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsVariantNull() {
            return IsNull(_parent.VariantColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Variant field in the strongly typed DataTable.
        /// </summary>
        public void SetVariantNull() {
            this[this._parent.VariantColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the PaymentFees field in the strongly typed DataTable.
        ///</summary>
        public decimal PaymentFees {
            get {
                if ((this.IsPaymentFeesNull() == false)) {
                    return ((decimal)(this[this._parent.PaymentFeesColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.PaymentFeesColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the PaymentFees field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsPaymentFeesNull() {
            return IsNull(_parent.PaymentFeesColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the PaymentFees field in the strongly typed DataTable.
        /// </summary>
        public void SetPaymentFeesNull() {
            this[this._parent.PaymentFeesColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CustomerNr field in the strongly typed DataTable.
        ///</summary>
        public string CustomerNr {
            get {
                if ((this.IsCustomerNrNull() == false)) {
                    return ((string)(this[this._parent.CustomerNrColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.CustomerNrColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CustomerNr field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCustomerNrNull() {
            return IsNull(_parent.CustomerNrColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the CustomerNr field in the strongly typed DataTable.
        /// </summary>
        public void SetCustomerNrNull() {
            this[this._parent.CustomerNrColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the DatePaymentReceived field in the strongly typed DataTable.
        ///</summary>
        public System.DateTime DatePaymentReceived {
            get {
                if ((this.IsDatePaymentReceivedNull() == false)) {
                    // A missing payment date returns the DateTime default. Check
                    // IsDatePaymentReceivedNull rather than the date itself.
                    return ((System.DateTime)(this[this._parent.DatePaymentReceivedColumn]));
                }
                else {
                    return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
                }
            }
            set {
                this[this._parent.DatePaymentReceivedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the DatePaymentReceived field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsDatePaymentReceivedNull() {
            return IsNull(_parent.DatePaymentReceivedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the DatePaymentReceived field in the strongly typed DataTable.
        /// </summary>
        public void SetDatePaymentReceivedNull() {
            this[this._parent.DatePaymentReceivedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the IsCreditNote field in the strongly typed DataTable.
        ///</summary>
        public string IsCreditNote {
            get {
                if ((this.IsIsCreditNoteNull() == false)) {
                    // IsCreditNote is text, and its null check is named IsIsCreditNoteNull.
                    return ((string)(this[this._parent.IsCreditNoteColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.IsCreditNoteColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the IsCreditNote field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsIsCreditNoteNull() {
            return IsNull(_parent.IsCreditNoteColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the IsCreditNote field in the strongly typed DataTable.
        /// </summary>
        public void SetIsCreditNoteNull() {
            this[this._parent.IsCreditNoteColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the CreditNoteNr field in the strongly typed DataTable.
        ///</summary>
        public string CreditNoteNr {
            get {
                if ((this.IsCreditNoteNrNull() == false)) {
                    return ((string)(this[this._parent.CreditNoteNrColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.CreditNoteNrColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the CreditNoteNr field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsCreditNoteNrNull() {
            return IsNull(_parent.CreditNoteNrColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the CreditNoteNr field in the strongly typed DataTable.
        /// </summary>
        public void SetCreditNoteNrNull() {
            this[this._parent.CreditNoteNrColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ExternalCustomerNr field in the strongly typed DataTable.
        ///</summary>
        public string ExternalCustomerNr {
            get {
                if ((this.IsExternalCustomerNrNull() == false)) {
                    return ((string)(this[this._parent.ExternalCustomerNrColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ExternalCustomerNrColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ExternalCustomerNr field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsExternalCustomerNrNull() {
            return IsNull(_parent.ExternalCustomerNrColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ExternalCustomerNr field in the strongly typed DataTable.
        /// </summary>
        public void SetExternalCustomerNrNull() {
            this[this._parent.ExternalCustomerNrColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the BuyerDBID field in the strongly typed DataTable.
        ///</summary>
        public int BuyerDBID {
            get {
                if ((this.IsBuyerDBIDNull() == false)) {
                    return ((int)(this[this._parent.BuyerDBIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.BuyerDBIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the BuyerDBID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsBuyerDBIDNull() {
            return IsNull(_parent.BuyerDBIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the BuyerDBID field in the strongly typed DataTable.
        /// </summary>
        public void SetBuyerDBIDNull() {
            this[this._parent.BuyerDBIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShippingCarrierUsed field in the strongly typed DataTable.
        ///</summary>
        public string ShippingCarrierUsed {
            get {
                if ((this.IsShippingCarrierUsedNull() == false)) {
                    return ((string)(this[this._parent.ShippingCarrierUsedColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShippingCarrierUsedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShippingCarrierUsed field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShippingCarrierUsedNull() {
            return IsNull(_parent.ShippingCarrierUsedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShippingCarrierUsed field in the strongly typed DataTable.
        /// </summary>
        public void SetShippingCarrierUsedNull() {
            this[this._parent.ShippingCarrierUsedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShippingTypeUsed field in the strongly typed DataTable.
        ///</summary>
        public string ShippingTypeUsed {
            get {
                if ((this.IsShippingTypeUsedNull() == false)) {
                    return ((string)(this[this._parent.ShippingTypeUsedColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShippingTypeUsedColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShippingTypeUsed field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShippingTypeUsedNull() {
            return IsNull(_parent.ShippingTypeUsedColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShippingTypeUsed field in the strongly typed DataTable.
        /// </summary>
        public void SetShippingTypeUsedNull() {
            this[this._parent.ShippingTypeUsedColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the TotalShippingHandlingCost field in the strongly typed DataTable.
        ///</summary>
        public decimal TotalShippingHandlingCost {
            get {
                if ((this.IsTotalShippingHandlingCostNull() == false)) {
                    return ((decimal)(this[this._parent.TotalShippingHandlingCostColumn]));
                }
                else {
                    return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
                }
            }
            set {
                this[this._parent.TotalShippingHandlingCostColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the TotalShippingHandlingCost field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsTotalShippingHandlingCostNull() {
            return IsNull(_parent.TotalShippingHandlingCostColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the TotalShippingHandlingCost field in the strongly typed DataTable.
        /// </summary>
        public void SetTotalShippingHandlingCostNull() {
            this[this._parent.TotalShippingHandlingCostColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the TransactionCreateDate field in the strongly typed DataTable.
        ///</summary>
        public System.DateTime TransactionCreateDate {
            get {
                if ((this.IsTransactionCreateDateNull() == false)) {
                    return ((System.DateTime)(this[this._parent.TransactionCreateDateColumn]));
                }
                else {
                    return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
                }
            }
            set {
                this[this._parent.TransactionCreateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the TransactionCreateDate field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsTransactionCreateDateNull() {
            return IsNull(_parent.TransactionCreateDateColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the TransactionCreateDate field in the strongly typed DataTable.
        /// </summary>
        public void SetTransactionCreateDateNull() {
            this[this._parent.TransactionCreateDateColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the OrderDBID field in the strongly typed DataTable.
        ///</summary>
        public int OrderDBID {
            get {
                if ((this.IsOrderDBIDNull() == false)) {
                    return ((int)(this[this._parent.OrderDBIDColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.OrderDBIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the OrderDBID field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsOrderDBIDNull() {
            return IsNull(_parent.OrderDBIDColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the OrderDBID field in the strongly typed DataTable.
        /// </summary>
        public void SetOrderDBIDNull() {
            this[this._parent.OrderDBIDColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the DbUserID1 field in the strongly typed DataTable.
        ///</summary>
        public int DbUserID1 {
            get {
                if ((this.IsDbUserID1Null() == false)) {
                    // DbUserID1 is a separate column from DbUserID. Setting or clearing one leaves
                    // the other unchanged.
                    return ((int)(this[this._parent.DbUserID1Column]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.DbUserID1Column] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the DbUserID1 field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsDbUserID1Null() {
            return IsNull(_parent.DbUserID1Column);
        }
        
        /// <summary>
        /// Assigns a null value to the DbUserID1 field in the strongly typed DataTable.
        /// </summary>
        public void SetDbUserID1Null() {
            this[this._parent.DbUserID1Column] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the UsedPaymentType field in the strongly typed DataTable.
        ///</summary>
        public int UsedPaymentType {
            get {
                if ((this.IsUsedPaymentTypeNull() == false)) {
                    return ((int)(this[this._parent.UsedPaymentTypeColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.UsedPaymentTypeColumn] = value;
            }
        }

        /// <summary>
        /// Returns true if the gets or sets the value of the UsedPaymentType field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsUsedPaymentTypeNull() {
            return IsNull(_parent.UsedPaymentTypeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the UsedPaymentType field in the strongly typed DataTable.
        /// </summary>
        public void SetUsedPaymentTypeNull() {
            this[this._parent.UsedPaymentTypeColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Username field in the strongly typed DataTable.
        ///</summary>
        public string Username {
            get {
                if ((this.IsUsernameNull() == false)) {
                    return ((string)(this[this._parent.UsernameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.UsernameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Username field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsUsernameNull() {
            return IsNull(_parent.UsernameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Username field in the strongly typed DataTable.
        /// </summary>
        public void SetUsernameNull() {
            this[this._parent.UsernameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the ShipAddressFullname field in the strongly typed DataTable.
        ///</summary>
        public string ShipAddressFullname {
            get {
                if ((this.IsShipAddressFullnameNull() == false)) {
                    return ((string)(this[this._parent.ShipAddressFullnameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.ShipAddressFullnameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the ShipAddressFullname field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsShipAddressFullnameNull() {
            return IsNull(_parent.ShipAddressFullnameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the ShipAddressFullname field in the strongly typed DataTable.
        /// </summary>
        public void SetShipAddressFullnameNull() {
            this[this._parent.ShipAddressFullnameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Fullname field in the strongly typed DataTable.
        ///</summary>
        public string Fullname {
            get {
                if ((this.IsFullnameNull() == false)) {
                    return ((string)(this[this._parent.FullnameColumn]));
                }
                else {
                    return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
                }
            }
            set {
                this[this._parent.FullnameColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Fullname field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsFullnameNull() {
            return IsNull(_parent.FullnameColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Fullname field in the strongly typed DataTable.
        /// </summary>
        public void SetFullnameNull() {
            this[this._parent.FullnameColumn] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Gets or sets the value of the Lotsize field in the strongly typed DataTable.
        ///</summary>
        public int Lotsize {
            get {
                if ((this.IsLotsizeNull() == false)) {
                    // Lotsize unboxes as int. A missing value returns the int default, so any
                    // arithmetic with it, such as multiplying by a quantity, uses that default
                    // unless IsLotsizeNull is checked.
                    return ((int)(this[this._parent.LotsizeColumn]));
                }
                else {
                    return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
                }
            }
            set {
                this[this._parent.LotsizeColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true if the gets or sets the value of the Lotsize field in the strongly typed DataTable
        /// is null.
        /// </summary>
        public bool IsLotsizeNull() {
            return IsNull(_parent.LotsizeColumn);
        }
        
        /// <summary>
        /// Assigns a null value to the Lotsize field in the strongly typed DataTable.
        /// </summary>
        public void SetLotsizeNull() {
            this[this._parent.LotsizeColumn] = System.Convert.DBNull;
        }
    }
}
