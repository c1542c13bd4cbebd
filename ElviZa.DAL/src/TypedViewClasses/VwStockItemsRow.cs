namespace ElviZa.DAL.TypedViewClasses {
	
	
	/// <summary>Represents a strongly typed row of the 'vwStockItems'.<br/><br/></summary>
	public class VwStockItemsRow : System.Data.DataRow	{
		private VwStockItemsTypedView _parent;
		
		#region Class Constructor
		/// <summary>Initializes a new instance of the VwStockItemsRow class.</summary>
		protected internal VwStockItemsRow(System.Data.DataRowBuilder rowBuilder) : 
				base(rowBuilder) {
			// The cast assumes this row is only ever built by a VwStockItemsTypedView table. Every
			// accessor below reads its column objects through _parent, so a row created by any
			// other table would fail here with an InvalidCastException.
			_parent = ((VwStockItemsTypedView)(this.Table));
		}
		#endregion
		
		//	Methods for Typed View
		public int ID {
			get {
				if (this.IsIDNull()) {
					// A NULL ID reads as the int default, which is indistinguishable from a stored
					// 0. Callers that must tell the two apart should test IsIDNull first.
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					// The unboxing cast requires the column to hold an int exactly. A boxed value
					// of another numeric type would throw an InvalidCastException even when it
					// fits.
					return ((int)(this[this._parent.IDColumn]));
				}
			}
			set {
				// The indexer stores the value without range checks of its own, so any constraint
				// on the value comes only from the DataColumn definition.
				this[this._parent.IDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ID is NULL, false otherwise.</summary>
		public bool IsIDNull() {
			return this.IsNull(this._parent.IDColumn);
		}
		
		/// <summary>Sets the value in the field ID to null</summary>
		public void SetIDNull() {
			// DBNull is written, not a C# null, because ADO.NET represents a missing column value
			// that way and IsNull tests for it.
			this[this._parent.IDColumn] = System.Convert.DBNull;
		}
		
		public string RefCode {
			get {
				if (this.IsRefCodeNull()) {
					// A NULL RefCode reads as the string default instead of throwing. Test
					// IsRefCodeNull when a missing code must be told apart from a stored value.
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					return ((string)(this[this._parent.RefCodeColumn]));
				}
			}
			set {
				this[this._parent.RefCodeColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field RefCode is NULL, false otherwise.</summary>
		public bool IsRefCodeNull() {
			return this.IsNull(this._parent.RefCodeColumn);
		}
		
		/// <summary>Sets the value in the field RefCode to null</summary>
		public void SetRefCodeNull() {
			this[this._parent.RefCodeColumn] = System.Convert.DBNull;
		}
		
		public int EnvID {
			get {
				if (this.IsEnvIDNull()) {
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.EnvIDColumn]));
				}
			}
			set {
				this[this._parent.EnvIDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field EnvID is NULL, false otherwise.</summary>
		public bool IsEnvIDNull() {
			return this.IsNull(this._parent.EnvIDColumn);
		}
		
		/// <summary>Sets the value in the field EnvID to null</summary>
		public void SetEnvIDNull() {
			this[this._parent.EnvIDColumn] = System.Convert.DBNull;
		}
		
		public string Title {
			get {
				if (this.IsTitleNull()) {
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					return ((string)(this[this._parent.TitleColumn]));
				}
			}
			set {
				this[this._parent.TitleColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field Title is NULL, false otherwise.</summary>
		public bool IsTitleNull() {
			return this.IsNull(this._parent.TitleColumn);
		}
		
		/// <summary>Sets the value in the field Title to null</summary>
		public void SetTitleNull() {
			this[this._parent.TitleColumn] = System.Convert.DBNull;
		}
		
		public decimal CostPrice {
			get {
				if (this.IsCostPriceNull()) {
					// A NULL cost price reads as the decimal default. A missing price therefore
					// looks like a free item unless IsCostPriceNull is checked.
					return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
				}
				else {
					return ((decimal)(this[this._parent.CostPriceColumn]));
				}
			}
			set {
				this[this._parent.CostPriceColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field CostPrice is NULL, false otherwise.</summary>
		public bool IsCostPriceNull() {
			return this.IsNull(this._parent.CostPriceColumn);
		}
		
		/// <summary>Sets the value in the field CostPrice to null</summary>
		public void SetCostPriceNull() {
			this[this._parent.CostPriceColumn] = System.Convert.DBNull;
		}
		
		public decimal MinSalePrice {
			get {
				if (this.IsMinSalePriceNull()) {
					// A NULL minimum sale price reads as the decimal default, so a missing minimum
					// is indistinguishable from a minimum of zero.
					return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
				}
				else {
					return ((decimal)(this[this._parent.MinSalePriceColumn]));
				}
			}
			set {
				this[this._parent.MinSalePriceColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field MinSalePrice is NULL, false otherwise.</summary>
		public bool IsMinSalePriceNull() {
			return this.IsNull(this._parent.MinSalePriceColumn);
		}
		
		/// <summary>Sets the value in the field MinSalePrice to null</summary>
		public void SetMinSalePriceNull() {
			this[this._parent.MinSalePriceColumn] = System.Convert.DBNull;
		}
		
		public int Stock {
			get {
				if (this.IsStockNull()) {
					// A NULL stock level reads as the int default, the same value as a genuinely
					// empty stock.
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.StockColumn]));
				}
			}
			set {
				this[this._parent.StockColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field Stock is NULL, false otherwise.</summary>
		public bool IsStockNull() {
			return this.IsNull(this._parent.StockColumn);
		}
		
		/// <summary>Sets the value in the field Stock to null</summary>
		public void SetStockNull() {
			this[this._parent.StockColumn] = System.Convert.DBNull;
		}
		
		public string CurrencyCode {
			get {
				if (this.IsCurrencyCodeNull()) {
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					return ((string)(this[this._parent.CurrencyCodeColumn]));
				}
			}
			set {
				this[this._parent.CurrencyCodeColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field CurrencyCode is NULL, false otherwise.</summary>
		public bool IsCurrencyCodeNull() {
			return this.IsNull(this._parent.CurrencyCodeColumn);
		}
		
		/// <summary>Sets the value in the field CurrencyCode to null</summary>
		public void SetCurrencyCodeNull() {
			this[this._parent.CurrencyCodeColumn] = System.Convert.DBNull;
		}
		
		public double VatPercent {
			get {
				if (this.IsVatPercentNull()) {
					// A NULL VAT rate reads as the double default, which is the same as a zero
					// rate.
					return ((double)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(double))));
				}
				else {
					return ((double)(this[this._parent.VatPercentColumn]));
				}
			}
			set {
				this[this._parent.VatPercentColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field VatPercent is NULL, false otherwise.</summary>
		public bool IsVatPercentNull() {
			return this.IsNull(this._parent.VatPercentColumn);
		}
		
		/// <summary>Sets the value in the field VatPercent to null</summary>
		public void SetVatPercentNull() {
			this[this._parent.VatPercentColumn] = System.Convert.DBNull;
		}
		
		public bool Active {
			get {
				if (this.IsActiveNull()) {
					// A NULL Active flag reads as the bool default, the same value as a stored
					// false.
					return ((bool)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
				else {
					return ((bool)(this[this._parent.ActiveColumn]));
				}
			}
			set {
				this[this._parent.ActiveColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field Active is NULL, false otherwise.</summary>
		public bool IsActiveNull() {
			return this.IsNull(this._parent.ActiveColumn);
		}
		
		/// <summary>Sets the value in the field Active to null</summary>
		public void SetActiveNull() {
			this[this._parent.ActiveColumn] = System.Convert.DBNull;
		}
		
		public bool ListOnEbay {
			get {
				if (this.IsListOnEbayNull()) {
					// A NULL listing flag reads as the bool default, the same value as a stored
					// false.
					return ((bool)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
				else {
					return ((bool)(this[this._parent.ListOnEbayColumn]));
				}
			}
			set {
				this[this._parent.ListOnEbayColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ListOnEbay is NULL, false otherwise.</summary>
		public bool IsListOnEbayNull() {
			return this.IsNull(this._parent.ListOnEbayColumn);
		}
		
		/// <summary>Sets the value in the field ListOnEbay to null</summary>
		public void SetListOnEbayNull() {
			this[this._parent.ListOnEbayColumn] = System.Convert.DBNull;
		}
		
		public double ItemsInOpenOrders {
			get {
				if (this.IsItemsInOpenOrdersNull()) {
					// This count is typed double, so the column must hold a boxed double. Storing
					// an int here would make the getter throw on unboxing.
					return ((double)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(double))));
				}
				else {
					return ((double)(this[this._parent.ItemsInOpenOrdersColumn]));
				}
			}
			set {
				this[this._parent.ItemsInOpenOrdersColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ItemsInOpenOrders is NULL, false otherwise.</summary>
		public bool IsItemsInOpenOrdersNull() {
			return this.IsNull(this._parent.ItemsInOpenOrdersColumn);
		}
		
		/// <summary>Sets the value in the field ItemsInOpenOrders to null</summary>
		public void SetItemsInOpenOrdersNull() {
			this[this._parent.ItemsInOpenOrdersColumn] = System.Convert.DBNull;
		}
		
		public double ActiveListedItems {
			get {
				if (this.IsActiveListedItemsNull()) {
					// This count is typed double, like ItemsInOpenOrders, and the unboxing cast
					// needs the column value to be a double.
					return ((double)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(double))));
				}
				else {
					return ((double)(this[this._parent.ActiveListedItemsColumn]));
				}
			}
			set {
				this[this._parent.ActiveListedItemsColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ActiveListedItems is NULL, false otherwise.</summary>
		public bool IsActiveListedItemsNull() {
			return this.IsNull(this._parent.ActiveListedItemsColumn);
		}
		
		/// <summary>Sets the value in the field ActiveListedItems to null</summary>
		public void SetActiveListedItemsNull() {
			this[this._parent.ActiveListedItemsColumn] = System.Convert.DBNull;
		}
		
		public string MatchCode {
			get {
				if (this.IsMatchCodeNull()) {
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					return ((string)(this[this._parent.MatchCodeColumn]));
				}
			}
			set {
				this[this._parent.MatchCodeColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field MatchCode is NULL, false otherwise.</summary>
		public bool IsMatchCodeNull() {
			return this.IsNull(this._parent.MatchCodeColumn);
		}
		
		/// <summary>Sets the value in the field MatchCode to null</summary>
		public void SetMatchCodeNull() {
			this[this._parent.MatchCodeColumn] = System.Convert.DBNull;
		}
		
		public int MinStock {
			get {
				if (this.IsMinStockNull()) {
					// A NULL minimum stock reads as the int default, the same as a minimum of
					// zero.
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.MinStockColumn]));
				}
			}
			set {
				this[this._parent.MinStockColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field MinStock is NULL, false otherwise.</summary>
		public bool IsMinStockNull() {
			return this.IsNull(this._parent.MinStockColumn);
		}
		
		/// <summary>Sets the value in the field MinStock to null</summary>
		public void SetMinStockNull() {
			this[this._parent.MinStockColumn] = System.Convert.DBNull;
		}
		
		public int GroupDBID {
			get {
				if (this.IsGroupDBIDNull()) {
					// A NULL group reads as the int default, so a missing group and a stored 0
					// cannot be told apart without IsGroupDBIDNull.
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.GroupDBIDColumn]));
				}
			}
			set {
				this[this._parent.GroupDBIDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field GroupDBID is NULL, false otherwise.</summary>
		public bool IsGroupDBIDNull() {
			return this.IsNull(this._parent.GroupDBIDColumn);
		}
		
		/// <summary>Sets the value in the field GroupDBID to null</summary>
		public void SetGroupDBIDNull() {
			this[this._parent.GroupDBIDColumn] = System.Convert.DBNull;
		}
		
		public int Group2DBID {
			get {
				if (this.IsGroup2DBIDNull()) {
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.Group2DBIDColumn]));
				}
			}
			set {
				this[this._parent.Group2DBIDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field Group2DBID is NULL, false otherwise.</summary>
		public bool IsGroup2DBIDNull() {
			return this.IsNull(this._parent.Group2DBIDColumn);
		}
		
		/// <summary>Sets the value in the field Group2DBID to null</summary>
		public void SetGroup2DBIDNull() {
			this[this._parent.Group2DBIDColumn] = System.Convert.DBNull;
		}
		
		public string Error {
			get {
				if (this.IsErrorNull()) {
					// A NULL Error reads as the string default, so test IsErrorNull rather than
					// comparing the returned value.
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					return ((string)(this[this._parent.ErrorColumn]));
				}
			}
			set {
				this[this._parent.ErrorColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field Error is NULL, false otherwise.</summary>
		public bool IsErrorNull() {
			return this.IsNull(this._parent.ErrorColumn);
		}
		
		/// <summary>Sets the value in the field Error to null</summary>
		public void SetErrorNull() {
			this[this._parent.ErrorColumn] = System.Convert.DBNull;
		}
		
		public int Group3DBID {
			get {
				if (this.IsGroup3DBIDNull()) {
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.Group3DBIDColumn]));
				}
			}
			set {
				this[this._parent.Group3DBIDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field Group3DBID is NULL, false otherwise.</summary>
		public bool IsGroup3DBIDNull() {
			return this.IsNull(this._parent.Group3DBIDColumn);
		}
		
		/// <summary>Sets the value in the field Group3DBID to null</summary>
		public void SetGroup3DBIDNull() {
			this[this._parent.Group3DBIDColumn] = System.Convert.DBNull;
		}
		
		public bool IsVariation {
			get {
				if (this.IsIsVariationNull()) {
					// A NULL IsVariation reads as the bool default, the same value as a stored
					// false.
					return ((bool)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
				else {
					return ((bool)(this[this._parent.IsVariationColumn]));
				}
			}
			set {
				this[this._parent.IsVariationColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field IsVariation is NULL, false otherwise.</summary>
		public bool IsIsVariationNull() {
			return this.IsNull(this._parent.IsVariationColumn);
		}
		
		/// <summary>Sets the value in the field IsVariation to null</summary>
		public void SetIsVariationNull() {
			this[this._parent.IsVariationColumn] = System.Convert.DBNull;
		}
		
		public string VariationName {
			get {
				if (this.IsVariationNameNull()) {
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					return ((string)(this[this._parent.VariationNameColumn]));
				}
			}
			set {
				this[this._parent.VariationNameColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field VariationName is NULL, false otherwise.</summary>
		public bool IsVariationNameNull() {
			return this.IsNull(this._parent.VariationNameColumn);
		}
		
		/// <summary>Sets the value in the field VariationName to null</summary>
		public void SetVariationNameNull() {
			this[this._parent.VariationNameColumn] = System.Convert.DBNull;
		}
		
		public int ParentStockItemDBID {
			get {
				if (this.IsParentStockItemDBIDNull()) {
					// A NULL parent reads as the int default. Use IsParentStockItemDBIDNull to
					// tell a missing parent from a stored 0.
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.ParentStockItemDBIDColumn]));
				}
			}
			set {
				this[this._parent.ParentStockItemDBIDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ParentStockItemDBID is NULL, false otherwise.</summary>
		public bool IsParentStockItemDBIDNull() {
			return this.IsNull(this._parent.ParentStockItemDBIDColumn);
		}
		
		/// <summary>Sets the value in the field ParentStockItemDBID to null</summary>
		public void SetParentStockItemDBIDNull() {
			this[this._parent.ParentStockItemDBIDColumn] = System.Convert.DBNull;
		}
		
		public int StockReserved {
			get {
				if (this.IsStockReservedNull()) {
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.StockReservedColumn]));
				}
			}
			set {
				this[this._parent.StockReservedColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field StockReserved is NULL, false otherwise.</summary>
		public bool IsStockReservedNull() {
			return this.IsNull(this._parent.StockReservedColumn);
		}
		
		/// <summary>Sets the value in the field StockReserved to null</summary>
		public void SetStockReservedNull() {
			this[this._parent.StockReservedColumn] = System.Convert.DBNull;
		}
		
		public int ShippingCostsCategoryID {
			get {
				if (this.IsShippingCostsCategoryIDNull()) {
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.ShippingCostsCategoryIDColumn]));
				}
			}
			set {
				this[this._parent.ShippingCostsCategoryIDColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ShippingCostsCategoryID is NULL, false otherwise.</summary>
		public bool IsShippingCostsCategoryIDNull() {
			return this.IsNull(this._parent.ShippingCostsCategoryIDColumn);
		}
		
		/// <summary>Sets the value in the field ShippingCostsCategoryID to null</summary>
		public void SetShippingCostsCategoryIDNull() {
			this[this._parent.ShippingCostsCategoryIDColumn] = System.Convert.DBNull;
		}
		
		public decimal SalesPrice {
			get {
				if (this.IsSalesPriceNull()) {
					return ((decimal)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal))));
				}
				else {
					return ((decimal)(this[this._parent.SalesPriceColumn]));
				}
			}
			set {
				this[this._parent.SalesPriceColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field SalesPrice is NULL, false otherwise.</summary>
		public bool IsSalesPriceNull() {
			return this.IsNull(this._parent.SalesPriceColumn);
		}
		
		/// <summary>Sets the value in the field SalesPrice to null</summary>
		public void SetSalesPriceNull() {
			this[this._parent.SalesPriceColumn] = System.Convert.DBNull;
		}
		
		public System.DateTime LastModified {
			get {
				if (this.IsLastModifiedNull()) {
					// A NULL LastModified reads as the DateTime default. Compare against it only
					// if stored dates can never equal that value.
					return ((System.DateTime)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
				else {
					return ((System.DateTime)(this[this._parent.LastModifiedColumn]));
				}
			}
			set {
				this[this._parent.LastModifiedColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field LastModified is NULL, false otherwise.</summary>
		public bool IsLastModifiedNull() {
			return this.IsNull(this._parent.LastModifiedColumn);
		}
		
		/// <summary>Sets the value in the field LastModified to null</summary>
		public void SetLastModifiedNull() {
			this[this._parent.LastModifiedColumn] = System.Convert.DBNull;
		}
		
		public bool StockUnderRun {
			get {
				if (this.IsStockUnderRunNull()) {
					// A NULL StockUnderRun reads as the bool default, the same value as a stored
					// false.
					return ((bool)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
				else {
					return ((bool)(this[this._parent.StockUnderRunColumn]));
				}
			}
			set {
				this[this._parent.StockUnderRunColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field StockUnderRun is NULL, false otherwise.</summary>
		public bool IsStockUnderRunNull() {
			return this.IsNull(this._parent.StockUnderRunColumn);
		}
		
		/// <summary>Sets the value in the field StockUnderRun to null</summary>
		public void SetStockUnderRunNull() {
			this[this._parent.StockUnderRunColumn] = System.Convert.DBNull;
		}
		
		public long ActiveItems {
			get {
				if (this.IsActiveItemsNull()) {
					return ((long)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(long))));
				}
				else {
					// This count is a long, so the column must hold a boxed Int64 for the cast to
					// succeed.
					return ((long)(this[this._parent.ActiveItemsColumn]));
				}
			}
			set {
				this[this._parent.ActiveItemsColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ActiveItems is NULL, false otherwise.</summary>
		public bool IsActiveItemsNull() {
			return this.IsNull(this._parent.ActiveItemsColumn);
		}
		
		/// <summary>Sets the value in the field ActiveItems to null</summary>
		public void SetActiveItemsNull() {
			this[this._parent.ActiveItemsColumn] = System.Convert.DBNull;
		}
		
		public short PicturesCount {
			get {
				if (this.IsPicturesCountNull()) {
					return ((short)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(short))));
				}
				else {
					// This count is a short, so the column must hold a boxed Int16. An int value
					// would throw on unboxing.
					return ((short)(this[this._parent.PicturesCountColumn]));
				}
			}
			set {
				this[this._parent.PicturesCountColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field PicturesCount is NULL, false otherwise.</summary>
		public bool IsPicturesCountNull() {
			return this.IsNull(this._parent.PicturesCountColumn);
		}
		
		/// <summary>Sets the value in the field PicturesCount to null</summary>
		public void SetPicturesCountNull() {
			this[this._parent.PicturesCountColumn] = System.Convert.DBNull;
		}
		
		public string HasPartsList {
			get {
				if (this.IsHasPartsListNull()) {
					return ((string)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
				else {
					// HasPartsList is typed string rather than bool, so callers must interpret its
					// text themselves.
					return ((string)(this[this._parent.HasPartsListColumn]));
				}
			}
			set {
				this[this._parent.HasPartsListColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field HasPartsList is NULL, false otherwise.</summary>
		public bool IsHasPartsListNull() {
			return this.IsNull(this._parent.HasPartsListColumn);
		}
		
		/// <summary>Sets the value in the field HasPartsList to null</summary>
		public void SetHasPartsListNull() {
			this[this._parent.HasPartsListColumn] = System.Convert.DBNull;
		}
		
		public short ProductType {
			get {
				if (this.IsProductTypeNull()) {
					return ((short)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(short))));
				}
				else {
					// ProductType is a short, and the column value must be a boxed Int16 for the
					// unboxing cast to succeed.
					return ((short)(this[this._parent.ProductTypeColumn]));
				}
			}
			set {
				this[this._parent.ProductTypeColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field ProductType is NULL, false otherwise.</summary>
		public bool IsProductTypeNull() {
			return this.IsNull(this._parent.ProductTypeColumn);
		}
		
		/// <summary>Sets the value in the field ProductType to null</summary>
		public void SetProductTypeNull() {
			this[this._parent.ProductTypeColumn] = System.Convert.DBNull;
		}
		
		public int VariationSpecificsCount {
			get {
				if (this.IsVariationSpecificsCountNull()) {
					return ((int)(ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
				else {
					return ((int)(this[this._parent.VariationSpecificsCountColumn]));
				}
			}
			set {
				this[this._parent.VariationSpecificsCountColumn] = value;
			}
		}
		
		/// <summary>Returns true if the value in the field VariationSpecificsCount is NULL, false otherwise.</summary>
		public bool IsVariationSpecificsCountNull() {
			return this.IsNull(this._parent.VariationSpecificsCountColumn);
		}
		
		/// <summary>Sets the value in the field VariationSpecificsCount to null</summary>
		public void SetVariationSpecificsCountNull() {
			this[this._parent.VariationSpecificsCountColumn] = System.Convert.DBNull;
		}
	}
}
