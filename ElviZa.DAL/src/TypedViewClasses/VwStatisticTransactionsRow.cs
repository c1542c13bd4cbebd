namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>
	/// Typed row of the typed view 'VwStatisticTransactions'.
	/// </summary>
	public class VwStatisticTransactionsRow : System.Data.DataRow
	{
		/// <summary>
		/// This holds the owning view, cast once, so each accessor can reach its DataColumn without
		/// casting Table again on every read and write.
		/// </summary>
		private VwStatisticTransactionsTypedView _parent;

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwStatisticTransactionsRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast ties every row to the typed view that builds it. A row built for a
			// DataTable of any other type throws an InvalidCastException here, before any property
			// can be used.
			_parent = (VwStatisticTransactionsTypedView)this.Table;
		}

		#region Class Property Declarations

		/// <summary>Gets / sets the value of the view field 'Title'. </summary>
		public System.String Title
		{
			// IsTitleNull is checked before the cast because casting DBNull.Value to String would
			// throw. A NULL field reads as the value from TypeDefaultValue, so callers that must
			// tell NULL apart from a stored value should call IsTitleNull instead.
			get { return IsTitleNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.TitleColumn]; }
			// The value goes through the DataRow indexer, so the column's type and constraints
			// apply to it. To store NULL, call SetTitleNull.
			set	{ this[_parent.TitleColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field Title is NULL, false otherwise. </summary>
		public System.Boolean IsTitleNull() { return IsNull(_parent.TitleColumn); }
		
		/// <summary>Sets the value in field Title to DbNull.Value.</summary>
		public void SetTitleNull() { this[_parent.TitleColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'SKU'. </summary>
		public System.String Sku
		{
			get { return IsSkuNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SkuColumn]; }
			set	{ this[_parent.SkuColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field SKU is NULL, false otherwise. </summary>
		public System.Boolean IsSkuNull() { return IsNull(_parent.SkuColumn); }
		
		/// <summary>Sets the value in field SKU to DbNull.Value.</summary>
		public void SetSkuNull() { this[_parent.SkuColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'QuantityPurchased'. </summary>
		public System.Int32 QuantityPurchased
		{
			// A boxed DBNull cannot be unboxed to Int32, so the null check must come before the
			// cast. Unboxing also needs the column to hold an Int32 exactly; any other numeric
			// type stored here throws on read.
			get { return IsQuantityPurchasedNull() ? (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.QuantityPurchasedColumn]; }
			set	{ this[_parent.QuantityPurchasedColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field QuantityPurchased is NULL, false otherwise. </summary>
		public System.Boolean IsQuantityPurchasedNull() { return IsNull(_parent.QuantityPurchasedColumn); }
		
		/// <summary>Sets the value in field QuantityPurchased to DbNull.Value.</summary>
		public void SetQuantityPurchasedNull() { this[_parent.QuantityPurchasedColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'TransactionPrice'. </summary>
		public System.Decimal TransactionPrice
		{
			// A NULL price reads as the TypeDefaultValue result for Decimal. A sum or average over
			// rows therefore counts missing prices as that value unless IsTransactionPriceNull is
			// used to skip them.
			get { return IsTransactionPriceNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.TransactionPriceColumn]; }
			set	{ this[_parent.TransactionPriceColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field TransactionPrice is NULL, false otherwise. </summary>
		public System.Boolean IsTransactionPriceNull() { return IsNull(_parent.TransactionPriceColumn); }
		
		/// <summary>Sets the value in field TransactionPrice to DbNull.Value.</summary>
		public void SetTransactionPriceNull() { this[_parent.TransactionPriceColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'CreatedDate'. </summary>
		public System.DateTime CreatedDate
		{
			// A NULL date reads as the TypeDefaultValue result for DateTime, not as a missing
			// value. Filters or groupings by date should check IsCreatedDateNull first, so NULL
			// rows do not land on that value.
			get { return IsCreatedDateNull() ? (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.CreatedDateColumn]; }
			set	{ this[_parent.CreatedDateColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field CreatedDate is NULL, false otherwise. </summary>
		public System.Boolean IsCreatedDateNull() { return IsNull(_parent.CreatedDateColumn); }
		
		/// <summary>Sets the value in field CreatedDate to DbNull.Value.</summary>
		public void SetCreatedDateNull() { this[_parent.CreatedDateColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Hour'. </summary>
		public System.String Hour
		{
			// Hour is held as text, so comparisons are ordinal on strings. For example, "10" sorts
			// before "9" unless all values have the same width.
			get { return IsHourNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.HourColumn]; }
			set	{ this[_parent.HourColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field Hour is NULL, false otherwise. </summary>
		public System.Boolean IsHourNull() { return IsNull(_parent.HourColumn); }
		
		/// <summary>Sets the value in field Hour to DbNull.Value.</summary>
		public void SetHourNull() { this[_parent.HourColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Month'. </summary>
		public System.String Month
		{
			// Month is text as well; ordering it follows the same string rules as Hour.
			get { return IsMonthNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.MonthColumn]; }
			set	{ this[_parent.MonthColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field Month is NULL, false otherwise. </summary>
		public System.Boolean IsMonthNull() { return IsNull(_parent.MonthColumn); }
		
		/// <summary>Sets the value in field Month to DbNull.Value.</summary>
		public void SetMonthNull() { this[_parent.MonthColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Year'. </summary>
		public System.String Year
		{
			// Year is a string rather than a number. Arithmetic on it needs an explicit parse, and
			// that parse fails on the default value returned for NULL if the default is not
			// numeric text.
			get { return IsYearNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.YearColumn]; }
			set	{ this[_parent.YearColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field Year is NULL, false otherwise. </summary>
		public System.Boolean IsYearNull() { return IsNull(_parent.YearColumn); }
		
		/// <summary>Sets the value in field Year to DbNull.Value.</summary>
		public void SetYearNull() { this[_parent.YearColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'YearMonth'. </summary>
		public System.String YearMonth
		{
			// YearMonth is text. Grouping on it joins rows whose strings are equal, not rows whose
			// dates fall in the same period.
			get { return IsYearMonthNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.YearMonthColumn]; }
			set	{ this[_parent.YearMonthColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field YearMonth is NULL, false otherwise. </summary>
		public System.Boolean IsYearMonthNull() { return IsNull(_parent.YearMonthColumn); }
		
		/// <summary>Sets the value in field YearMonth to DbNull.Value.</summary>
		public void SetYearMonthNull() { this[_parent.YearMonthColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'KW'. </summary>
		public System.String KW
		{
			// KW is read and written as a string with the same null handling as the other text
			// fields.
			get { return IsKWNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.KWColumn]; }
			set	{ this[_parent.KWColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field KW is NULL, false otherwise. </summary>
		public System.Boolean IsKWNull() { return IsNull(_parent.KWColumn); }
		
		/// <summary>Sets the value in field KW to DbNull.Value.</summary>
		public void SetKWNull() { this[_parent.KWColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'YearKW'. </summary>
		public System.String YearKW
		{
			// YearKW is a string key; grouping compares the whole text.
			get { return IsYearKWNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.YearKWColumn]; }
			set	{ this[_parent.YearKWColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field YearKW is NULL, false otherwise. </summary>
		public System.Boolean IsYearKWNull() { return IsNull(_parent.YearKWColumn); }
		
		/// <summary>Sets the value in field YearKW to DbNull.Value.</summary>
		public void SetYearKWNull() { this[_parent.YearKWColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'DayOfWeek'. </summary>
		public System.String DayOfWeek
		{
			// DayOfWeek is text here, not the System.DayOfWeek enum, so it cannot be compared with
			// that enum without a conversion.
			get { return IsDayOfWeekNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DayOfWeekColumn]; }
			set	{ this[_parent.DayOfWeekColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field DayOfWeek is NULL, false otherwise. </summary>
		public System.Boolean IsDayOfWeekNull() { return IsNull(_parent.DayOfWeekColumn); }
		
		/// <summary>Sets the value in field DayOfWeek to DbNull.Value.</summary>
		public void SetDayOfWeekNull() { this[_parent.DayOfWeekColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'ListingType'. </summary>
		public System.String ListingType
		{
			get { return IsListingTypeNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ListingTypeColumn]; }
			set	{ this[_parent.ListingTypeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field ListingType is NULL, false otherwise. </summary>
		public System.Boolean IsListingTypeNull() { return IsNull(_parent.ListingTypeColumn); }
		
		/// <summary>Sets the value in field ListingType to DbNull.Value.</summary>
		public void SetListingTypeNull() { this[_parent.ListingTypeColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Fee'. </summary>
		public System.Decimal Fee
		{
			// Fee, ListingFee, EBayTotalFees and the other money fields are separate columns.
			// Setting one does not update any other column in this row.
			get { return IsFeeNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.FeeColumn]; }
			set	{ this[_parent.FeeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field Fee is NULL, false otherwise. </summary>
		public System.Boolean IsFeeNull() { return IsNull(_parent.FeeColumn); }
		
		/// <summary>Sets the value in field Fee to DbNull.Value.</summary>
		public void SetFeeNull() { this[_parent.FeeColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'ListingFee'. </summary>
		public System.Decimal ListingFee
		{
			get { return IsListingFeeNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ListingFeeColumn]; }
			set	{ this[_parent.ListingFeeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field ListingFee is NULL, false otherwise. </summary>
		public System.Boolean IsListingFeeNull() { return IsNull(_parent.ListingFeeColumn); }
		
		/// <summary>Sets the value in field ListingFee to DbNull.Value.</summary>
		public void SetListingFeeNull() { this[_parent.ListingFeeColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'CostPrice'. </summary>
		public System.Decimal CostPrice
		{
			get { return IsCostPriceNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.CostPriceColumn]; }
			set	{ this[_parent.CostPriceColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field CostPrice is NULL, false otherwise. </summary>
		public System.Boolean IsCostPriceNull() { return IsNull(_parent.CostPriceColumn); }
		
		/// <summary>Sets the value in field CostPrice to DbNull.Value.</summary>
		public void SetCostPriceNull() { this[_parent.CostPriceColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'EBayTotalFees'. </summary>
		public System.Decimal EBayTotalFees
		{
			// EBayTotalFees is stored as it arrives from the view. Nothing in this row checks it
			// against Fee or ListingFee.
			get { return IsEBayTotalFeesNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.EBayTotalFeesColumn]; }
			set	{ this[_parent.EBayTotalFeesColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field EBayTotalFees is NULL, false otherwise. </summary>
		public System.Boolean IsEBayTotalFeesNull() { return IsNull(_parent.EBayTotalFeesColumn); }
		
		/// <summary>Sets the value in field EBayTotalFees to DbNull.Value.</summary>
		public void SetEBayTotalFeesNull() { this[_parent.EBayTotalFeesColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Profit'. </summary>
		public System.Decimal Profit
		{
			// Profit is read from the view, not worked out here. Changing CostPrice or the fee
			// fields on this row leaves Profit as it was.
			get { return IsProfitNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ProfitColumn]; }
			set	{ this[_parent.ProfitColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field Profit is NULL, false otherwise. </summary>
		public System.Boolean IsProfitNull() { return IsNull(_parent.ProfitColumn); }
		
		/// <summary>Sets the value in field Profit to DbNull.Value.</summary>
		public void SetProfitNull() { this[_parent.ProfitColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'ProfitShippingCosts'. </summary>
		public System.Decimal ProfitShippingCosts
		{
			// ProfitShippingCosts is a column of its own. It is not derived from Profit inside
			// this class.
			get { return IsProfitShippingCostsNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ProfitShippingCostsColumn]; }
			set	{ this[_parent.ProfitShippingCostsColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field ProfitShippingCosts is NULL, false otherwise. </summary>
		public System.Boolean IsProfitShippingCostsNull() { return IsNull(_parent.ProfitShippingCostsColumn); }
		
		/// <summary>Sets the value in field ProfitShippingCosts to DbNull.Value.</summary>
		public void SetProfitShippingCostsNull() { this[_parent.ProfitShippingCostsColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'StockItemRefCode'. </summary>
		public System.String StockItemRefCode
		{
			get { return IsStockItemRefCodeNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockItemRefCodeColumn]; }
			set	{ this[_parent.StockItemRefCodeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field StockItemRefCode is NULL, false otherwise. </summary>
		public System.Boolean IsStockItemRefCodeNull() { return IsNull(_parent.StockItemRefCodeColumn); }
		
		/// <summary>Sets the value in field StockItemRefCode to DbNull.Value.</summary>
		public void SetStockItemRefCodeNull() { this[_parent.StockItemRefCodeColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'StockItemTitle'. </summary>
		public System.String StockItemTitle
		{
			get { return IsStockItemTitleNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockItemTitleColumn]; }
			set	{ this[_parent.StockItemTitleColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field StockItemTitle is NULL, false otherwise. </summary>
		public System.Boolean IsStockItemTitleNull() { return IsNull(_parent.StockItemTitleColumn); }
		
		/// <summary>Sets the value in field StockItemTitle to DbNull.Value.</summary>
		public void SetStockItemTitleNull() { this[_parent.StockItemTitleColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Dummy1'. </summary>
		public System.String Dummy1
		{
			// Dummy1 is a string field with the same get, set and clear rules as the others.
			get { return IsDummy1Null() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Dummy1Column]; }
			set	{ this[_parent.Dummy1Column] = value; }
		}
		
		/// <summary>Returns true if the value in field Dummy1 is NULL, false otherwise. </summary>
		public System.Boolean IsDummy1Null() { return IsNull(_parent.Dummy1Column); }
		
		/// <summary>Sets the value in field Dummy1 to DbNull.Value.</summary>
		public void SetDummy1Null() { this[_parent.Dummy1Column] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'BidCount'. </summary>
		public System.Int32 BidCount
		{
			// A NULL BidCount reads as the TypeDefaultValue result for Int32, so "no data" and a
			// stored count of that value look the same unless IsBidCountNull is checked.
			get { return IsBidCountNull() ? (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BidCountColumn]; }
			set	{ this[_parent.BidCountColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field BidCount is NULL, false otherwise. </summary>
		public System.Boolean IsBidCountNull() { return IsNull(_parent.BidCountColumn); }
		
		/// <summary>Sets the value in field BidCount to DbNull.Value.</summary>
		public void SetBidCountNull() { this[_parent.BidCountColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'WatchCount'. </summary>
		public System.Int32 WatchCount
		{
			// The same holds for WatchCount. Check IsWatchCountNull when the difference matters.
			get { return IsWatchCountNull() ? (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.WatchCountColumn]; }
			set	{ this[_parent.WatchCountColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field WatchCount is NULL, false otherwise. </summary>
		public System.Boolean IsWatchCountNull() { return IsNull(_parent.WatchCountColumn); }
		
		/// <summary>Sets the value in field WatchCount to DbNull.Value.</summary>
		public void SetWatchCountNull() { this[_parent.WatchCountColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'CurrencyCode'. </summary>
		public System.String CurrencyCode
		{
			// The money fields on a row are in this row's currency. Totals across rows with
			// different CurrencyCode values mix currencies unless they are grouped by this field.
			get { return IsCurrencyCodeNull() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CurrencyCodeColumn]; }
			set	{ this[_parent.CurrencyCodeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field CurrencyCode is NULL, false otherwise. </summary>
		public System.Boolean IsCurrencyCodeNull() { return IsNull(_parent.CurrencyCodeColumn); }
		
		/// <summary>Sets the value in field CurrencyCode to DbNull.Value.</summary>
		public void SetCurrencyCodeNull() { this[_parent.CurrencyCodeColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'TransactionDBID'. </summary>
		public System.Int32 TransactionDBID
		{
			// A NULL id reads as the Int32 default from the helper. Check IsTransactionDBIDNull
			// before using this value as a key or in a lookup, or NULL rows may all fall on one
			// key.
			get { return IsTransactionDBIDNull() ? (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.TransactionDBIDColumn]; }
			set	{ this[_parent.TransactionDBIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field TransactionDBID is NULL, false otherwise. </summary>
		public System.Boolean IsTransactionDBIDNull() { return IsNull(_parent.TransactionDBIDColumn); }
		
		/// <summary>Sets the value in field TransactionDBID to DbNull.Value.</summary>
		public void SetTransactionDBIDNull() { this[_parent.TransactionDBIDColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Dummy2'. </summary>
		public System.String Dummy2
		{
			get { return IsDummy2Null() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Dummy2Column]; }
			set	{ this[_parent.Dummy2Column] = value; }
		}
		
		/// <summary>Returns true if the value in field Dummy2 is NULL, false otherwise. </summary>
		public System.Boolean IsDummy2Null() { return IsNull(_parent.Dummy2Column); }
		
		/// <summary>Sets the value in field Dummy2 to DbNull.Value.</summary>
		public void SetDummy2Null() { this[_parent.Dummy2Column] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'Dummy3'. </summary>
		public System.String Dummy3
		{
			get { return IsDummy3Null() ? (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Dummy3Column]; }
			set	{ this[_parent.Dummy3Column] = value; }
		}
		
		/// <summary>Returns true if the value in field Dummy3 is NULL, false otherwise. </summary>
		public System.Boolean IsDummy3Null() { return IsNull(_parent.Dummy3Column); }
		
		/// <summary>Sets the value in field Dummy3 to DbNull.Value.</summary>
		public void SetDummy3Null() { this[_parent.Dummy3Column] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'EnvironmentID'. </summary>
		public System.Int32 EnvironmentID
		{
			// EnvironmentID follows the same rule: check IsEnvironmentIDNull before filtering on
			// it, or NULL rows match the default value.
			get { return IsEnvironmentIDNull() ? (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn]; }
			set	{ this[_parent.EnvironmentIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field EnvironmentID is NULL, false otherwise. </summary>
		public System.Boolean IsEnvironmentIDNull() { return IsNull(_parent.EnvironmentIDColumn); }
		
		/// <summary>Sets the value in field EnvironmentID to DbNull.Value.</summary>
		public void SetEnvironmentIDNull() { this[_parent.EnvironmentIDColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'DbUserID'. </summary>
		public System.Int32 DbUserID
		{
			// DbUserID follows the same rule. Rows with a NULL DbUserID would otherwise match a
			// filter on the default value.
			get { return IsDbUserIDNull() ? (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
			set	{ this[_parent.DbUserIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field DbUserID is NULL, false otherwise. </summary>
		public System.Boolean IsDbUserIDNull() { return IsNull(_parent.DbUserIDColumn); }
		
		/// <summary>Sets the value in field DbUserID to DbNull.Value.</summary>
		public void SetDbUserIDNull() { this[_parent.DbUserIDColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'ListingFeeUnsoldItem'. </summary>
		public System.Decimal ListingFeeUnsoldItem
		{
			// ListingFeeUnsoldItem is a separate column from ListingFee; writing one leaves the
			// other unchanged.
			get { return IsListingFeeUnsoldItemNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ListingFeeUnsoldItemColumn]; }
			set	{ this[_parent.ListingFeeUnsoldItemColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field ListingFeeUnsoldItem is NULL, false otherwise. </summary>
		public System.Boolean IsListingFeeUnsoldItemNull() { return IsNull(_parent.ListingFeeUnsoldItemColumn); }
		
		/// <summary>Sets the value in field ListingFeeUnsoldItem to DbNull.Value.</summary>
		public void SetListingFeeUnsoldItemNull() { this[_parent.ListingFeeUnsoldItemColumn] = System.Convert.DBNull; }

		/// <summary>Gets / sets the value of the view field 'ListingFeeOfCanceledItems'. </summary>
		public System.Decimal ListingFeeOfCanceledItems
		{
			// ListingFeeOfCanceledItems is also its own column; nothing here adds it into any
			// other fee field.
			get { return IsListingFeeOfCanceledItemsNull() ? (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ListingFeeOfCanceledItemsColumn]; }
			set	{ this[_parent.ListingFeeOfCanceledItemsColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field ListingFeeOfCanceledItems is NULL, false otherwise. </summary>
		public System.Boolean IsListingFeeOfCanceledItemsNull() { return IsNull(_parent.ListingFeeOfCanceledItemsColumn); }
		
		/// <summary>Sets the value in field ListingFeeOfCanceledItems to DbNull.Value.</summary>
		public void SetListingFeeOfCanceledItemsNull() { this[_parent.ListingFeeOfCanceledItemsColumn] = System.Convert.DBNull; }


		#endregion

	}
}
