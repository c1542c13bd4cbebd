namespace ElviZa.DAL.TypedViewClasses
{
	using System;
	using System.Data;
	/// <summary>
	/// Represents a strongly typed row of the VwItems typed view.
	/// </summary>
	public class VwItemsRow : System.Data.DataRow
	{
		/// <summary>
		/// The owning typed view is cached here so every accessor can reach its column objects
		/// without casting this.Table again. It is set once in the constructor and never
		/// reassigned.
		/// </summary>
		private VwItemsTypedView _parent;

		/// <summary>Initializes a new instance of the VwItemsRow class.</summary>
		protected internal VwItemsRow(System.Data.DataRowBuilder rowBuilder) : 
				base(rowBuilder)
		{
			// The cast expects the row to belong to a VwItemsTypedView. A row built for any other
			// table throws InvalidCastException here, so no accessor can run against a foreign
			// table.
			_parent = ((VwItemsTypedView)(this.Table));
		}
		/// <summary>Gets / sets the value of field 'ItemID'. </summary>
		public System.String ItemID
		{
			// Getter pattern used by every property below: test for DBNull first, then unbox.
			// Unboxing a DBNull would throw, so the null check has to come before the cast.
			get
			{
				if(this.IsItemIDNull())
				{
					// A missing value is replaced by whatever TypeDefaultValue returns for string.
					// Callers cannot tell this apart from a stored value, so code that cares must
					// call IsItemIDNull.
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					// The cast is a plain reference cast. It throws InvalidCastException if
					// ItemIDColumn holds a non-string value.
					return (string)this[_parent.ItemIDColumn];
				}
			}
			// Setter pattern used by every property below: the value is written straight to the
			// DataRow indexer, so column type checks and any ReadOnly setting on the column are
			// enforced there. To clear a column, use the matching SetXxxNull method.
			set
			{
				this[_parent.ItemIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ItemIDColumn' is equal to NULL in the database. </summary>
		public bool IsItemIDNull()
		{
			// DataRow.IsNull is true only for DBNull. An empty string counts as present.
			return IsNull(_parent.ItemIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ItemIDColumn' to NULL in the database. </summary>
		public void SetItemIDNull()
		{
			// Convert.DBNull is the same value as DBNull.Value, which is the only marker IsNull
			// recognises as missing.
			this[_parent.ItemIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Title'. </summary>
		public System.String Title
		{
			get
			{
				if(this.IsTitleNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.TitleColumn];
				}
			}
			set
			{
				this[_parent.TitleColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'TitleColumn' is equal to NULL in the database. </summary>
		public bool IsTitleNull()
		{
			return IsNull(_parent.TitleColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'TitleColumn' to NULL in the database. </summary>
		public void SetTitleNull()
		{
			this[_parent.TitleColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'BuyItNowPrice'. </summary>
		public System.Decimal BuyItNowPrice
		{
			get
			{
				// The null test has to come before the unbox, because unboxing DBNull to decimal
				// throws.
				if(this.IsBuyItNowPriceNull())
				{
					// A missing price reads as the decimal default and looks the same as a real
					// price of that value. Use IsBuyItNowPriceNull to tell the two apart.
					return (decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					// Unboxing needs an exact type match. The column must store System.Decimal,
					// and a boxed double or int here throws InvalidCastException.
					return (decimal)this[_parent.BuyItNowPriceColumn];
				}
			}
			set
			{
				this[_parent.BuyItNowPriceColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'BuyItNowPriceColumn' is equal to NULL in the database. </summary>
		public bool IsBuyItNowPriceNull()
		{
			return IsNull(_parent.BuyItNowPriceColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'BuyItNowPriceColumn' to NULL in the database. </summary>
		public void SetBuyItNowPriceNull()
		{
			this[_parent.BuyItNowPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'CurrentPrice'. </summary>
		public System.Decimal CurrentPrice
		{
			get
			{
				// Same null-then-unbox order as every other decimal accessor in this class.
				if(this.IsCurrentPriceNull())
				{
					return (decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					// The column must hold System.Decimal exactly, or the unbox throws.
					return (decimal)this[_parent.CurrentPriceColumn];
				}
			}
			set
			{
				this[_parent.CurrentPriceColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'CurrentPriceColumn' is equal to NULL in the database. </summary>
		public bool IsCurrentPriceNull()
		{
			return IsNull(_parent.CurrentPriceColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'CurrentPriceColumn' to NULL in the database. </summary>
		public void SetCurrentPriceNull()
		{
			this[_parent.CurrentPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'EndTime'. </summary>
		public System.DateTime EndTime
		{
			get
			{
				// DateTime is a value type, so a missing EndTime cannot come back as null. It
				// reads as the DateTime default, which callers must not confuse with a real time.
				if(this.IsEndTimeNull())
				{
					return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					// The column must store System.DateTime exactly, or the unbox throws.
					return (System.DateTime)this[_parent.EndTimeColumn];
				}
			}
			set
			{
				this[_parent.EndTimeColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'EndTimeColumn' is equal to NULL in the database. </summary>
		public bool IsEndTimeNull()
		{
			return IsNull(_parent.EndTimeColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'EndTimeColumn' to NULL in the database. </summary>
		public void SetEndTimeNull()
		{
			this[_parent.EndTimeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Duration'. </summary>
		public System.String Duration
		{
			get
			{
				if(this.IsDurationNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					// Duration is stored as a string and returned without parsing.
					return (string)this[_parent.DurationColumn];
				}
			}
			set
			{
				this[_parent.DurationColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'DurationColumn' is equal to NULL in the database. </summary>
		public bool IsDurationNull()
		{
			return IsNull(_parent.DurationColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'DurationColumn' to NULL in the database. </summary>
		public void SetDurationNull()
		{
			this[_parent.DurationColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Quantity'. </summary>
		public System.Int32 Quantity
		{
			get
			{
				// A missing Quantity reads as the int default. Use IsQuantityNull to tell this
				// apart from a stored value.
				if(this.IsQuantityNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// The column must store System.Int32 exactly. A boxed long or short throws
					// InvalidCastException.
					return (int)this[_parent.QuantityColumn];
				}
			}
			set
			{
				this[_parent.QuantityColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'QuantityColumn' is equal to NULL in the database. </summary>
		public bool IsQuantityNull()
		{
			return IsNull(_parent.QuantityColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'QuantityColumn' to NULL in the database. </summary>
		public void SetQuantityNull()
		{
			this[_parent.QuantityColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'QuantitySold'. </summary>
		public System.Int32 QuantitySold
		{
			get
			{
				if(this.IsQuantitySoldNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// The column must hold System.Int32 exactly, or the unbox throws.
					return (int)this[_parent.QuantitySoldColumn];
				}
			}
			set
			{
				this[_parent.QuantitySoldColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'QuantitySoldColumn' is equal to NULL in the database. </summary>
		public bool IsQuantitySoldNull()
		{
			return IsNull(_parent.QuantitySoldColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'QuantitySoldColumn' to NULL in the database. </summary>
		public void SetQuantitySoldNull()
		{
			this[_parent.QuantitySoldColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'AdditionalShippingCosts'. </summary>
		public System.Int32 AdditionalShippingCosts
		{
			get
			{
				if(this.IsAdditionalShippingCostsNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// This property is typed int, unlike the decimal price columns, so the column
					// must store System.Int32 for the unbox to succeed.
					return (int)this[_parent.AdditionalShippingCostsColumn];
				}
			}
			set
			{
				this[_parent.AdditionalShippingCostsColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'AdditionalShippingCostsColumn' is equal to NULL in the database. </summary>
		public bool IsAdditionalShippingCostsNull()
		{
			return IsNull(_parent.AdditionalShippingCostsColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'AdditionalShippingCostsColumn' to NULL in the database. </summary>
		public void SetAdditionalShippingCostsNull()
		{
			this[_parent.AdditionalShippingCostsColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ConvertedCurrentPrice'. </summary>
		public System.Decimal ConvertedCurrentPrice
		{
			get
			{
				if(this.IsConvertedCurrentPriceNull())
				{
					return (decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					// The column must hold System.Decimal exactly, or the unbox throws.
					return (decimal)this[_parent.ConvertedCurrentPriceColumn];
				}
			}
			set
			{
				this[_parent.ConvertedCurrentPriceColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ConvertedCurrentPriceColumn' is equal to NULL in the database. </summary>
		public bool IsConvertedCurrentPriceNull()
		{
			return IsNull(_parent.ConvertedCurrentPriceColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ConvertedCurrentPriceColumn' to NULL in the database. </summary>
		public void SetConvertedCurrentPriceNull()
		{
			this[_parent.ConvertedCurrentPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Country'. </summary>
		public System.String Country
		{
			get
			{
				if(this.IsCountryNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.CountryColumn];
				}
			}
			set
			{
				this[_parent.CountryColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'CountryColumn' is equal to NULL in the database. </summary>
		public bool IsCountryNull()
		{
			return IsNull(_parent.CountryColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'CountryColumn' to NULL in the database. </summary>
		public void SetCountryNull()
		{
			this[_parent.CountryColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'StartTime'. </summary>
		public System.DateTime StartTime
		{
			get
			{
				// A missing StartTime reads as the DateTime default, not as null. Use
				// IsStartTimeNull before comparing it with EndTime or ScheduleTime.
				if(this.IsStartTimeNull())
				{
					return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.StartTimeColumn];
				}
			}
			set
			{
				this[_parent.StartTimeColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'StartTimeColumn' is equal to NULL in the database. </summary>
		public bool IsStartTimeNull()
		{
			return IsNull(_parent.StartTimeColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'StartTimeColumn' to NULL in the database. </summary>
		public void SetStartTimeNull()
		{
			this[_parent.StartTimeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ID'. </summary>
		public System.Int32 ID
		{
			get
			{
				if(this.IsIDNull())
				{
					// A missing ID reads as the int default and cannot be told apart from a stored
					// value without IsIDNull.
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// The column must store System.Int32 exactly, or the unbox throws.
					return (int)this[_parent.IDColumn];
				}
			}
			set
			{
				this[_parent.IDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'IDColumn' is equal to NULL in the database. </summary>
		public bool IsIDNull()
		{
			return IsNull(_parent.IDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'IDColumn' to NULL in the database. </summary>
		public void SetIDNull()
		{
			this[_parent.IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'DbItemStatus'. </summary>
		public System.Int32 DbItemStatus
		{
			get
			{
				if(this.IsDbItemStatusNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// The status is returned as a raw int with no mapping applied in this class.
					return (int)this[_parent.DbItemStatusColumn];
				}
			}
			set
			{
				this[_parent.DbItemStatusColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'DbItemStatusColumn' is equal to NULL in the database. </summary>
		public bool IsDbItemStatusNull()
		{
			return IsNull(_parent.DbItemStatusColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'DbItemStatusColumn' to NULL in the database. </summary>
		public void SetDbItemStatusNull()
		{
			this[_parent.DbItemStatusColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ErrorMessage'. </summary>
		public System.String ErrorMessage
		{
			get
			{
				if(this.IsErrorMessageNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.ErrorMessageColumn];
				}
			}
			set
			{
				this[_parent.ErrorMessageColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ErrorMessageColumn' is equal to NULL in the database. </summary>
		public bool IsErrorMessageNull()
		{
			return IsNull(_parent.ErrorMessageColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ErrorMessageColumn' to NULL in the database. </summary>
		public void SetErrorMessageNull()
		{
			this[_parent.ErrorMessageColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ListingFee'. </summary>
		public System.Decimal ListingFee
		{
			get
			{
				if(this.IsListingFeeNull())
				{
					return (decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					// The column must hold System.Decimal exactly, or the unbox throws.
					return (decimal)this[_parent.ListingFeeColumn];
				}
			}
			set
			{
				this[_parent.ListingFeeColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ListingFeeColumn' is equal to NULL in the database. </summary>
		public bool IsListingFeeNull()
		{
			return IsNull(_parent.ListingFeeColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ListingFeeColumn' to NULL in the database. </summary>
		public void SetListingFeeNull()
		{
			this[_parent.ListingFeeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Currency'. </summary>
		public System.String Currency
		{
			get
			{
				if(this.IsCurrencyNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.CurrencyColumn];
				}
			}
			set
			{
				this[_parent.CurrencyColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'CurrencyColumn' is equal to NULL in the database. </summary>
		public bool IsCurrencyNull()
		{
			return IsNull(_parent.CurrencyColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'CurrencyColumn' to NULL in the database. </summary>
		public void SetCurrencyNull()
		{
			this[_parent.CurrencyColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'EnvironmentID'. </summary>
		public System.Int32 EnvironmentID
		{
			get
			{
				if(this.IsEnvironmentIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.EnvironmentIDColumn];
				}
			}
			set
			{
				this[_parent.EnvironmentIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'EnvironmentIDColumn' is equal to NULL in the database. </summary>
		public bool IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'EnvironmentIDColumn' to NULL in the database. </summary>
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'DbUserID'. </summary>
		public System.Int32 DbUserID
		{
			get
			{
				if(this.IsDbUserIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.DbUserIDColumn];
				}
			}
			set
			{
				this[_parent.DbUserIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'DbUserIDColumn' is equal to NULL in the database. </summary>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'DbUserIDColumn' to NULL in the database. </summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'SiteID'. </summary>
		public System.Int32 SiteID
		{
			get
			{
				if(this.IsSiteIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.SiteIDColumn];
				}
			}
			set
			{
				this[_parent.SiteIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'SiteIDColumn' is equal to NULL in the database. </summary>
		public bool IsSiteIDNull()
		{
			return IsNull(_parent.SiteIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'SiteIDColumn' to NULL in the database. </summary>
		public void SetSiteIDNull()
		{
			this[_parent.SiteIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ListingType'. </summary>
		public System.String ListingType
		{
			get
			{
				if(this.IsListingTypeNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.ListingTypeColumn];
				}
			}
			set
			{
				this[_parent.ListingTypeColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ListingTypeColumn' is equal to NULL in the database. </summary>
		public bool IsListingTypeNull()
		{
			return IsNull(_parent.ListingTypeColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ListingTypeColumn' to NULL in the database. </summary>
		public void SetListingTypeNull()
		{
			this[_parent.ListingTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'BidCount'. </summary>
		public System.Int32 BidCount
		{
			get
			{
				if(this.IsBidCountNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.BidCountColumn];
				}
			}
			set
			{
				this[_parent.BidCountColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'BidCountColumn' is equal to NULL in the database. </summary>
		public bool IsBidCountNull()
		{
			return IsNull(_parent.BidCountColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'BidCountColumn' to NULL in the database. </summary>
		public void SetBidCountNull()
		{
			this[_parent.BidCountColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ApplyShippingDiscount'. </summary>
		public System.Int32 ApplyShippingDiscount
		{
			get
			{
				if(this.IsApplyShippingDiscountNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// ApplyShippingDiscount is stored and returned as an int, not a bool. The
					// column must store System.Int32 for the unbox to succeed.
					return (int)this[_parent.ApplyShippingDiscountColumn];
				}
			}
			set
			{
				this[_parent.ApplyShippingDiscountColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ApplyShippingDiscountColumn' is equal to NULL in the database. </summary>
		public bool IsApplyShippingDiscountNull()
		{
			return IsNull(_parent.ApplyShippingDiscountColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ApplyShippingDiscountColumn' to NULL in the database. </summary>
		public void SetApplyShippingDiscountNull()
		{
			this[_parent.ApplyShippingDiscountColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'WatchCount'. </summary>
		public System.Int32 WatchCount
		{
			get
			{
				if(this.IsWatchCountNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.WatchCountColumn];
				}
			}
			set
			{
				this[_parent.WatchCountColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'WatchCountColumn' is equal to NULL in the database. </summary>
		public bool IsWatchCountNull()
		{
			return IsNull(_parent.WatchCountColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'WatchCountColumn' to NULL in the database. </summary>
		public void SetWatchCountNull()
		{
			this[_parent.WatchCountColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Archived'. </summary>
		public System.Boolean Archived
		{
			get
			{
				// A missing Archived value reads as the bool default. Use IsArchivedNull when
				// "unknown" must differ from "not archived".
				if(this.IsArchivedNull())
				{
					return (bool)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(bool));
				}
				else
				{
					// The column must store System.Boolean exactly. An integer flag stored here
					// throws InvalidCastException.
					return (bool)this[_parent.ArchivedColumn];
				}
			}
			set
			{
				this[_parent.ArchivedColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ArchivedColumn' is equal to NULL in the database. </summary>
		public bool IsArchivedNull()
		{
			return IsNull(_parent.ArchivedColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ArchivedColumn' to NULL in the database. </summary>
		public void SetArchivedNull()
		{
			this[_parent.ArchivedColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Flag'. </summary>
		public System.Int32 Flag
		{
			get
			{
				if(this.IsFlagNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.FlagColumn];
				}
			}
			set
			{
				this[_parent.FlagColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'FlagColumn' is equal to NULL in the database. </summary>
		public bool IsFlagNull()
		{
			return IsNull(_parent.FlagColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'FlagColumn' to NULL in the database. </summary>
		public void SetFlagNull()
		{
			this[_parent.FlagColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ScheduleType'. </summary>
		public System.Int32 ScheduleType
		{
			get
			{
				if(this.IsScheduleTypeNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// ScheduleType is returned as a raw int with no mapping applied in this class.
					return (int)this[_parent.ScheduleTypeColumn];
				}
			}
			set
			{
				this[_parent.ScheduleTypeColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ScheduleTypeColumn' is equal to NULL in the database. </summary>
		public bool IsScheduleTypeNull()
		{
			return IsNull(_parent.ScheduleTypeColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ScheduleTypeColumn' to NULL in the database. </summary>
		public void SetScheduleTypeNull()
		{
			this[_parent.ScheduleTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ScheduleTime'. </summary>
		public System.DateTime ScheduleTime
		{
			get
			{
				// A missing ScheduleTime reads as the DateTime default, not as null. Check
				// IsScheduleTimeNull before treating it as a real schedule.
				if(this.IsScheduleTimeNull())
				{
					return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.ScheduleTimeColumn];
				}
			}
			set
			{
				this[_parent.ScheduleTimeColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ScheduleTimeColumn' is equal to NULL in the database. </summary>
		public bool IsScheduleTimeNull()
		{
			return IsNull(_parent.ScheduleTimeColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ScheduleTimeColumn' to NULL in the database. </summary>
		public void SetScheduleTimeNull()
		{
			this[_parent.ScheduleTimeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'StockItemDBID'. </summary>
		public System.Int32 StockItemDBID
		{
			get
			{
				if(this.IsStockItemDBIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.StockItemDBIDColumn];
				}
			}
			set
			{
				this[_parent.StockItemDBIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'StockItemDBIDColumn' is equal to NULL in the database. </summary>
		public bool IsStockItemDBIDNull()
		{
			return IsNull(_parent.StockItemDBIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'StockItemDBIDColumn' to NULL in the database. </summary>
		public void SetStockItemDBIDNull()
		{
			this[_parent.StockItemDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'OrgItemDbId'. </summary>
		public System.Int32 OrgItemDbId
		{
			get
			{
				if(this.IsOrgItemDbIdNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// A missing OrgItemDbId reads as the int default. Use IsOrgItemDbIdNull to
					// tell "no link" apart from a stored value.
					return (int)this[_parent.OrgItemDbIdColumn];
				}
			}
			set
			{
				this[_parent.OrgItemDbIdColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'OrgItemDbIdColumn' is equal to NULL in the database. </summary>
		public bool IsOrgItemDbIdNull()
		{
			return IsNull(_parent.OrgItemDbIdColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'OrgItemDbIdColumn' to NULL in the database. </summary>
		public void SetOrgItemDbIdNull()
		{
			this[_parent.OrgItemDbIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'RelistedItemDbId'. </summary>
		public System.Int32 RelistedItemDbId
		{
			get
			{
				if(this.IsRelistedItemDbIdNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// Same rule as OrgItemDbId: a missing value and a stored default read the
					// same.
					return (int)this[_parent.RelistedItemDbIdColumn];
				}
			}
			set
			{
				this[_parent.RelistedItemDbIdColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'RelistedItemDbIdColumn' is equal to NULL in the database. </summary>
		public bool IsRelistedItemDbIdNull()
		{
			return IsNull(_parent.RelistedItemDbIdColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'RelistedItemDbIdColumn' to NULL in the database. </summary>
		public void SetRelistedItemDbIdNull()
		{
			this[_parent.RelistedItemDbIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'StockItemGroupDBID'. </summary>
		public System.Int32 StockItemGroupDBID
		{
			get
			{
				if(this.IsStockItemGroupDBIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.StockItemGroupDBIDColumn];
				}
			}
			set
			{
				this[_parent.StockItemGroupDBIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'StockItemGroupDBIDColumn' is equal to NULL in the database. </summary>
		public bool IsStockItemGroupDBIDNull()
		{
			return IsNull(_parent.StockItemGroupDBIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'StockItemGroupDBIDColumn' to NULL in the database. </summary>
		public void SetStockItemGroupDBIDNull()
		{
			this[_parent.StockItemGroupDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'GroupID'. </summary>
		public System.Int32 GroupID
		{
			get
			{
				if(this.IsGroupIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.GroupIDColumn];
				}
			}
			set
			{
				this[_parent.GroupIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'GroupIDColumn' is equal to NULL in the database. </summary>
		public bool IsGroupIDNull()
		{
			return IsNull(_parent.GroupIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'GroupIDColumn' to NULL in the database. </summary>
		public void SetGroupIDNull()
		{
			this[_parent.GroupIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Group2ID'. </summary>
		public System.Int32 Group2ID
		{
			get
			{
				if(this.IsGroup2IDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.Group2IDColumn];
				}
			}
			set
			{
				this[_parent.Group2IDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'Group2IDColumn' is equal to NULL in the database. </summary>
		public bool IsGroup2IDNull()
		{
			return IsNull(_parent.Group2IDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'Group2IDColumn' to NULL in the database. </summary>
		public void SetGroup2IDNull()
		{
			this[_parent.Group2IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'TemplateGroupDBID'. </summary>
		public System.Int32 TemplateGroupDBID
		{
			get
			{
				if(this.IsTemplateGroupDBIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.TemplateGroupDBIDColumn];
				}
			}
			set
			{
				this[_parent.TemplateGroupDBIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'TemplateGroupDBIDColumn' is equal to NULL in the database. </summary>
		public bool IsTemplateGroupDBIDNull()
		{
			return IsNull(_parent.TemplateGroupDBIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'TemplateGroupDBIDColumn' to NULL in the database. </summary>
		public void SetTemplateGroupDBIDNull()
		{
			this[_parent.TemplateGroupDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'LastModified'. </summary>
		public System.DateTime LastModified
		{
			get
			{
				if(this.IsLastModifiedNull())
				{
					return (System.DateTime)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.LastModifiedColumn];
				}
			}
			set
			{
				this[_parent.LastModifiedColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'LastModifiedColumn' is equal to NULL in the database. </summary>
		public bool IsLastModifiedNull()
		{
			return IsNull(_parent.LastModifiedColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'LastModifiedColumn' to NULL in the database. </summary>
		public void SetLastModifiedNull()
		{
			this[_parent.LastModifiedColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'AutoRelistWhenSold'. </summary>
		public System.Int32 AutoRelistWhenSold
		{
			get
			{
				if(this.IsAutoRelistWhenSoldNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// The AutoRelist columns are ints, not bools. The column must store
					// System.Int32 for the unbox to succeed.
					return (int)this[_parent.AutoRelistWhenSoldColumn];
				}
			}
			set
			{
				this[_parent.AutoRelistWhenSoldColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'AutoRelistWhenSoldColumn' is equal to NULL in the database. </summary>
		public bool IsAutoRelistWhenSoldNull()
		{
			return IsNull(_parent.AutoRelistWhenSoldColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'AutoRelistWhenSoldColumn' to NULL in the database. </summary>
		public void SetAutoRelistWhenSoldNull()
		{
			this[_parent.AutoRelistWhenSoldColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'AutoRelistWhenUnsold'. </summary>
		public System.Int32 AutoRelistWhenUnsold
		{
			get
			{
				if(this.IsAutoRelistWhenUnsoldNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.AutoRelistWhenUnsoldColumn];
				}
			}
			set
			{
				this[_parent.AutoRelistWhenUnsoldColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'AutoRelistWhenUnsoldColumn' is equal to NULL in the database. </summary>
		public bool IsAutoRelistWhenUnsoldNull()
		{
			return IsNull(_parent.AutoRelistWhenUnsoldColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'AutoRelistWhenUnsoldColumn' to NULL in the database. </summary>
		public void SetAutoRelistWhenUnsoldNull()
		{
			this[_parent.AutoRelistWhenUnsoldColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'AutoRelisted'. </summary>
		public System.Int32 AutoRelisted
		{
			get
			{
				if(this.IsAutoRelistedNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.AutoRelistedColumn];
				}
			}
			set
			{
				this[_parent.AutoRelistedColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'AutoRelistedColumn' is equal to NULL in the database. </summary>
		public bool IsAutoRelistedNull()
		{
			return IsNull(_parent.AutoRelistedColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'AutoRelistedColumn' to NULL in the database. </summary>
		public void SetAutoRelistedNull()
		{
			this[_parent.AutoRelistedColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'AutoPersonalOfferMinPrice'. </summary>
		public System.Decimal AutoPersonalOfferMinPrice
		{
			get
			{
				if(this.IsAutoPersonalOfferMinPriceNull())
				{
					return (decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					// The column must hold System.Decimal exactly, or the unbox throws.
					return (decimal)this[_parent.AutoPersonalOfferMinPriceColumn];
				}
			}
			set
			{
				this[_parent.AutoPersonalOfferMinPriceColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'AutoPersonalOfferMinPriceColumn' is equal to NULL in the database. </summary>
		public bool IsAutoPersonalOfferMinPriceNull()
		{
			return IsNull(_parent.AutoPersonalOfferMinPriceColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'AutoPersonalOfferMinPriceColumn' to NULL in the database. </summary>
		public void SetAutoPersonalOfferMinPriceNull()
		{
			this[_parent.AutoPersonalOfferMinPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Sku'. </summary>
		public System.String Sku
		{
			get
			{
				if(this.IsSkuNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.SkuColumn];
				}
			}
			set
			{
				this[_parent.SkuColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'SkuColumn' is equal to NULL in the database. </summary>
		public bool IsSkuNull()
		{
			return IsNull(_parent.SkuColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'SkuColumn' to NULL in the database. </summary>
		public void SetSkuNull()
		{
			this[_parent.SkuColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'HitCount'. </summary>
		public System.Int32 HitCount
		{
			get
			{
				if(this.IsHitCountNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.HitCountColumn];
				}
			}
			set
			{
				this[_parent.HitCountColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'HitCountColumn' is equal to NULL in the database. </summary>
		public bool IsHitCountNull()
		{
			return IsNull(_parent.HitCountColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'HitCountColumn' to NULL in the database. </summary>
		public void SetHitCountNull()
		{
			this[_parent.HitCountColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ShippingCostsMin'. </summary>
		public System.Decimal ShippingCostsMin
		{
			get
			{
				if(this.IsShippingCostsMinNull())
				{
					return (decimal)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					// The column must hold System.Decimal exactly, or the unbox throws.
					return (decimal)this[_parent.ShippingCostsMinColumn];
				}
			}
			set
			{
				this[_parent.ShippingCostsMinColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ShippingCostsMinColumn' is equal to NULL in the database. </summary>
		public bool IsShippingCostsMinNull()
		{
			return IsNull(_parent.ShippingCostsMinColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ShippingCostsMinColumn' to NULL in the database. </summary>
		public void SetShippingCostsMinNull()
		{
			this[_parent.ShippingCostsMinColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'Picture1RelPath'. </summary>
		public System.String Picture1RelPath
		{
			get
			{
				if(this.IsPicture1RelPathNull())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.Picture1RelPathColumn];
				}
			}
			set
			{
				this[_parent.Picture1RelPathColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'Picture1RelPathColumn' is equal to NULL in the database. </summary>
		public bool IsPicture1RelPathNull()
		{
			return IsNull(_parent.Picture1RelPathColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'Picture1RelPathColumn' to NULL in the database. </summary>
		public void SetPicture1RelPathNull()
		{
			this[_parent.Picture1RelPathColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'PromotionalSaleDBID'. </summary>
		public System.Int32 PromotionalSaleDBID
		{
			get
			{
				if(this.IsPromotionalSaleDBIDNull())
				{
					return (int)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.PromotionalSaleDBIDColumn];
				}
			}
			set
			{
				this[_parent.PromotionalSaleDBIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'PromotionalSaleDBIDColumn' is equal to NULL in the database. </summary>
		public bool IsPromotionalSaleDBIDNull()
		{
			return IsNull(_parent.PromotionalSaleDBIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'PromotionalSaleDBIDColumn' to NULL in the database. </summary>
		public void SetPromotionalSaleDBIDNull()
		{
			this[_parent.PromotionalSaleDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'BestMatchScore'. </summary>
		public System.Double BestMatchScore
		{
			get
			{
				if(this.IsBestMatchScoreNull())
				{
					// A missing score reads as the double default, not as NaN.
					return (double)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(double));
				}
				else
				{
					// The column must store System.Double exactly. A decimal or float here throws
					// InvalidCastException.
					return (double)this[_parent.BestMatchScoreColumn];
				}
			}
			set
			{
				this[_parent.BestMatchScoreColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'BestMatchScoreColumn' is equal to NULL in the database. </summary>
		public bool IsBestMatchScoreNull()
		{
			return IsNull(_parent.BestMatchScoreColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'BestMatchScoreColumn' to NULL in the database. </summary>
		public void SetBestMatchScoreNull()
		{
			this[_parent.BestMatchScoreColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'AutoSecondChanceOffer'. </summary>
		public System.String AutoSecondChanceOffer
		{
			get
			{
				if(this.IsAutoSecondChanceOfferNull())
				{
					// AutoSecondChanceOffer is a string column, unlike the int-typed AutoRelist
					// settings, so it is read as a string.
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.AutoSecondChanceOfferColumn];
				}
			}
			set
			{
				this[_parent.AutoSecondChanceOfferColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'AutoSecondChanceOfferColumn' is equal to NULL in the database. </summary>
		public bool IsAutoSecondChanceOfferNull()
		{
			return IsNull(_parent.AutoSecondChanceOfferColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'AutoSecondChanceOfferColumn' to NULL in the database. </summary>
		public void SetAutoSecondChanceOfferNull()
		{
			this[_parent.AutoSecondChanceOfferColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'ShippingCostCategoryID'. </summary>
		public System.Int16 ShippingCostCategoryID
		{
			get
			{
				if(this.IsShippingCostCategoryIDNull())
				{
					// This is the only Int16 property in the class. The default is requested for
					// short so the cast matches the property type.
					return (short)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(short));
				}
				else
				{
					// The column must store System.Int16 exactly. A boxed Int32 throws
					// InvalidCastException, even for small values.
					return (short)this[_parent.ShippingCostCategoryIDColumn];
				}
			}
			set
			{
				// The indexer receives a boxed short, so the column's DataType must be Int16 or
				// something ADO.NET can convert it to.
				this[_parent.ShippingCostCategoryIDColumn] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'ShippingCostCategoryIDColumn' is equal to NULL in the database. </summary>
		public bool IsShippingCostCategoryIDNull()
		{
			return IsNull(_parent.ShippingCostCategoryIDColumn);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'ShippingCostCategoryIDColumn' to NULL in the database. </summary>
		public void SetShippingCostCategoryIDNull()
		{
			this[_parent.ShippingCostCategoryIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets / sets the value of field 'EbayCategory1'. </summary>
		public System.String EbayCategory1
		{
			get
			{
				if(this.IsEbayCategory1Null())
				{
					return (string)ElviZa.DAL.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					// The category is returned as stored text with no lookup applied in this
					// class.
					return (string)this[_parent.EbayCategory1Column];
				}
			}
			set
			{
				this[_parent.EbayCategory1Column] = value;
			}
		}
		/// <summary>Checks if the value of the field mapped onto DataColumn 'EbayCategory1Column' is equal to NULL in the database. </summary>
		public bool IsEbayCategory1Null()
		{
			return IsNull(_parent.EbayCategory1Column);
		}
		/// <summary>Sets the value of the field mapped onto DataColumn 'EbayCategory1Column' to NULL in the database. </summary>
		public void SetEbayCategory1Null()
		{
			this[_parent.EbayCategory1Column] = System.Convert.DBNull;
		}
	}
}
