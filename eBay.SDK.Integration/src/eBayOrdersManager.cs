using System;
using System.Data;
using System.Data.OleDb;
using eBay.SDK;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using eBay.SDK.Util;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Orders Manager for EBay application.
	/// </summary>
	internal class EBayOrdersManager : IOrdersManager
	{
		#region Instance Fields
		/// <summary>
		///  Database Kit
		/// </summary>
		private DBKit mDBKit;
		/// <summary>
		///  EBay Session Object.
		/// </summary>
		private EBaySession mEBS;
		/// <summary>
		///  Current App User ID.
		/// </summary>
		private int mAppUserId;
		/// <summary>
		///  Current App Environment ID.
		/// </summary>
		private int mAppEnvId;
		#endregion
		/// <summary>
		///  SQL to add Order
		/// </summary>
		private static readonly string[] ORDERS_COLUMNS = new string[] {
			"OrderId", "OrderTime", "OrderRole", "OrderStatus", 
			"AllowPaymentEdit", "PaymentTerms", "SellerEmail", 
			"OrderCurrency", "AdjustmentAmount", "AmountSaved", "SubTotal",
			"TotalCost", "ShippingCost", "AmountPaid", 
			"AppCheckoutDetailsId", "AppCheckoutStatusId",
			"AppBuyerId", "BuyerUserId", "AppModDate", "AppNotes", 
			"AppShippingDate", "AppShippingCarrier", "AppShippingTrackingNumber", 
			"AppError"
		};

		/// <summary>
		/// Inserts write every shared column plus AppUserId and AppEnvId, which fixes the owner of
		/// a new order; SaveOrder appends those two values in the same order after the shared
		/// parameters.
		/// </summary>
		private static readonly string INSERT_ORDER
			= DBUtil.BuildInsertQuery( "Orders", DBUtil.AppendStrings( ORDERS_COLUMNS, new string[] { "AppUserId", "AppEnvId" } ));

		/// <summary>
		/// Updates set only the shared columns and key on AppId, so an order's owner and
		/// environment never change once it is inserted.
		/// </summary>
		private static readonly string UPDATE_ORDER
			= DBUtil.BuildUpdateQuery( "Orders", ORDERS_COLUMNS, new string[] { "AppId" } );

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dbk">DBKit Object</param>
		/// <param name="esn">EBay Session</param>
		internal EBayOrdersManager( DBKit dbk, EBaySession esn )
		{
			mDBKit = dbk;
			mEBS = esn;
			// User and environment are captured once here, so the lookups and counts filtered by
			// them stay tied to the session this manager was created with.
			mAppUserId = esn.AppUser.AppUserId;
			mAppEnvId = esn.Environment.AppEnvId;
		}
		#endregion

		#region Private methods
		/// <summary>
		///  Find Orders that have the specified sale in their map. 
		/// </summary>
		/// <param name="appSaleId">Sale ID in the Application</param>
		/// <returns>Collection of Application Orders IDs</returns>
		public IIntCollection FindOrdersBySale( int appSaleId )
		{
			IIntCollection ids = new IntCollection();

			OleDbConnection conn = null;
			IDataReader reader = null;

			try
			{
				// Each reader owns its own connection, which the finally block always closes, even
				// when the query or a read throws.
				conn = mDBKit.GetConnection();
				conn.Open();
				reader = mDBKit.RunSelect( conn, "SELECT AppOrderId FROM OrderSalesMapping WHERE AppSaleId=?", appSaleId );

				while ( reader.Read() )
				{
					int id = reader.GetInt32( 0 );
					ids.Add( id );
				}
				reader.Close();
				reader.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}

			return ids;
		}

		/// <summary>
		/// Find EBay Sales of given buyer that do not belong to any Order
		/// </summary>
		/// <param name="appBuyerId">Buyer ID in the application database</param>
		/// <returns>EBay Sale Collection</returns>
		public ISaleCollection FindOrphanSales( int appBuyerId )
		{
			// Sales still marked Incomplete at checkout are never counted as orphans, so
			// GenerateOrders never groups them into an order.
			ISaleCollection saleCollection = mEBS.LoadSalesOfBuyer( appBuyerId );
			ISaleCollection orphanCollection = new SaleCollection();

			foreach ( ISale sl in saleCollection )
			{
				if ( sl.Checkout.Status.StatusIs == CheckoutStatus.Incomplete )
					continue;

				ISaleAppData apd = (ISaleAppData)sl.AppData;
				// A sale is an orphan only when no mapping row links it to any order; each sale
				// costs one query here.
				IIntCollection orders = FindOrdersBySale( apd.AppSaleId );

				if ( orders.Count == 0 )
				{
					orphanCollection.Add( sl );
				}
			}
			return orphanCollection;
		}

		/// <summary>
		/// Set status for multiple orders.
		/// </summary>
		/// <param name="appOrderIds">Collection of Order-IDs in the Application.</param>
		/// <param name="status">Status</param>
		public void SetOrderStatus( IIntCollection appOrderIds, OrderStatusEnum status )
		{
			if ( appOrderIds.Count > 0 )
			{
				// The ids are joined straight into the IN list rather than bound as parameters, so
				// only the status value is a parameter. An empty collection skips the update,
				// because "IN ()" is not valid SQL.
				string sqlSetOrderStatus = "UPDATE Orders SET OrderStatus=? WHERE AppId IN ("
					+ EBaySession.IntArrayToQueryString( appOrderIds ) + ")";

				mDBKit.RunUpdate( sqlSetOrderStatus, (int)status );
			}
		}

		/// <summary>
		/// Delete Order
		/// </summary>
		/// <param name="appOrderId">Order ID in the application database</param>
		public void DeleteOrder( int appOrderId )
		{
			// The order is loaded without its sales because only the checkout ids are needed. If
			// no row has this id, LoadOrder returns null and the next line throws.
			IOrder order = LoadOrder( appOrderId, false );

			mEBS.CheckoutDetailsManager.DeleteCheckoutDetails( order.Checkout.Details.AppId );
			mEBS.CheckoutStatusManager.DeleteCheckoutStatus( order.Checkout.Status.AppId );

			// Checkout rows and the mapping go first and the order row goes last, so an order row
			// is never left pointing at checkout rows that were deleted.
			DeleteOrderSalesMap( appOrderId );

			mDBKit.RunUpdate( "DELETE FROM Orders WHERE AppId=?", appOrderId );
		}
        #endregion

        #region Order-Sales Mapping

        /// <summary>
        /// Load Order-Sales map
        /// </summary>
        /// <param name="appOrderId">Order ID in the application database</param>
        /// <returns>Collection of Sale IDs in the application database</returns>
        private IIntCollection LoadOrderSalesMap( int appOrderId )
		{
			IIntCollection ids = new IntCollection();

			OleDbConnection conn = null;
			IDataReader reader = null;

			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();
				// Sale ids come back in whatever order the database returns them; no sort is
				// applied.
				reader = mDBKit.RunSelect( conn, "SELECT AppSaleId FROM OrderSalesMapping WHERE AppOrderId=?", appOrderId );

				while ( reader.Read() )
				{
					int id = reader.GetInt32( 0 );
					ids.Add( id );
				}
				reader.Close();
				reader.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}

			return ids;
		}

		/// <summary>
		/// SQL to delete sales belonging to the order
		/// </summary>
		private const string DELETE_ORDER_SALES_MAP = "DELETE FROM OrderSalesMapping WHERE AppOrderId=?";

		/// <summary>
		/// Delete Order-Sales mapping
		/// </summary>
		/// <param name="appOrderId">Order ID in the application database</param>
		private void DeleteOrderSalesMap( int appOrderId )
		{
			mDBKit.RunUpdate( DELETE_ORDER_SALES_MAP, appOrderId );
		}

		/// <summary>
		/// Save Order-Sales map in the database
		/// </summary>
		/// <param name="order"></param>
		private void SaveOrderSalesMap( IOrder order )
		{
			OleDbConnection conn = null;

			IOrderAppData oad = (IOrderAppData)order.AppData;
			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();
				// The old mapping is cleared before the current sales are written again, so sales
				// removed from the order lose their link and a repeated save leaves no duplicate
				// rows.
				mDBKit.RunUpdate( conn, DELETE_ORDER_SALES_MAP, oad.AppOrderId );

				foreach ( ISale sl in order.Sales )
				{
					ISaleAppData slad = (ISaleAppData)sl.AppData;
                    
					// Each sale must already carry its AppSaleId; the order id comes from
					// SaveOrder, which sets it before calling this method.
					mDBKit.RunUpdate( conn, "INSERT INTO OrderSalesMapping (AppSaleId, AppOrderId)            VALUES (?, ?)", slad.AppSaleId, oad.AppOrderId );
				}
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
		}
		#endregion

		#region Order Handling

		/// <summary>
		/// Extract Order from the DataRow.
		/// </summary>
		/// <param name="row">DataRow read from the database</param>
		/// <param name="loadSales">Whether to load Sales belongs to the order or not.</param>
		/// <returns>Order</returns>
		private IOrder ExtractOrder( DataRow row, bool loadSales )
		{
			IOrder order = new Order();
			order.OrderId = (string)row["OrderId"];
			// OrderTime and AppShippingDate go through DB_DateTime, but AppModDate is cast
			// directly, so that column must hold a non-null date.
			order.OrderTime = Util.DBUtil.DB_DateTime( row["OrderTime"] );
			order.OrderRole = (OrderRoles)row["OrderRole"];
			order.Status = (OrderStatusEnum)row["OrderStatus"];
			order.AllowPaymentEdit = Util.DBUtil.DB_Bool( row["AllowPaymentEdit"] );
			order.Currency = (CurrencyEnum)row["OrderCurrency"];
			order.PaymentTerms = new eBay.SDK.Model.Item.PaymentTerms();
			// PaymentTerms is stored as XML text and cast directly, so the column must not be
			// null. SaveOrder writes an empty string when the order has no terms.
			string pt = (string)row["PaymentTerms"];
			PaymentTermsSerializer pts = new PaymentTermsSerializer( order.PaymentTerms );
			pts.FromXml( pt );
			order.SellerEmail = (string)row["SellerEmail"];
			order.AdjustmentAmount = (decimal)row["AdjustmentAmount"];
			order.AmountSaved = (decimal)row["AmountSaved"];
			order.SubTotal = (decimal)row["SubTotal"];
			order.Total = (decimal)row["TotalCost"];
			order.ShippingCost = (decimal)row["ShippingCost"];
			order.AmountPaid = (decimal)row["AmountPaid"];
			IOrderAppData oad = new OrderAppData();

			order.AppData = oad;
			// AppId is the database identity of the order; SaveOrder takes 0 to mean the order has
			// not been inserted yet.
			oad.AppOrderId = (int)row["AppId"];
			oad.AppBuyerId = (int)row["AppBuyerId"];
			oad.BuyerUserId = (string)row["BuyerUserId"];
			oad.AppModDate = (DateTime)row["AppModDate"];
			oad.AppNotes = (string)row["AppNotes"];
			oad.AppShippingDate = Util.DBUtil.DB_DateTime( row["AppShippingDate"] );
			oad.AppShippingCarrier = (int)row["AppShippingCarrier"];
			oad.AppShippingTrackingNumber = (string)row["AppShippingTrackingNumber"];
			oad.AppError = Util.DBUtil.DB_String( row["AppError"] );

			order.Checkout = new CheckoutData();

			int appCheckoutDetailsId = (int)row["AppCheckoutDetailsId"];
			order.Checkout.Details = mEBS.CheckoutDetailsManager.LoadCheckoutDetails( appCheckoutDetailsId );

			int appCheckoutStatusId = (int)row["AppCheckoutStatusId"];
			order.Checkout.Status = mEBS.CheckoutStatusManager.LoadCheckoutStatus( appCheckoutStatusId );

			order.Sales = new SaleCollection();

			IIntCollection saleIds = LoadOrderSalesMap( oad.AppOrderId );

			foreach ( int aid in saleIds )
			{
				ISale sale = null;
				// Without loadSales each sale is a stub that holds only its AppSaleId. That is
				// enough for SaveOrderSalesMap to write the mapping again, but no other sale
				// fields are filled.
				if ( loadSales )
				{
					sale = mEBS.LoadSale( aid );
				}
				else
				{
					sale = new Sale();
					ISaleAppData sad = new SaleAppData();
					sale.AppData = sad;
					sad.AppSaleId = aid;
				}
				order.Sales.Add( sale );
			}
			return order;
		}

		/// <summary>
		/// Load Order by Application Order ID
		/// </summary>
		/// <param name="appOrderId">Order ID in the application database</param>
		/// <param name="loadSales">Whether to load Sales belongs to the order or not.</param>
		/// <returns>IOrder Object</returns>
		public IOrder LoadOrder( int appOrderId, bool loadSales )
		{
			IOrder order = null;

			DataSet ds = mDBKit.LoadIntoDataSet( "Orders", "SELECT * FROM Orders WHERE AppId=?", appOrderId );

			// Returns null when no row matches; only the first row is used.
			if ( ds.Tables["Orders"].Rows.Count != 0 )
			{
				DataRow row = ds.Tables["Orders"].Rows[0];
				order = ExtractOrder( row, loadSales );
			}
			return order;
		}

		/// <summary>
		/// Load Order by eBay ID
		/// </summary>
		/// <param name="orderId">eBay Order ID</param>
		/// <param name="loadSales">Whether to load Sales belongs to the order or not.</param>
		/// <returns>IOrder Object</returns>
		public IOrder LoadOrderByEBayId( string orderId, bool loadSales )
		{
			IOrder order = null;

			// The eBay order id is looked up only within the current user and environment, so the
			// same id under another account does not match.
			DataSet ds = mDBKit.LoadIntoDataSet( "Orders", "SELECT * FROM Orders WHERE OrderId=? AND AppUserId=? AND AppEnvId=?", orderId, mAppUserId, mAppEnvId );

			if ( ds.Tables["Orders"].Rows.Count != 0 )
			{
				DataRow row = ds.Tables["Orders"].Rows[0];
				order = ExtractOrder( row, loadSales );
			}
			return order;
		}

		/// <summary>
		/// Load Orders by Status
		/// </summary>
		/// <param name="orderStatus">OrderStatus object</param>
		/// <param name="loadSales">Whether to load Sales belongs to the order or not.</param>
		/// <returns>Collection of Orders</returns>
		public IOrderCollection LoadOrdersByStatus( OrderStatusEnum orderStatus, bool loadSales )
		{
			IOrderCollection orders = new OrderCollection();

			DataSet ds = mDBKit.LoadIntoDataSet( "Orders", "SELECT * FROM Orders WHERE OrderStatus=? AND AppUserId=? AND AppEnvId=?", (int)orderStatus, mAppUserId, mAppEnvId );

			foreach ( DataRow row in ds.Tables["Orders"].Rows )
			{
				IOrder order = ExtractOrder( row, loadSales );
				orders.Add( order );
			}
			return orders;
		}

		/// <summary>
		/// Save Order in the database
		/// </summary>
		/// <param name="order">IOrder Object</param>
		/// <returns>Order ID in the database</returns>
		public int SaveOrder( IOrder order )
		{
			IOrderAppData oad = order.AppData as IOrderAppData;
			// The cast is checked here, before anything is saved, so a wrong AppData type throws
			// without writing the checkout rows.
			if ( oad == null )
            {
				throw new SdkException( "Order.AppData must has the type of IOrderAppData." );
		    }

			string pt = "";
			if ( order.PaymentTerms != null ) 
			{
				PaymentTermsSerializer pts = new PaymentTermsSerializer( order.PaymentTerms );
				pt = pts.ToXml();
			}

			// Save checkout info first
			mEBS.CheckoutDetailsManager.SaveCheckoutDetails( order.Checkout.Details );
			mEBS.CheckoutStatusManager.SaveCheckoutStatus( order.Checkout.Status );

			// The values follow ORDERS_COLUMNS one for one; a column added there needs a parameter
			// added at the same position here. AppModDate is always stamped with the current local
			// time.
			object[] commonParams = DBUtil.MakeParams(
				order.OrderId, EBaySession.DateValue( order.OrderTime ),
				(int)order.OrderRole, (int)order.Status,
				DBUtil.BoolToInt( order.AllowPaymentEdit ),
				pt, order.SellerEmail, (int)order.Currency, order.AdjustmentAmount,
				order.AmountSaved, order.SubTotal, order.Total,
				order.ShippingCost, order.AmountPaid,
				order.Checkout.Details.AppId, order.Checkout.Status.AppId,
				oad.AppBuyerId, oad.BuyerUserId, new DBParam( OleDbType.Date, DateTime.Now ), 
				oad.AppNotes, new DBParam( OleDbType.Date, oad.AppShippingDate ),
				oad.AppShippingCarrier, oad.AppShippingTrackingNumber, oad.AppError
			);

			// An AppOrderId of 0 means a new order: the identity value is written back to AppData
			// before the mapping is saved, because the mapping needs it.
			if ( oad.AppOrderId == 0 )
			{
				object [] args = DBUtil.AppendParams( commonParams, mAppUserId, mAppEnvId );
				oad.AppOrderId = mDBKit.RunInsertIntoIdentity( INSERT_ORDER, args );
			}
			else
			{
				object [] args = DBUtil.AppendParams( commonParams, oad.AppOrderId );
				mDBKit.RunUpdate( UPDATE_ORDER, args );
			}
			SaveOrderSalesMap( order );

			return oad.AppOrderId;
		}

		/// <summary>
		/// Find out orders count depending on the order status.
		/// </summary>
		/// <returns>Orders count</returns>
		public int GetOrdersCount( OrderStatusEnum status )
		{
			int count = 0;

			OleDbConnection conn = null;
			IDataReader reader = null;

			try
			{
				conn = mDBKit.GetConnection();
				conn.Open();
				reader = mDBKit.RunSelect( conn, "SELECT COUNT(*) FROM Orders WHERE OrderStatus=? AND AppUserId=? AND AppEnvId=?", (int)status, mAppUserId, mAppEnvId );

				// COUNT(*) always returns exactly one row, so a single Read is enough and the
				// result is 0 when nothing matches.
				reader.Read();
				count = reader.GetInt32( 0 );

				reader.Close();
				reader.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}

			return count;
		}

		/// <summary>
		/// Sum the amount of all sales.
		/// </summary>
		/// <param name="sales">Sale Collection</param>
		/// <returns>Total Amount</returns>
		private static Decimal GetSumOfSales( ISaleCollection sales )
		{
			decimal amount = 0;

			foreach( ISale sale in sales )
			{
				// Only Price is added up, with no quantity or shipping. For sale prices 5.00 and
				// 7.50 the total is 12.50.
				amount += sale.Price;
			}
			return amount;
		}

		/// <summary>
		/// Generate Orders for all Buyers depending on Sold ItemEx. 
		/// </summary>
		public IOrderCollection GenerateOrders()
		{
			IOrderCollection result = new OrderCollection();

			IUserCollection buyers = mEBS.LoadBuyers();

			foreach ( IUser buyer in buyers )
			{
				IBuyerAppData bad = (IBuyerAppData)buyer.AppData;

				ISaleCollection sales = FindOrphanSales( bad.AppBuyerId );

				// Orders are made only when a buyer has at least two orphan sales; a single sale
				// stays unassigned.
				if (sales.Count >= 2)
				{
					IOrder order = new Order();
					IOrderAppData oad = new OrderAppData();
					order.AppData = oad;
					order.Checkout = new CheckoutData();
					order.Checkout.Details = new CheckoutDetailsData();
					order.Checkout.Status = new CheckoutStatusData();
					order.Checkout.Status.StatusIs = CheckoutStatus.BuyerHasCompleted;
                    
					order.Sales = sales;
					// Every generated order is fixed to USD and NotConfirmed, and its checkout is
					// marked BuyerHasCompleted, no matter what the sales hold.
					order.Currency = CurrencyEnum.USD;
					order.OrderRole = OrderRoles.Buyer;
					order.Status = OrderStatusEnum.NotConfirmed;
                    
					order.Total = GetSumOfSales( order.Sales );

					oad.AppBuyerId = bad.AppBuyerId;
					oad.BuyerUserId = buyer.UserId;
					// Each order is saved as soon as it is built, so an exception thrown for a
					// later buyer leaves the earlier orders already stored.
					SaveOrder( order );
					result.Add( order );
				}
			}
			return result;
		}
		#endregion
    }
}
