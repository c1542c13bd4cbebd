namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Typed datarow for the typed view 'VwTransactions'.<br/><br/></summary>
	public class VwTransactionsRow : System.Data.DataRow
	{
		private VwTransactionsTypedView _parent;

		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwTransactionsRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) 
		{
			// The cast requires the owning table to be a VwTransactionsTypedView and fails with
			// InvalidCastException otherwise. Caching it here saves every accessor from repeating
			// the cast.
			_parent = ((VwTransactionsTypedView)(this.Table));
		}
		
		/// <summary>Represents the property which maps onto view field 'ID'. </summary>
		public System.Int32 ID
		{
		    get 
		    { 
				// The null test must run before the unboxing cast, because casting DBNull to Int32
				// throws InvalidCastException. A NULL field therefore reads as the type default
				// and cannot be told apart from a stored default, so call IsIDNull when that
				// difference matters.
				if(IsIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					// Unboxing needs the stored object to be exactly Int32. A column holding
					// another numeric type, such as Int64, would throw here even though the value
					// fits.
					return (System.Int32)this[_parent.IDColumn];
				}
		    }
		    // Writes go through the DataRow indexer, so the column's type and constraints are
		    // checked there and not in this class.
		    set { this[_parent.IDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'ID' is NULL, false otherwise.</summary>
		public bool IsIDNull()
		{
			return IsNull(_parent.IDColumn);
		}
		
		/// <summary>Sets the value of field 'ID' to NULL.</summary>
		public void SetIDNull()
		{
			// Convert.DBNull is DBNull.Value, the marker that IsNull tests for. After this call
			// the getter returns the type default and no longer the last value set.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'DbItemID'. </summary>
		public System.Int32 DbItemID
		{
		    get 
		    { 
				if(IsDbItemIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.DbItemIDColumn];
				}
		    }
		    set { this[_parent.DbItemIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'DbItemID' is NULL, false otherwise.</summary>
		public bool IsDbItemIDNull()
		{
			return IsNull(_parent.DbItemIDColumn);
		}
		
		/// <summary>Sets the value of field 'DbItemID' to NULL.</summary>
		public void SetDbItemIDNull()
		{
			this[_parent.DbItemIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'TransactionID'. </summary>
		public System.String TransactionID
		{
		    get 
		    { 
				// For string fields the fallback comes from TypeDefaultValue rather than being
				// null. Callers must not treat the returned value as proof that the field was
				// filled in.
				if(IsTransactionIDNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.TransactionIDColumn];
				}
		    }
		    set { this[_parent.TransactionIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'TransactionID' is NULL, false otherwise.</summary>
		public bool IsTransactionIDNull()
		{
			return IsNull(_parent.TransactionIDColumn);
		}
		
		/// <summary>Sets the value of field 'TransactionID' to NULL.</summary>
		public void SetTransactionIDNull()
		{
			this[_parent.TransactionIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'ItemID'. </summary>
		public System.String ItemID
		{
		    get 
		    { 
				if(IsItemIDNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ItemIDColumn];
				}
		    }
		    set { this[_parent.ItemIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'ItemID' is NULL, false otherwise.</summary>
		public bool IsItemIDNull()
		{
			return IsNull(_parent.ItemIDColumn);
		}
		
		/// <summary>Sets the value of field 'ItemID' to NULL.</summary>
		public void SetItemIDNull()
		{
			this[_parent.ItemIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'ItemTitle'. </summary>
		public System.String ItemTitle
		{
		    get 
		    { 
				if(IsItemTitleNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ItemTitleColumn];
				}
		    }
		    set { this[_parent.ItemTitleColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'ItemTitle' is NULL, false otherwise.</summary>
		public bool IsItemTitleNull()
		{
			return IsNull(_parent.ItemTitleColumn);
		}
		
		/// <summary>Sets the value of field 'ItemTitle' to NULL.</summary>
		public void SetItemTitleNull()
		{
			this[_parent.ItemTitleColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'QuantityPurchased'. </summary>
		public System.Int32 QuantityPurchased
		{
		    get 
		    { 
				if(IsQuantityPurchasedNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.QuantityPurchasedColumn];
				}
		    }
		    set { this[_parent.QuantityPurchasedColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'QuantityPurchased' is NULL, false otherwise.</summary>
		public bool IsQuantityPurchasedNull()
		{
			return IsNull(_parent.QuantityPurchasedColumn);
		}
		
		/// <summary>Sets the value of field 'QuantityPurchased' to NULL.</summary>
		public void SetQuantityPurchasedNull()
		{
			this[_parent.QuantityPurchasedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'UserID'. </summary>
		public System.String UserID
		{
		    get 
		    { 
				if(IsUserIDNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.UserIDColumn];
				}
		    }
		    set { this[_parent.UserIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'UserID' is NULL, false otherwise.</summary>
		public bool IsUserIDNull()
		{
			return IsNull(_parent.UserIDColumn);
		}
		
		/// <summary>Sets the value of field 'UserID' to NULL.</summary>
		public void SetUserIDNull()
		{
			this[_parent.UserIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'AmountPaid'. </summary>
		public System.Decimal AmountPaid
		{
		    get 
		    { 
				if(IsAmountPaidNull())
				{
					// Money fields are unboxed as Decimal, so the column must hold Decimal
					// exactly. A Double in this column throws here even when it is a whole number.
					return (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.AmountPaidColumn];
				}
		    }
		    set { this[_parent.AmountPaidColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'AmountPaid' is NULL, false otherwise.</summary>
		public bool IsAmountPaidNull()
		{
			return IsNull(_parent.AmountPaidColumn);
		}
		
		/// <summary>Sets the value of field 'AmountPaid' to NULL.</summary>
		public void SetAmountPaidNull()
		{
			this[_parent.AmountPaidColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'AdjustAmount'. </summary>
		public System.Decimal AdjustAmount
		{
		    get 
		    { 
				if(IsAdjustAmountNull())
				{
					return (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.AdjustAmountColumn];
				}
		    }
		    set { this[_parent.AdjustAmountColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'AdjustAmount' is NULL, false otherwise.</summary>
		public bool IsAdjustAmountNull()
		{
			return IsNull(_parent.AdjustAmountColumn);
		}
		
		/// <summary>Sets the value of field 'AdjustAmount' to NULL.</summary>
		public void SetAdjustAmountNull()
		{
			this[_parent.AdjustAmountColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Currency'. </summary>
		public System.String Currency
		{
		    get 
		    { 
				if(IsCurrencyNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.CurrencyColumn];
				}
		    }
		    set { this[_parent.CurrencyColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Currency' is NULL, false otherwise.</summary>
		public bool IsCurrencyNull()
		{
			return IsNull(_parent.CurrencyColumn);
		}
		
		/// <summary>Sets the value of field 'Currency' to NULL.</summary>
		public void SetCurrencyNull()
		{
			this[_parent.CurrencyColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'CreatedDate'. </summary>
		public System.DateTime CreatedDate
		{
		    get 
		    { 
				if(IsCreatedDateNull())
				{
					// A NULL CreatedDate reads as the DateTime type default. Sorting or filtering
					// by this property places rows with no date among the default-dated ones, so
					// check IsCreatedDateNull first.
					return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.CreatedDateColumn];
				}
		    }
		    set { this[_parent.CreatedDateColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'CreatedDate' is NULL, false otherwise.</summary>
		public bool IsCreatedDateNull()
		{
			return IsNull(_parent.CreatedDateColumn);
		}
		
		/// <summary>Sets the value of field 'CreatedDate' to NULL.</summary>
		public void SetCreatedDateNull()
		{
			this[_parent.CreatedDateColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'DbUserID'. </summary>
		public System.Int32 DbUserID
		{
		    get 
		    { 
				if(IsDbUserIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.DbUserIDColumn];
				}
		    }
		    set { this[_parent.DbUserIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'DbUserID' is NULL, false otherwise.</summary>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		
		/// <summary>Sets the value of field 'DbUserID' to NULL.</summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'EnvironmentID'. </summary>
		public System.Int32 EnvironmentID
		{
		    get 
		    { 
				if(IsEnvironmentIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.EnvironmentIDColumn];
				}
		    }
		    set { this[_parent.EnvironmentIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'EnvironmentID' is NULL, false otherwise.</summary>
		public bool IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		
		/// <summary>Sets the value of field 'EnvironmentID' to NULL.</summary>
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'SiteID'. </summary>
		public System.Int32 SiteID
		{
		    get 
		    { 
				if(IsSiteIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.SiteIDColumn];
				}
		    }
		    set { this[_parent.SiteIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'SiteID' is NULL, false otherwise.</summary>
		public bool IsSiteIDNull()
		{
			return IsNull(_parent.SiteIDColumn);
		}
		
		/// <summary>Sets the value of field 'SiteID' to NULL.</summary>
		public void SetSiteIDNull()
		{
			this[_parent.SiteIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'TransactionPrice'. </summary>
		public System.Decimal TransactionPrice
		{
		    get 
		    { 
				if(IsTransactionPriceNull())
				{
					return (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.TransactionPriceColumn];
				}
		    }
		    set { this[_parent.TransactionPriceColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'TransactionPrice' is NULL, false otherwise.</summary>
		public bool IsTransactionPriceNull()
		{
			return IsNull(_parent.TransactionPriceColumn);
		}
		
		/// <summary>Sets the value of field 'TransactionPrice' to NULL.</summary>
		public void SetTransactionPriceNull()
		{
			this[_parent.TransactionPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'OrderDbID'. </summary>
		public System.Int32 OrderDbID
		{
		    get 
		    { 
				if(IsOrderDbIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.OrderDbIDColumn];
				}
		    }
		    set { this[_parent.OrderDbIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'OrderDbID' is NULL, false otherwise.</summary>
		public bool IsOrderDbIDNull()
		{
			return IsNull(_parent.OrderDbIDColumn);
		}
		
		/// <summary>Sets the value of field 'OrderDbID' to NULL.</summary>
		public void SetOrderDbIDNull()
		{
			this[_parent.OrderDbIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Email'. </summary>
		public System.String Email
		{
		    get 
		    { 
				if(IsEmailNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.EmailColumn];
				}
		    }
		    set { this[_parent.EmailColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Email' is NULL, false otherwise.</summary>
		public bool IsEmailNull()
		{
			return IsNull(_parent.EmailColumn);
		}
		
		/// <summary>Sets the value of field 'Email' to NULL.</summary>
		public void SetEmailNull()
		{
			this[_parent.EmailColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Name'. </summary>
		public System.String Name
		{
		    get 
		    { 
				if(IsNameNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.NameColumn];
				}
		    }
		    set { this[_parent.NameColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Name' is NULL, false otherwise.</summary>
		public bool IsNameNull()
		{
			return IsNull(_parent.NameColumn);
		}
		
		/// <summary>Sets the value of field 'Name' to NULL.</summary>
		public void SetNameNull()
		{
			this[_parent.NameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Fee'. </summary>
		public System.Decimal Fee
		{
		    get 
		    { 
				if(IsFeeNull())
				{
					return (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.FeeColumn];
				}
		    }
		    set { this[_parent.FeeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Fee' is NULL, false otherwise.</summary>
		public bool IsFeeNull()
		{
			return IsNull(_parent.FeeColumn);
		}
		
		/// <summary>Sets the value of field 'Fee' to NULL.</summary>
		public void SetFeeNull()
		{
			this[_parent.FeeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'ListingFee'. </summary>
		public System.Decimal ListingFee
		{
		    get 
		    { 
				if(IsListingFeeNull())
				{
					return (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.ListingFeeColumn];
				}
		    }
		    set { this[_parent.ListingFeeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'ListingFee' is NULL, false otherwise.</summary>
		public bool IsListingFeeNull()
		{
			return IsNull(_parent.ListingFeeColumn);
		}
		
		/// <summary>Sets the value of field 'ListingFee' to NULL.</summary>
		public void SetListingFeeNull()
		{
			this[_parent.ListingFeeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'CostPrice'. </summary>
		public System.Decimal CostPrice
		{
		    get 
		    { 
				if(IsCostPriceNull())
				{
					return (System.Decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.CostPriceColumn];
				}
		    }
		    set { this[_parent.CostPriceColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'CostPrice' is NULL, false otherwise.</summary>
		public bool IsCostPriceNull()
		{
			return IsNull(_parent.CostPriceColumn);
		}
		
		/// <summary>Sets the value of field 'CostPrice' to NULL.</summary>
		public void SetCostPriceNull()
		{
			this[_parent.CostPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'FeedbackLeft'. </summary>
		public System.Int32 FeedbackLeft
		{
		    get 
		    { 
				if(IsFeedbackLeftNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.FeedbackLeftColumn];
				}
		    }
		    set { this[_parent.FeedbackLeftColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'FeedbackLeft' is NULL, false otherwise.</summary>
		public bool IsFeedbackLeftNull()
		{
			return IsNull(_parent.FeedbackLeftColumn);
		}
		
		/// <summary>Sets the value of field 'FeedbackLeft' to NULL.</summary>
		public void SetFeedbackLeftNull()
		{
			this[_parent.FeedbackLeftColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'FeedbackReceived'. </summary>
		public System.Int32 FeedbackReceived
		{
		    get 
		    { 
				if(IsFeedbackReceivedNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.FeedbackReceivedColumn];
				}
		    }
		    set { this[_parent.FeedbackReceivedColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'FeedbackReceived' is NULL, false otherwise.</summary>
		public bool IsFeedbackReceivedNull()
		{
			return IsNull(_parent.FeedbackReceivedColumn);
		}
		
		/// <summary>Sets the value of field 'FeedbackReceived' to NULL.</summary>
		public void SetFeedbackReceivedNull()
		{
			this[_parent.FeedbackReceivedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'SourceType'. </summary>
		public System.Int32 SourceType
		{
		    get 
		    { 
				if(IsSourceTypeNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.SourceTypeColumn];
				}
		    }
		    set { this[_parent.SourceTypeColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'SourceType' is NULL, false otherwise.</summary>
		public bool IsSourceTypeNull()
		{
			return IsNull(_parent.SourceTypeColumn);
		}
		
		/// <summary>Sets the value of field 'SourceType' to NULL.</summary>
		public void SetSourceTypeNull()
		{
			this[_parent.SourceTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Archived'. </summary>
		public System.Boolean Archived
		{
		    get 
		    { 
				if(IsArchivedNull())
				{
					// A NULL Archived reads as the Boolean default. Code that needs to separate
					// "not archived" from "unknown" must call IsArchivedNull before reading the
					// value.
					return (System.Boolean)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.ArchivedColumn];
				}
		    }
		    set { this[_parent.ArchivedColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Archived' is NULL, false otherwise.</summary>
		public bool IsArchivedNull()
		{
			return IsNull(_parent.ArchivedColumn);
		}
		
		/// <summary>Sets the value of field 'Archived' to NULL.</summary>
		public void SetArchivedNull()
		{
			this[_parent.ArchivedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'StockItemDBID'. </summary>
		public System.Int32 StockItemDBID
		{
		    get 
		    { 
				if(IsStockItemDBIDNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.StockItemDBIDColumn];
				}
		    }
		    set { this[_parent.StockItemDBIDColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'StockItemDBID' is NULL, false otherwise.</summary>
		public bool IsStockItemDBIDNull()
		{
			return IsNull(_parent.StockItemDBIDColumn);
		}
		
		/// <summary>Sets the value of field 'StockItemDBID' to NULL.</summary>
		public void SetStockItemDBIDNull()
		{
			this[_parent.StockItemDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'VatPercent'. </summary>
		public System.Double VatPercent
		{
		    get 
		    { 
				if(IsVatPercentNull())
				{
					// VatPercent is a Double while the amounts are Decimal. Mixing them in
					// arithmetic needs an explicit conversion, and binary rounding applies. For
					// example, 0.1 + 0.2 as Double is not exactly 0.3.
					return (System.Double)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
				else
				{
					// The stored object must be a boxed Double. A Single or Decimal column value
					// would throw on this unboxing cast.
					return (System.Double)this[_parent.VatPercentColumn];
				}
		    }
		    set { this[_parent.VatPercentColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'VatPercent' is NULL, false otherwise.</summary>
		public bool IsVatPercentNull()
		{
			return IsNull(_parent.VatPercentColumn);
		}
		
		/// <summary>Sets the value of field 'VatPercent' to NULL.</summary>
		public void SetVatPercentNull()
		{
			this[_parent.VatPercentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Variant'. </summary>
		public System.String Variant
		{
		    get 
		    { 
				if(IsVariantNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.VariantColumn];
				}
		    }
		    set { this[_parent.VariantColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Variant' is NULL, false otherwise.</summary>
		public bool IsVariantNull()
		{
			return IsNull(_parent.VariantColumn);
		}
		
		/// <summary>Sets the value of field 'Variant' to NULL.</summary>
		public void SetVariantNull()
		{
			this[_parent.VariantColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the property which maps onto view field 'Sku'. </summary>
		public System.String Sku
		{
		    get 
		    { 
				if(IsSkuNull())
				{
					return (System.String)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SkuColumn];
				}
		    }
		    set { this[_parent.SkuColumn] = value; }
		}
		
		/// <summary>Returns true if the value in field 'Sku' is NULL, false otherwise.</summary>
		public bool IsSkuNull()
		{
			return IsNull(_parent.SkuColumn);
		}
		
		/// <summary>Sets the value of field 'Sku' to NULL.</summary>
		public void SetSkuNull()
		{
			this[_parent.SkuColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the property which maps onto view field 'OrderPos'. </summary>
		public System.Int32 OrderPos
		{
		    get 
		    { 
				if(IsOrderPosNull())
				{
					return (System.Int32)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.OrderPosColumn];
				}
		    }
		    set { this[_parent.OrderPosColumn] = value; }
		}

		/// <summary>Returns true if the value in field 'OrderPos' is NULL, false otherwise.</summary>
		public bool IsOrderPosNull()
		{
			return IsNull(_parent.OrderPosColumn);
		}

		/// <summary>Sets the value of field 'OrderPos' to NULL.</summary>
		public void SetOrderPosNull()
		{
			this[_parent.OrderPosColumn] = System.Convert.DBNull;
		}
	}
}
