using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the orders table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetOrder : DataSet
	{
		public DataSetOrder()
		{
			DataSetName = "DataSetOrder";
			// The table must be registered before the orders property is read; if it is absent,
			// the name lookup returns null and the property returns null as well.
			Tables.Add(new ordersDataTable());
		}

		/// <summary>
		/// The table is looked up by name on every call, so this string must stay equal to the name
		/// passed to the base constructor of ordersDataTable.
		/// </summary>
		public ordersDataTable orders { get { return (ordersDataTable)Tables["orders"]; } }

		public class ordersDataTable : TypedDataTable
		{
			/// <summary>
			/// Hands the base class the table name, the row type and a factory that wraps each
			/// DataRowBuilder in an ordersRow, which gives rows of this table the typed accessors
			/// below.
			/// </summary>
			public ordersDataTable() : base("orders", typeof(ordersRow), b => new ordersRow(b))
			{
				// Column names here are repeated as string literals in the ordersRow accessors.
				// Renaming a column without changing its accessor makes that accessor throw
				// ArgumentException, and adding a name that is already present throws
				// DuplicateNameException.
				Columns.Add("AdjustmentAmount", typeof(decimal));
				Columns.Add("AmountPaid", typeof(decimal));
				Columns.Add("AmountSaved", typeof(decimal));
				Columns.Add("AppBuyerID", typeof(int));
				Columns.Add("AppModDate", typeof(DateTime));
				Columns.Add("AppNotes", typeof(string));
				Columns.Add("AppShippingCarrier", typeof(int));
				Columns.Add("AppShippingDate", typeof(DateTime));
				Columns.Add("AppShippingTrackingNumber", typeof(string));
				Columns.Add("BuyerUserID", typeof(string));
				Columns.Add("CreatedTime", typeof(DateTime));
				Columns.Add("CreatingUserRole", typeof(string));
				Columns.Add("CS_LastModifiedTime", typeof(DateTime));
				Columns.Add("CS_PaymentMethod", typeof(string));
				Columns.Add("CS_PaymentStatus", typeof(string));
				Columns.Add("CS_Status", typeof(string));
				Columns.Add("CurrencyCode", typeof(string));
				// DbOrderStatus is the only byte column. An int assigned through the row indexer
				// is converted if it lies in the range 0 to 255, but a value such as 300 cannot be
				// stored and throws ArgumentException.
				Columns.Add("DbOrderStatus", typeof(byte));
				Columns.Add("DbUserID", typeof(int));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("ErrorMessage", typeof(string));
				Columns.Add("ErrorType", typeof(string));
				Columns.Add("FinanceOfferID", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// If two orders are added before any save, they get -1 and -2, and the next row
				// added gets -3. The negative numbers keep new rows apart until the saved key is
				// written into ID.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("OrderID", typeof(string));
				Columns.Add("OrderStatus", typeof(string));
				// PaymentMethods holds a single int and TransactionIDs holds one string. Nothing
				// in this class splits or combines whatever is packed into either of them.
				Columns.Add("PaymentMethods", typeof(int));
				Columns.Add("SellerEmail", typeof(string));
				Columns.Add("ShippingAddressDBID", typeof(int));
				// No DataRelation or constraint is declared on this table, so nothing here checks
				// that the numbers in ShippingAddressDBID or ShippingDetailsDBID match an existing
				// row anywhere.
				Columns.Add("ShippingDetailsDBID", typeof(int));
				Columns.Add("SSS_ShippingInsuranceCost", typeof(decimal));
				Columns.Add("SSS_ShippingServiceAdditionalCost", typeof(decimal));
				Columns.Add("SSS_ShippingServiceCost", typeof(decimal));
				Columns.Add("SSS_ShippingService", typeof(string));
				Columns.Add("Subtotal", typeof(decimal));
				Columns.Add("Total", typeof(decimal));
				Columns.Add("TransactionIDs", typeof(string));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException for a row that is already in this table or that
			/// belongs to another table, so each ordersRow must come from this table and be added
			/// once.
			/// </summary>
			public void AddordersRow(ordersRow row) { Rows.Add(row); }
		}

		/// <summary>
		/// Each property casts the stored object straight to the column type. When the column holds
		/// DBNull, the cast throws InvalidCastException for strings, decimals, dates and numbers
		/// alike. Callers must therefore test the matching IsXNull before reading, and they clear a
		/// value with SetXNull rather than by assigning null.
		/// </summary>
		public class ordersRow : DataRow
		{
			/// <summary>
			/// Because this constructor is internal, code outside this assembly cannot create rows
			/// directly.
			/// </summary>
			internal ordersRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// The money columns (AdjustmentAmount, AmountPaid, AmountSaved, Subtotal, Total and
			/// the SSS_ costs) are decimal, so sums over them keep exact decimal digits. Nothing
			/// here checks that Total agrees with Subtotal plus the shipping costs.
			/// </summary>
			public decimal AdjustmentAmount { get { return (decimal)this["AdjustmentAmount"]; } set { this["AdjustmentAmount"] = value; } }
			public bool IsAdjustmentAmountNull() { return IsNull("AdjustmentAmount"); }
			public void SetAdjustmentAmountNull() { this["AdjustmentAmount"] = DBNull.Value; }
			public decimal AmountPaid { get { return (decimal)this["AmountPaid"]; } set { this["AmountPaid"] = value; } }
			public bool IsAmountPaidNull() { return IsNull("AmountPaid"); }
			public void SetAmountPaidNull() { this["AmountPaid"] = DBNull.Value; }
			public decimal AmountSaved { get { return (decimal)this["AmountSaved"]; } set { this["AmountSaved"] = value; } }
			public bool IsAmountSavedNull() { return IsNull("AmountSaved"); }
			public void SetAmountSavedNull() { this["AmountSaved"] = DBNull.Value; }
			public int AppBuyerID { get { return (int)this["AppBuyerID"]; } set { this["AppBuyerID"] = value; } }
			public bool IsAppBuyerIDNull() { return IsNull("AppBuyerID"); }
			public void SetAppBuyerIDNull() { this["AppBuyerID"] = DBNull.Value; }
			/// <summary>
			/// AppModDate, AppShippingDate, CreatedTime and CS_LastModifiedTime keep whatever
			/// DateTime they are given, with no time zone conversion and no ordering check.
			/// </summary>
			public DateTime AppModDate { get { return (DateTime)this["AppModDate"]; } set { this["AppModDate"] = value; } }
			public bool IsAppModDateNull() { return IsNull("AppModDate"); }
			public void SetAppModDateNull() { this["AppModDate"] = DBNull.Value; }
			public string AppNotes { get { return (string)this["AppNotes"]; } set { this["AppNotes"] = value; } }
			public bool IsAppNotesNull() { return IsNull("AppNotes"); }
			public void SetAppNotesNull() { this["AppNotes"] = DBNull.Value; }
			public int AppShippingCarrier { get { return (int)this["AppShippingCarrier"]; } set { this["AppShippingCarrier"] = value; } }
			public bool IsAppShippingCarrierNull() { return IsNull("AppShippingCarrier"); }
			public void SetAppShippingCarrierNull() { this["AppShippingCarrier"] = DBNull.Value; }
			public DateTime AppShippingDate { get { return (DateTime)this["AppShippingDate"]; } set { this["AppShippingDate"] = value; } }
			public bool IsAppShippingDateNull() { return IsNull("AppShippingDate"); }
			public void SetAppShippingDateNull() { this["AppShippingDate"] = DBNull.Value; }
			public string AppShippingTrackingNumber { get { return (string)this["AppShippingTrackingNumber"]; } set { this["AppShippingTrackingNumber"] = value; } }
			public bool IsAppShippingTrackingNumberNull() { return IsNull("AppShippingTrackingNumber"); }
			public void SetAppShippingTrackingNumberNull() { this["AppShippingTrackingNumber"] = DBNull.Value; }
			public string BuyerUserID { get { return (string)this["BuyerUserID"]; } set { this["BuyerUserID"] = value; } }
			public bool IsBuyerUserIDNull() { return IsNull("BuyerUserID"); }
			public void SetBuyerUserIDNull() { this["BuyerUserID"] = DBNull.Value; }
			public DateTime CreatedTime { get { return (DateTime)this["CreatedTime"]; } set { this["CreatedTime"] = value; } }
			public bool IsCreatedTimeNull() { return IsNull("CreatedTime"); }
			public void SetCreatedTimeNull() { this["CreatedTime"] = DBNull.Value; }
			public string CreatingUserRole { get { return (string)this["CreatingUserRole"]; } set { this["CreatingUserRole"] = value; } }
			public bool IsCreatingUserRoleNull() { return IsNull("CreatingUserRole"); }
			public void SetCreatingUserRoleNull() { this["CreatingUserRole"] = DBNull.Value; }
			public DateTime CS_LastModifiedTime { get { return (DateTime)this["CS_LastModifiedTime"]; } set { this["CS_LastModifiedTime"] = value; } }
			public bool IsCS_LastModifiedTimeNull() { return IsNull("CS_LastModifiedTime"); }
			public void SetCS_LastModifiedTimeNull() { this["CS_LastModifiedTime"] = DBNull.Value; }
			public string CS_PaymentMethod { get { return (string)this["CS_PaymentMethod"]; } set { this["CS_PaymentMethod"] = value; } }
			public bool IsCS_PaymentMethodNull() { return IsNull("CS_PaymentMethod"); }
			public void SetCS_PaymentMethodNull() { this["CS_PaymentMethod"] = DBNull.Value; }
			public string CS_PaymentStatus { get { return (string)this["CS_PaymentStatus"]; } set { this["CS_PaymentStatus"] = value; } }
			public bool IsCS_PaymentStatusNull() { return IsNull("CS_PaymentStatus"); }
			public void SetCS_PaymentStatusNull() { this["CS_PaymentStatus"] = DBNull.Value; }
			public string CS_Status { get { return (string)this["CS_Status"]; } set { this["CS_Status"] = value; } }
			public bool IsCS_StatusNull() { return IsNull("CS_Status"); }
			public void SetCS_StatusNull() { this["CS_Status"] = DBNull.Value; }
			public string CurrencyCode { get { return (string)this["CurrencyCode"]; } set { this["CurrencyCode"] = value; } }
			public bool IsCurrencyCodeNull() { return IsNull("CurrencyCode"); }
			public void SetCurrencyCodeNull() { this["CurrencyCode"] = DBNull.Value; }
			/// <summary>
			/// The getter unboxes exactly a byte. The column type guarantees that for any stored
			/// value, so only DBNull makes this getter throw.
			/// </summary>
			public byte DbOrderStatus { get { return (byte)this["DbOrderStatus"]; } set { this["DbOrderStatus"] = value; } }
			public bool IsDbOrderStatusNull() { return IsNull("DbOrderStatus"); }
			public void SetDbOrderStatusNull() { this["DbOrderStatus"] = DBNull.Value; }
			public int DbUserID { get { return (int)this["DbUserID"]; } set { this["DbUserID"] = value; } }
			public bool IsDbUserIDNull() { return IsNull("DbUserID"); }
			public void SetDbUserIDNull() { this["DbUserID"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public string ErrorMessage { get { return (string)this["ErrorMessage"]; } set { this["ErrorMessage"] = value; } }
			public bool IsErrorMessageNull() { return IsNull("ErrorMessage"); }
			public void SetErrorMessageNull() { this["ErrorMessage"] = DBNull.Value; }
			public string ErrorType { get { return (string)this["ErrorType"]; } set { this["ErrorType"] = value; } }
			public bool IsErrorTypeNull() { return IsNull("ErrorType"); }
			public void SetErrorTypeNull() { this["ErrorType"] = DBNull.Value; }
			public string FinanceOfferID { get { return (string)this["FinanceOfferID"]; } set { this["FinanceOfferID"] = value; } }
			public bool IsFinanceOfferIDNull() { return IsNull("FinanceOfferID"); }
			public void SetFinanceOfferIDNull() { this["FinanceOfferID"] = DBNull.Value; }
			/// <summary>
			/// SetIDNull removes the generated negative number, and reading ID afterwards throws
			/// until a new value is assigned.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public string OrderID { get { return (string)this["OrderID"]; } set { this["OrderID"] = value; } }
			public bool IsOrderIDNull() { return IsNull("OrderID"); }
			public void SetOrderIDNull() { this["OrderID"] = DBNull.Value; }
			public string OrderStatus { get { return (string)this["OrderStatus"]; } set { this["OrderStatus"] = value; } }
			public bool IsOrderStatusNull() { return IsNull("OrderStatus"); }
			public void SetOrderStatusNull() { this["OrderStatus"] = DBNull.Value; }
			public int PaymentMethods { get { return (int)this["PaymentMethods"]; } set { this["PaymentMethods"] = value; } }
			public bool IsPaymentMethodsNull() { return IsNull("PaymentMethods"); }
			public void SetPaymentMethodsNull() { this["PaymentMethods"] = DBNull.Value; }
			public string SellerEmail { get { return (string)this["SellerEmail"]; } set { this["SellerEmail"] = value; } }
			public bool IsSellerEmailNull() { return IsNull("SellerEmail"); }
			public void SetSellerEmailNull() { this["SellerEmail"] = DBNull.Value; }
			public int ShippingAddressDBID { get { return (int)this["ShippingAddressDBID"]; } set { this["ShippingAddressDBID"] = value; } }
			public bool IsShippingAddressDBIDNull() { return IsNull("ShippingAddressDBID"); }
			public void SetShippingAddressDBIDNull() { this["ShippingAddressDBID"] = DBNull.Value; }
			public int ShippingDetailsDBID { get { return (int)this["ShippingDetailsDBID"]; } set { this["ShippingDetailsDBID"] = value; } }
			public bool IsShippingDetailsDBIDNull() { return IsNull("ShippingDetailsDBID"); }
			public void SetShippingDetailsDBIDNull() { this["ShippingDetailsDBID"] = DBNull.Value; }
			/// <summary>
			/// SSS_ShippingInsuranceCost, SSS_ShippingServiceAdditionalCost and
			/// SSS_ShippingServiceCost are independent columns. Setting one of them leaves the
			/// others and Total untouched.
			/// </summary>
			public decimal SSS_ShippingInsuranceCost { get { return (decimal)this["SSS_ShippingInsuranceCost"]; } set { this["SSS_ShippingInsuranceCost"] = value; } }
			public bool IsSSS_ShippingInsuranceCostNull() { return IsNull("SSS_ShippingInsuranceCost"); }
			public void SetSSS_ShippingInsuranceCostNull() { this["SSS_ShippingInsuranceCost"] = DBNull.Value; }
			public decimal SSS_ShippingServiceAdditionalCost { get { return (decimal)this["SSS_ShippingServiceAdditionalCost"]; } set { this["SSS_ShippingServiceAdditionalCost"] = value; } }
			public bool IsSSS_ShippingServiceAdditionalCostNull() { return IsNull("SSS_ShippingServiceAdditionalCost"); }
			public void SetSSS_ShippingServiceAdditionalCostNull() { this["SSS_ShippingServiceAdditionalCost"] = DBNull.Value; }
			public decimal SSS_ShippingServiceCost { get { return (decimal)this["SSS_ShippingServiceCost"]; } set { this["SSS_ShippingServiceCost"] = value; } }
			public bool IsSSS_ShippingServiceCostNull() { return IsNull("SSS_ShippingServiceCost"); }
			public void SetSSS_ShippingServiceCostNull() { this["SSS_ShippingServiceCost"] = DBNull.Value; }
			public string SSS_ShippingService { get { return (string)this["SSS_ShippingService"]; } set { this["SSS_ShippingService"] = value; } }
			public bool IsSSS_ShippingServiceNull() { return IsNull("SSS_ShippingService"); }
			public void SetSSS_ShippingServiceNull() { this["SSS_ShippingService"] = DBNull.Value; }
			public decimal Subtotal { get { return (decimal)this["Subtotal"]; } set { this["Subtotal"] = value; } }
			public bool IsSubtotalNull() { return IsNull("Subtotal"); }
			public void SetSubtotalNull() { this["Subtotal"] = DBNull.Value; }
			public decimal Total { get { return (decimal)this["Total"]; } set { this["Total"] = value; } }
			public bool IsTotalNull() { return IsNull("Total"); }
			public void SetTotalNull() { this["Total"] = DBNull.Value; }
			/// <summary>
			/// TransactionIDs is stored as one string exactly as it is assigned; this class neither
			/// splits it nor checks its contents.
			/// </summary>
			public string TransactionIDs { get { return (string)this["TransactionIDs"]; } set { this["TransactionIDs"] = value; } }
			public bool IsTransactionIDsNull() { return IsNull("TransactionIDs"); }
			public void SetTransactionIDsNull() { this["TransactionIDs"] = DBNull.Value; }
		}
	}
}
