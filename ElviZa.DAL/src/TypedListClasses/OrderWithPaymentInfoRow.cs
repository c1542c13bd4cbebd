namespace ElviZa.DAL.TypedListClasses
{
	using ElviZa.DAL.HelperClasses;

	/// <summary>Typed datarow for the typed datatable OrderWithPaymentInfo</summary>
	public class OrderWithPaymentInfoRow : System.Data.DataRow
	{
		private OrderWithPaymentInfoTypedList	_parent;
		
		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal OrderWithPaymentInfoRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) 
		{
			// The cast binds this row to its table's typed column references once. It throws if
			// the row is built for any table other than OrderWithPaymentInfoTypedList, so rows
			// must come from that table's own row builder.
			this._parent = ((OrderWithPaymentInfoTypedList)(this.Table));
		}
		
		/// <summary>Returns the value the Active property of the column PaymentAmountUsed
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Decimal PaymentAmountUsed
		{
			get {
				// A null amount and a stored zero both read as the type default here. Call
				// IsPaymentAmountUsedNull when the two must be told apart, for example before
				// summing payments.
				if (!this.IsPaymentAmountUsedNull()) {
					// The cast unboxes the stored object, so the column's DataType must be exactly
					// Decimal. Any other stored numeric type throws InvalidCastException instead
					// of converting.
					return ((System.Decimal)(this[this._parent.PaymentAmountUsedColumn]));
				}
				else {
					// The fallback comes from TypeDefaultValue rather than a literal. Every getter
					// in this row handles an empty field the same way.
					return ((System.Decimal)(TypeDefaultValue.GetDefaultValue(typeof(System.Decimal))));
				}
			}
			set {
				// The write goes through the DataRow indexer, so column validation and change
				// events run and the row's RowState moves to Modified. A value of the wrong type
				// fails here rather than on a later read.
				this[this._parent.PaymentAmountUsedColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column PaymentAmountUsed is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsPaymentAmountUsedNull() {
			// This is the only reliable null test for this field. The getter hides DBNull behind
			// the default value.
			return this.IsNull(this._parent.PaymentAmountUsedColumn);
		}
		
		/// <summary>Sets Active property of the column PaymentAmountUsed to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetPaymentAmountUsedNull() { 
			// DBNull marks a missing value in ADO.NET. Writing it throws if the column does not
			// allow DBNull.
			this[this._parent.PaymentAmountUsedColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column ApOrderId
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Int32 ApOrderId
		{
			get {
				// A missing order id reads as 0. Treat 0 as "no order" only after checking
				// IsApOrderIdNull.
				if (!this.IsApOrderIdNull()) {
					return ((System.Int32)(this[this._parent.ApOrderIdColumn]));
				}
				else {
					// Int32 fields fall back to 0 when empty.
					return ((System.Int32)(TypeDefaultValue.GetDefaultValue(typeof(System.Int32))));
				}
			}
			set {
				this[this._parent.ApOrderIdColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column ApOrderId is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsApOrderIdNull() {
			return this.IsNull(this._parent.ApOrderIdColumn);
		}
		
		/// <summary>Sets Active property of the column ApOrderId to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetApOrderIdNull() { 
			this[this._parent.ApOrderIdColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column ApPaymentId
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Int32 ApPaymentId
		{
			get {
				// A row can exist without a payment, and a missing payment id still reads as 0.
				// Check IsApPaymentIdNull before using this value as a key.
				if (!this.IsApPaymentIdNull()) {
					return ((System.Int32)(this[this._parent.ApPaymentIdColumn]));
				}
				else {
					return ((System.Int32)(TypeDefaultValue.GetDefaultValue(typeof(System.Int32))));
				}
			}
			set {
				this[this._parent.ApPaymentIdColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column ApPaymentId is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsApPaymentIdNull() {
			return this.IsNull(this._parent.ApPaymentIdColumn);
		}
		
		/// <summary>Sets Active property of the column ApPaymentId to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetApPaymentIdNull() { 
			this[this._parent.ApPaymentIdColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column OrderId
		///<seealso cref="DataSchematics"/>.</summary>
		public System.String OrderId
		{
			get {
				// OrderId is a string, unlike the Int32 ApOrderId above. Keep the two apart when
				// matching rows.
				if (!this.IsOrderIdNull()) {
					return ((System.String)(this[this._parent.OrderIdColumn]));
				}
				else {
					// For a reference type, the fallback is whatever TypeDefaultValue returns for
					// String. Test IsOrderIdNull rather than comparing the result.
					return ((System.String)(TypeDefaultValue.GetDefaultValue(typeof(System.String))));
				}
			}
			set {
				this[this._parent.OrderIdColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column OrderId is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsOrderIdNull() {
			return this.IsNull(this._parent.OrderIdColumn);
		}
		
		/// <summary>Sets Active property of the column OrderId to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetOrderIdNull() { 
			this[this._parent.OrderIdColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column OrderTime
		///<seealso cref="DataSchematics"/>.</summary>
		public System.DateTime OrderTime
		{
			get {
				// A missing order time reads as the DateTime default. Sorting or filtering on this
				// getter would place such rows at the earliest possible time.
				if (!this.IsOrderTimeNull()) {
					return ((System.DateTime)(this[this._parent.OrderTimeColumn]));
				}
				else {
					return ((System.DateTime)(TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
			}
			set {
				this[this._parent.OrderTimeColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column OrderTime is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsOrderTimeNull() {
			return this.IsNull(this._parent.OrderTimeColumn);
		}
		
		/// <summary>Sets Active property of the column OrderTime to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetOrderTimeNull() { 
			this[this._parent.OrderTimeColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column TotalCost
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Decimal TotalCost
		{
			get {
				// TotalCost and AmountPaid both read as 0 when null. Comparing them for "fully
				// paid" can therefore match on two missing values unless both null checks are made
				// first.
				if (!this.IsTotalCostNull()) {
					return ((System.Decimal)(this[this._parent.TotalCostColumn]));
				}
				else {
					return ((System.Decimal)(TypeDefaultValue.GetDefaultValue(typeof(System.Decimal))));
				}
			}
			set {
				this[this._parent.TotalCostColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column TotalCost is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsTotalCostNull() {
			return this.IsNull(this._parent.TotalCostColumn);
		}
		
		/// <summary>Sets Active property of the column TotalCost to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetTotalCostNull() { 
			this[this._parent.TotalCostColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column AmountPaid
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Decimal AmountPaid
		{
			get {
				// A null AmountPaid cannot be told from a recorded zero payment without
				// IsAmountPaidNull.
				if (!this.IsAmountPaidNull()) {
					return ((System.Decimal)(this[this._parent.AmountPaidColumn]));
				}
				else {
					return ((System.Decimal)(TypeDefaultValue.GetDefaultValue(typeof(System.Decimal))));
				}
			}
			set {
				this[this._parent.AmountPaidColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column AmountPaid is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsAmountPaidNull() {
			return this.IsNull(this._parent.AmountPaidColumn);
		}
		
		/// <summary>Sets Active property of the column AmountPaid to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetAmountPaidNull() { 
			this[this._parent.AmountPaidColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column OrderCurrency
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Int32 OrderCurrency
		{
			get {
				// OrderCurrency is kept as a bare Int32 code. A null currency reads as 0, so check
				// IsOrderCurrencyNull before mapping the code.
				if (!this.IsOrderCurrencyNull()) {
					return ((System.Int32)(this[this._parent.OrderCurrencyColumn]));
				}
				else {
					return ((System.Int32)(TypeDefaultValue.GetDefaultValue(typeof(System.Int32))));
				}
			}
			set {
				this[this._parent.OrderCurrencyColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column OrderCurrency is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsOrderCurrencyNull() {
			return this.IsNull(this._parent.OrderCurrencyColumn);
		}
		
		/// <summary>Sets Active property of the column OrderCurrency to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetOrderCurrencyNull() { 
			this[this._parent.OrderCurrencyColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column BuyerUserId
		///<seealso cref="DataSchematics"/>.</summary>
		public System.String BuyerUserId
		{
			get {
				if (!this.IsBuyerUserIdNull()) {
					return ((System.String)(this[this._parent.BuyerUserIdColumn]));
				}
				else {
					return ((System.String)(TypeDefaultValue.GetDefaultValue(typeof(System.String))));
				}
			}
			set {
				this[this._parent.BuyerUserIdColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column BuyerUserId is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsBuyerUserIdNull() {
			return this.IsNull(this._parent.BuyerUserIdColumn);
		}
		
		/// <summary>Sets Active property of the column BuyerUserId to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetBuyerUserIdNull() { 
			this[this._parent.BuyerUserIdColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column EnvID
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Int32 EnvID
		{
			get {
				// EnvID reads as 0 when empty, the same as every other Int32 field in this row.
				if (!this.IsEnvIDNull()) {
					return ((System.Int32)(this[this._parent.EnvIDColumn]));
				}
				else {
					return ((System.Int32)(TypeDefaultValue.GetDefaultValue(typeof(System.Int32))));
				}
			}
			set {
				this[this._parent.EnvIDColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column EnvID is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsEnvIDNull() {
			return this.IsNull(this._parent.EnvIDColumn);
		}
		
		/// <summary>Sets Active property of the column EnvID to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetEnvIDNull() { 
			this[this._parent.EnvIDColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column AppPaid
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Boolean AppPaid
		{
			get {
				// A null flag reads as false, so "not paid" and "unknown" look the same here. Use
				// IsAppPaidNull to separate them.
				if (!this.IsAppPaidNull()) {
					return ((System.Boolean)(this[this._parent.AppPaidColumn]));
				}
				else {
					return ((System.Boolean)(TypeDefaultValue.GetDefaultValue(typeof(System.Boolean))));
				}
			}
			set {
				this[this._parent.AppPaidColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column AppPaid is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsAppPaidNull() {
			return this.IsNull(this._parent.AppPaidColumn);
		}
		
		/// <summary>Sets Active property of the column AppPaid to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetAppPaidNull() { 
			this[this._parent.AppPaidColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column AppShipped
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Boolean AppShipped
		{
			get {
				// As with AppPaid, a null shipped flag reads as false.
				if (!this.IsAppShippedNull()) {
					return ((System.Boolean)(this[this._parent.AppShippedColumn]));
				}
				else {
					return ((System.Boolean)(TypeDefaultValue.GetDefaultValue(typeof(System.Boolean))));
				}
			}
			set {
				this[this._parent.AppShippedColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column AppShipped is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsAppShippedNull() {
			return this.IsNull(this._parent.AppShippedColumn);
		}
		
		/// <summary>Sets Active property of the column AppShipped to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetAppShippedNull() { 
			this[this._parent.AppShippedColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column OrderNr
		///<seealso cref="DataSchematics"/>.</summary>
		public System.String OrderNr
		{
			get {
				if (!this.IsOrderNrNull()) {
					return ((System.String)(this[this._parent.OrderNrColumn]));
				}
				else {
					return ((System.String)(TypeDefaultValue.GetDefaultValue(typeof(System.String))));
				}
			}
			set {
				this[this._parent.OrderNrColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column OrderNr is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsOrderNrNull() {
			return this.IsNull(this._parent.OrderNrColumn);
		}
		
		/// <summary>Sets Active property of the column OrderNr to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetOrderNrNull() { 
			this[this._parent.OrderNrColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column SiteId
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Int32 SiteId
		{
			get {
				if (!this.IsSiteIdNull()) {
					return ((System.Int32)(this[this._parent.SiteIdColumn]));
				}
				else {
					return ((System.Int32)(TypeDefaultValue.GetDefaultValue(typeof(System.Int32))));
				}
			}
			set {
				this[this._parent.SiteIdColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column SiteId is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsSiteIdNull() {
			return this.IsNull(this._parent.SiteIdColumn);
		}
		
		/// <summary>Sets Active property of the column SiteId to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetSiteIdNull() { 
			this[this._parent.SiteIdColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column Approved
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Boolean Approved
		{
			get {
				// A null Approved reads as false. Code that must act only on an explicit false has
				// to check IsApprovedNull first.
				if (!this.IsApprovedNull()) {
					return ((System.Boolean)(this[this._parent.ApprovedColumn]));
				}
				else {
					return ((System.Boolean)(TypeDefaultValue.GetDefaultValue(typeof(System.Boolean))));
				}
			}
			set {
				this[this._parent.ApprovedColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column Approved is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsApprovedNull() {
			return this.IsNull(this._parent.ApprovedColumn);
		}
		
		/// <summary>Sets Active property of the column Approved to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetApprovedNull() { 
			this[this._parent.ApprovedColumn] = System.Convert.DBNull; 
		}
		
		/// <summary>Returns the value the Active property of the column MappingId
		///<seealso cref="DataSchematics"/>.</summary>
		public System.Int32 MappingId
		{
			get {
				// MappingId reads as 0 when empty. Check IsMappingIdNull before treating 0 as a
				// real mapping.
				if (!this.IsMappingIdNull()) {
					return ((System.Int32)(this[this._parent.MappingIdColumn]));
				}
				else {
					return ((System.Int32)(TypeDefaultValue.GetDefaultValue(typeof(System.Int32))));
				}
			}
			set {
				this[this._parent.MappingIdColumn] = value; 
			}
		}
		

		/// <summary>Returns true if the Active property of the column MappingId is NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public bool IsMappingIdNull() {
			return this.IsNull(this._parent.MappingIdColumn);
		}
		
		/// <summary>Sets Active property of the column MappingId to NULL
		///<seealso cref="DataSchematics"/>.</summary>
		public void SetMappingIdNull() { 
			this[this._parent.MappingIdColumn] = System.Convert.DBNull; 
		}
    }
}
