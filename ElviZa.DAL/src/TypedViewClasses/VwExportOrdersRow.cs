namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using ElviZa.DAL.HelperClasses;

	/// <summary>
	/// Strongly Typed row of the typed datatable VwExportOrders.
	/// </summary>
	public partial class VwExportOrdersRow : System.Data.DataRow
	{
		/// <summary>
		/// Set only in the constructor. Every accessor, null check and null setter in this class
		/// reads its column through this reference.
		/// </summary>
		private VwExportOrdersTypedView _parent;

		/// <summary>CTor</summary>
		protected internal VwExportOrdersRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast assumes every row of this class lives in a VwExportOrdersTypedView. Any
			// other table makes the cast throw, so a row can't be built for a foreign table. The
			// reference is cached once so each accessor below can reach the column objects without
			// casting again.
			_parent = ((VwExportOrdersTypedView)(this.Table));
		}
		/// <summary>Represents the column: Orders.ID.<br/><br/></summary>		
		public System.Int32 ID		
		{
			// Every getter in this class follows the same rule. A DBNull cell never reaches the
			// caller as DBNull. It is replaced by TypeDefaultValue's value for the property type.
			// Callers that must tell "stored default" apart from "no value" have to call the
			// matching Is…Null method first.
			get { 
				if(!IsIDNull())
				{
					// This is an unboxing cast, so the column's DataType must be exactly Int32. A
					// column typed as Int64 or Int16 would make this throw InvalidCastException
					// rather than convert.
					return (System.Int32)this[ _parent.IDColumn];
				}
				else
				{
					// The DBNull check above must come first. Unboxing DBNull.Value to Int32 would
					// throw.
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			// The value is written straight to the row with no range or format check. Any
			// validation or conversion is left to the column's DataType.
			set { this[_parent.IDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsIDNull()
		{
			return IsNull(_parent.IDColumn);
		}

		/// <summary>Sets the value of Orders.ID's associated value, in the current row, to DBNull.</summary>
		public void SetIDNull()
		{
			// Convert.DBNull is the same object as DBNull.Value. This is the only way in this
			// class to mark a cell empty, because the value-type setters can't take null.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.OrderId.<br/><br/></summary>		
		public System.String OrderId		
		{
			get { 
				if(!IsOrderIdNull())
				{
					return (System.String)this[ _parent.OrderIdColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.OrderIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderId is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderIdNull()
		{
			return IsNull(_parent.OrderIdColumn);
		}

		/// <summary>Sets the value of Orders.OrderId's associated value, in the current row, to DBNull.</summary>
		public void SetOrderIdNull()
		{
			this[_parent.OrderIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.OrderTime.<br/><br/></summary>		
		public System.DateTime OrderTime		
		{
			get { 
				if(!IsOrderTimeNull())
				{
					// After DBNull, OrderTime comes back as the DateTime default from
					// TypeDefaultValue. The export can't tell that apart from a real timestamp
					// unless IsOrderTimeNull is checked.
					return (System.DateTime)this[ _parent.OrderTimeColumn];
				}
				else
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
			}
			set { this[_parent.OrderTimeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderTime is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderTimeNull()
		{
			return IsNull(_parent.OrderTimeColumn);
		}

		/// <summary>Sets the value of Orders.OrderTime's associated value, in the current row, to DBNull.</summary>
		public void SetOrderTimeNull()
		{
			this[_parent.OrderTimeColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.OrderStatus.<br/><br/></summary>		
		public System.Int32 OrderStatus		
		{
			get { 
				if(!IsOrderStatusNull())
				{
					// OrderStatus is stored as a raw Int32 code and is returned unmapped. A DBNull
					// status reads back as the Int32 default from TypeDefaultValue, not as a
					// distinct "unknown".
					return (System.Int32)this[ _parent.OrderStatusColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.OrderStatusColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderStatus is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderStatusNull()
		{
			return IsNull(_parent.OrderStatusColumn);
		}

		/// <summary>Sets the value of Orders.OrderStatus's associated value, in the current row, to DBNull.</summary>
		public void SetOrderStatusNull()
		{
			this[_parent.OrderStatusColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.OrderCurrency.<br/><br/></summary>		
		public System.Int32 OrderCurrency		
		{
			get { 
				if(!IsOrderCurrencyNull())
				{
					return (System.Int32)this[ _parent.OrderCurrencyColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.OrderCurrencyColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderCurrency is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderCurrencyNull()
		{
			return IsNull(_parent.OrderCurrencyColumn);
		}

		/// <summary>Sets the value of Orders.OrderCurrency's associated value, in the current row, to DBNull.</summary>
		public void SetOrderCurrencyNull()
		{
			this[_parent.OrderCurrencyColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AdjustmentAmount.<br/><br/></summary>		
		public System.Decimal AdjustmentAmount		
		{
			get { 
				if(!IsAdjustmentAmountNull())
				{
					// Decimal amounts are unboxed as-is, with no rounding or currency scaling
					// applied here.
					return (System.Decimal)this[ _parent.AdjustmentAmountColumn];
				}
				else
				{
					// A missing amount reads as the Decimal default from TypeDefaultValue. Summing
					// these properties over rows treats missing amounts the same as that value.
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.AdjustmentAmountColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AdjustmentAmount is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAdjustmentAmountNull()
		{
			return IsNull(_parent.AdjustmentAmountColumn);
		}

		/// <summary>Sets the value of Orders.AdjustmentAmount's associated value, in the current row, to DBNull.</summary>
		public void SetAdjustmentAmountNull()
		{
			this[_parent.AdjustmentAmountColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.SubTotal.<br/><br/></summary>		
		public System.Decimal SubTotal		
		{
			get { 
				if(!IsSubTotalNull())
				{
					return (System.Decimal)this[ _parent.SubTotalColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.SubTotalColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.SubTotal is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsSubTotalNull()
		{
			return IsNull(_parent.SubTotalColumn);
		}

		/// <summary>Sets the value of Orders.SubTotal's associated value, in the current row, to DBNull.</summary>
		public void SetSubTotalNull()
		{
			this[_parent.SubTotalColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.TotalCost.<br/><br/></summary>		
		public System.Decimal TotalCost		
		{
			get { 
				if(!IsTotalCostNull())
				{
					return (System.Decimal)this[ _parent.TotalCostColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.TotalCostColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.TotalCost is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsTotalCostNull()
		{
			return IsNull(_parent.TotalCostColumn);
		}

		/// <summary>Sets the value of Orders.TotalCost's associated value, in the current row, to DBNull.</summary>
		public void SetTotalCostNull()
		{
			this[_parent.TotalCostColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShippingCost.<br/><br/></summary>		
		public System.Decimal ShippingCost		
		{
			get { 
				if(!IsShippingCostNull())
				{
					return (System.Decimal)this[ _parent.ShippingCostColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.ShippingCostColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShippingCost is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShippingCostNull()
		{
			return IsNull(_parent.ShippingCostColumn);
		}

		/// <summary>Sets the value of Orders.ShippingCost's associated value, in the current row, to DBNull.</summary>
		public void SetShippingCostNull()
		{
			this[_parent.ShippingCostColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.TotalShippingHanldingCost.<br/><br/></summary>		
		public System.Decimal TotalShippingHanldingCost		
		{
			get { 
				if(!IsTotalShippingHanldingCostNull())
				{
					return (System.Decimal)this[ _parent.TotalShippingHanldingCostColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.TotalShippingHanldingCostColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.TotalShippingHanldingCost is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsTotalShippingHanldingCostNull()
		{
			return IsNull(_parent.TotalShippingHanldingCostColumn);
		}

		/// <summary>Sets the value of Orders.TotalShippingHanldingCost's associated value, in the current row, to DBNull.</summary>
		public void SetTotalShippingHanldingCostNull()
		{
			this[_parent.TotalShippingHanldingCostColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AmountPaid.<br/><br/></summary>		
		public System.Decimal AmountPaid		
		{
			get { 
				if(!IsAmountPaidNull())
				{
					return (System.Decimal)this[ _parent.AmountPaidColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.AmountPaidColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AmountPaid is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAmountPaidNull()
		{
			return IsNull(_parent.AmountPaidColumn);
		}

		/// <summary>Sets the value of Orders.AmountPaid's associated value, in the current row, to DBNull.</summary>
		public void SetAmountPaidNull()
		{
			this[_parent.AmountPaidColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.BuyerDBID.<br/><br/></summary>		
		public System.Int32 BuyerDbID		
		{
			get { 
				if(!IsBuyerDbIDNull())
				{
					// BuyerDbID reads the BuyerDBID column through the BuyerDbIDColumn accessor.
					// DBNull yields the TypeDefaultValue Int32 default, not a missing-buyer
					// marker.
					return (System.Int32)this[ _parent.BuyerDbIDColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.BuyerDbIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.BuyerDBID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBuyerDbIDNull()
		{
			return IsNull(_parent.BuyerDbIDColumn);
		}

		/// <summary>Sets the value of Orders.BuyerDBID's associated value, in the current row, to DBNull.</summary>
		public void SetBuyerDbIDNull()
		{
			this[_parent.BuyerDbIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.BuyerUserID.<br/><br/></summary>		
		public System.String BuyerUserId		
		{
			get { 
				if(!IsBuyerUserIdNull())
				{
					return (System.String)this[ _parent.BuyerUserIdColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.BuyerUserIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.BuyerUserID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBuyerUserIdNull()
		{
			return IsNull(_parent.BuyerUserIdColumn);
		}

		/// <summary>Sets the value of Orders.BuyerUserID's associated value, in the current row, to DBNull.</summary>
		public void SetBuyerUserIdNull()
		{
			this[_parent.BuyerUserIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppNotes.<br/><br/></summary>		
		public System.String AppNotes		
		{
			get { 
				if(!IsAppNotesNull())
				{
					return (System.String)this[ _parent.AppNotesColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.AppNotesColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppNotes is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppNotesNull()
		{
			return IsNull(_parent.AppNotesColumn);
		}

		/// <summary>Sets the value of Orders.AppNotes's associated value, in the current row, to DBNull.</summary>
		public void SetAppNotesNull()
		{
			this[_parent.AppNotesColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.AppShippingDate.<br/><br/></summary>		
		public System.DateTime AppShippingDate		
		{
			get { 
				if(!IsAppShippingDateNull())
				{
					return (System.DateTime)this[ _parent.AppShippingDateColumn];
				}
				else
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
			}
			set { this[_parent.AppShippingDateColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppShippingDate is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppShippingDateNull()
		{
			return IsNull(_parent.AppShippingDateColumn);
		}

		/// <summary>Sets the value of Orders.AppShippingDate's associated value, in the current row, to DBNull.</summary>
		public void SetAppShippingDateNull()
		{
			this[_parent.AppShippingDateColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.AppShippingCarrier.<br/><br/></summary>		
		public System.Int32 AppShippingCarrier		
		{
			get { 
				if(!IsAppShippingCarrierNull())
				{
					return (System.Int32)this[ _parent.AppShippingCarrierColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.AppShippingCarrierColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppShippingCarrier is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppShippingCarrierNull()
		{
			return IsNull(_parent.AppShippingCarrierColumn);
		}

		/// <summary>Sets the value of Orders.AppShippingCarrier's associated value, in the current row, to DBNull.</summary>
		public void SetAppShippingCarrierNull()
		{
			this[_parent.AppShippingCarrierColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.AppShippingTrackingNumber.<br/><br/></summary>		
		public System.String AppShippingTrackingNumber		
		{
			get { 
				if(!IsAppShippingTrackingNumberNull())
				{
					return (System.String)this[ _parent.AppShippingTrackingNumberColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.AppShippingTrackingNumberColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppShippingTrackingNumber is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppShippingTrackingNumberNull()
		{
			return IsNull(_parent.AppShippingTrackingNumberColumn);
		}

		/// <summary>Sets the value of Orders.AppShippingTrackingNumber's associated value, in the current row, to DBNull.</summary>
		public void SetAppShippingTrackingNumberNull()
		{
			this[_parent.AppShippingTrackingNumberColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.DbUserID.<br/><br/></summary>		
		public System.Int32 DbUserID		
		{
			get { 
				if(!IsDbUserIDNull())
				{
					return (System.Int32)this[ _parent.DbUserIDColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.DbUserIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.DbUserID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}

		/// <summary>Sets the value of Orders.DbUserID's associated value, in the current row, to DBNull.</summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.EnvID.<br/><br/></summary>		
		public System.Int32 EnvID		
		{
			get { 
				if(!IsEnvIDNull())
				{
					return (System.Int32)this[ _parent.EnvIDColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.EnvIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.EnvID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsEnvIDNull()
		{
			return IsNull(_parent.EnvIDColumn);
		}

		/// <summary>Sets the value of Orders.EnvID's associated value, in the current row, to DBNull.</summary>
		public void SetEnvIDNull()
		{
			this[_parent.EnvIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppOrderConfirmationSent.<br/><br/></summary>		
		public System.Boolean AppOrderConfirmationSent		
		{
			get { 
				if(!IsAppOrderConfirmationSentNull())
				{
					// Boolean flags share the same rule. A DBNull flag reads back as the Boolean
					// default from TypeDefaultValue, so "not recorded" and that value look the
					// same unless IsAppOrderConfirmationSentNull is checked.
					return (System.Boolean)this[ _parent.AppOrderConfirmationSentColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.AppOrderConfirmationSentColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppOrderConfirmationSent is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppOrderConfirmationSentNull()
		{
			return IsNull(_parent.AppOrderConfirmationSentColumn);
		}

		/// <summary>Sets the value of Orders.AppOrderConfirmationSent's associated value, in the current row, to DBNull.</summary>
		public void SetAppOrderConfirmationSentNull()
		{
			this[_parent.AppOrderConfirmationSentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppPaymentConfirmationSent.<br/><br/></summary>		
		public System.Boolean AppPaymentConfirmationSent		
		{
			get { 
				if(!IsAppPaymentConfirmationSentNull())
				{
					return (System.Boolean)this[ _parent.AppPaymentConfirmationSentColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.AppPaymentConfirmationSentColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppPaymentConfirmationSent is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppPaymentConfirmationSentNull()
		{
			return IsNull(_parent.AppPaymentConfirmationSentColumn);
		}

		/// <summary>Sets the value of Orders.AppPaymentConfirmationSent's associated value, in the current row, to DBNull.</summary>
		public void SetAppPaymentConfirmationSentNull()
		{
			this[_parent.AppPaymentConfirmationSentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppShippingConfirmationSent.<br/><br/></summary>		
		public System.Boolean AppShippingConfirmationSent		
		{
			get { 
				if(!IsAppShippingConfirmationSentNull())
				{
					return (System.Boolean)this[ _parent.AppShippingConfirmationSentColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.AppShippingConfirmationSentColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppShippingConfirmationSent is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppShippingConfirmationSentNull()
		{
			return IsNull(_parent.AppShippingConfirmationSentColumn);
		}

		/// <summary>Sets the value of Orders.AppShippingConfirmationSent's associated value, in the current row, to DBNull.</summary>
		public void SetAppShippingConfirmationSentNull()
		{
			this[_parent.AppShippingConfirmationSentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppReminderLevel.<br/><br/></summary>		
		public System.Int32 AppReminderLevel		
		{
			get { 
				if(!IsAppReminderLevelNull())
				{
					return (System.Int32)this[ _parent.AppReminderLevelColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.AppReminderLevelColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppReminderLevel is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppReminderLevelNull()
		{
			return IsNull(_parent.AppReminderLevelColumn);
		}

		/// <summary>Sets the value of Orders.AppReminderLevel's associated value, in the current row, to DBNull.</summary>
		public void SetAppReminderLevelNull()
		{
			this[_parent.AppReminderLevelColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppPaid.<br/><br/></summary>		
		public System.Boolean AppPaid		
		{
			get { 
				if(!IsAppPaidNull())
				{
					return (System.Boolean)this[ _parent.AppPaidColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.AppPaidColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppPaid is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppPaidNull()
		{
			return IsNull(_parent.AppPaidColumn);
		}

		/// <summary>Sets the value of Orders.AppPaid's associated value, in the current row, to DBNull.</summary>
		public void SetAppPaidNull()
		{
			this[_parent.AppPaidColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.AppShipped.<br/><br/></summary>		
		public System.Boolean AppShipped		
		{
			get { 
				if(!IsAppShippedNull())
				{
					return (System.Boolean)this[ _parent.AppShippedColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.AppShippedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppShipped is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppShippedNull()
		{
			return IsNull(_parent.AppShippedColumn);
		}

		/// <summary>Sets the value of Orders.AppShipped's associated value, in the current row, to DBNull.</summary>
		public void SetAppShippedNull()
		{
			this[_parent.AppShippedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppPaymentReceived.<br/><br/></summary>		
		public System.DateTime AppPaymentReceived		
		{
			get { 
				if(!IsAppPaymentReceivedNull())
				{
					return (System.DateTime)this[ _parent.AppPaymentReceivedColumn];
				}
				else
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
			}
			set { this[_parent.AppPaymentReceivedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppPaymentReceived is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppPaymentReceivedNull()
		{
			return IsNull(_parent.AppPaymentReceivedColumn);
		}

		/// <summary>Sets the value of Orders.AppPaymentReceived's associated value, in the current row, to DBNull.</summary>
		public void SetAppPaymentReceivedNull()
		{
			this[_parent.AppPaymentReceivedColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.AppOrderProcessingState.<br/><br/></summary>		
		public System.Int32 AppOrderProcessingState		
		{
			get { 
				if(!IsAppOrderProcessingStateNull())
				{
					return (System.Int32)this[ _parent.AppOrderProcessingStateColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.AppOrderProcessingStateColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppOrderProcessingState is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppOrderProcessingStateNull()
		{
			return IsNull(_parent.AppOrderProcessingStateColumn);
		}

		/// <summary>Sets the value of Orders.AppOrderProcessingState's associated value, in the current row, to DBNull.</summary>
		public void SetAppOrderProcessingStateNull()
		{
			this[_parent.AppOrderProcessingStateColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.OrderNr.<br/><br/></summary>		
		public System.String OrderNr		
		{
			get { 
				if(!IsOrderNrNull())
				{
					return (System.String)this[ _parent.OrderNrColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.OrderNrColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderNr is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderNrNull()
		{
			return IsNull(_parent.OrderNrColumn);
		}

		/// <summary>Sets the value of Orders.OrderNr's associated value, in the current row, to DBNull.</summary>
		public void SetOrderNrNull()
		{
			this[_parent.OrderNrColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.AppLastRemind.<br/><br/></summary>		
		public System.DateTime AppLastRemind		
		{
			get { 
				if(!IsAppLastRemindNull())
				{
					return (System.DateTime)this[ _parent.AppLastRemindColumn];
				}
				else
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
			}
			set { this[_parent.AppLastRemindColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppLastRemind is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppLastRemindNull()
		{
			return IsNull(_parent.AppLastRemindColumn);
		}

		/// <summary>Sets the value of Orders.AppLastRemind's associated value, in the current row, to DBNull.</summary>
		public void SetAppLastRemindNull()
		{
			this[_parent.AppLastRemindColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppShippingDiscountOption.<br/><br/></summary>		
		public System.Int32 AppShippingDiscountOption		
		{
			get { 
				if(!IsAppShippingDiscountOptionNull())
				{
					return (System.Int32)this[ _parent.AppShippingDiscountOptionColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.AppShippingDiscountOptionColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppShippingDiscountOption is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppShippingDiscountOptionNull()
		{
			return IsNull(_parent.AppShippingDiscountOptionColumn);
		}

		/// <summary>Sets the value of Orders.AppShippingDiscountOption's associated value, in the current row, to DBNull.</summary>
		public void SetAppShippingDiscountOptionNull()
		{
			this[_parent.AppShippingDiscountOptionColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.SiteID.<br/><br/></summary>		
		public System.Int32 SiteId		
		{
			get { 
				if(!IsSiteIdNull())
				{
					return (System.Int32)this[ _parent.SiteIdColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.SiteIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.SiteID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsSiteIdNull()
		{
			return IsNull(_parent.SiteIdColumn);
		}

		/// <summary>Sets the value of Orders.SiteID's associated value, in the current row, to DBNull.</summary>
		public void SetSiteIdNull()
		{
			this[_parent.SiteIdColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Approved.<br/><br/></summary>		
		public System.Boolean Approved		
		{
			get { 
				if(!IsApprovedNull())
				{
					return (System.Boolean)this[ _parent.ApprovedColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.ApprovedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Approved is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsApprovedNull()
		{
			return IsNull(_parent.ApprovedColumn);
		}

		/// <summary>Sets the value of Orders.Approved's associated value, in the current row, to DBNull.</summary>
		public void SetApprovedNull()
		{
			this[_parent.ApprovedColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.PaymentMethodUsed.<br/><br/></summary>		
		public System.Int32 PaymentMethodUsed		
		{
			get { 
				if(!IsPaymentMethodUsedNull())
				{
					return (System.Int32)this[ _parent.PaymentMethodUsedColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.PaymentMethodUsedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.PaymentMethodUsed is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsPaymentMethodUsedNull()
		{
			return IsNull(_parent.PaymentMethodUsedColumn);
		}

		/// <summary>Sets the value of Orders.PaymentMethodUsed's associated value, in the current row, to DBNull.</summary>
		public void SetPaymentMethodUsedNull()
		{
			this[_parent.PaymentMethodUsedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Email.<br/><br/></summary>		
		public System.String Email		
		{
			get { 
				if(!IsEmailNull())
				{
					return (System.String)this[ _parent.EmailColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.EmailColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Email is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsEmailNull()
		{
			return IsNull(_parent.EmailColumn);
		}

		/// <summary>Sets the value of Orders.Email's associated value, in the current row, to DBNull.</summary>
		public void SetEmailNull()
		{
			this[_parent.EmailColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShipAddress_Name.<br/><br/></summary>		
		public System.String ShipAddressName		
		{
			get { 
				if(!IsShipAddressNameNull())
				{
					return (System.String)this[ _parent.ShipAddressNameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressNameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Name is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressNameNull()
		{
			return IsNull(_parent.ShipAddressNameColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Name's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressNameNull()
		{
			this[_parent.ShipAddressNameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShipAddress_Company.<br/><br/></summary>		
		public System.String ShipAddressCompany		
		{
			get { 
				if(!IsShipAddressCompanyNull())
				{
					return (System.String)this[ _parent.ShipAddressCompanyColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressCompanyColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Company is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressCompanyNull()
		{
			return IsNull(_parent.ShipAddressCompanyColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Company's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressCompanyNull()
		{
			this[_parent.ShipAddressCompanyColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_Phone.<br/><br/></summary>		
		public System.String ShipAddressPhone		
		{
			get { 
				if(!IsShipAddressPhoneNull())
				{
					return (System.String)this[ _parent.ShipAddressPhoneColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressPhoneColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Phone is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressPhoneNull()
		{
			return IsNull(_parent.ShipAddressPhoneColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Phone's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressPhoneNull()
		{
			this[_parent.ShipAddressPhoneColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_Street1.<br/><br/></summary>		
		public System.String ShipAddressStreet1		
		{
			get { 
				if(!IsShipAddressStreet1Null())
				{
					return (System.String)this[ _parent.ShipAddressStreet1Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressStreet1Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Street1 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressStreet1Null()
		{
			return IsNull(_parent.ShipAddressStreet1Column);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Street1's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressStreet1Null()
		{
			this[_parent.ShipAddressStreet1Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_Street2.<br/><br/></summary>		
		public System.String ShipAddressStreet2		
		{
			get { 
				if(!IsShipAddressStreet2Null())
				{
					return (System.String)this[ _parent.ShipAddressStreet2Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressStreet2Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Street2 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressStreet2Null()
		{
			return IsNull(_parent.ShipAddressStreet2Column);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Street2's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressStreet2Null()
		{
			this[_parent.ShipAddressStreet2Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_CityName.<br/><br/></summary>		
		public System.String ShipAddressCityName		
		{
			get { 
				if(!IsShipAddressCityNameNull())
				{
					return (System.String)this[ _parent.ShipAddressCityNameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressCityNameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_CityName is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressCityNameNull()
		{
			return IsNull(_parent.ShipAddressCityNameColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_CityName's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressCityNameNull()
		{
			this[_parent.ShipAddressCityNameColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_StateOrProvince.<br/><br/></summary>		
		public System.String ShipAddressStateOrProvince		
		{
			get { 
				if(!IsShipAddressStateOrProvinceNull())
				{
					return (System.String)this[ _parent.ShipAddressStateOrProvinceColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressStateOrProvinceColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_StateOrProvince is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressStateOrProvinceNull()
		{
			return IsNull(_parent.ShipAddressStateOrProvinceColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_StateOrProvince's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressStateOrProvinceNull()
		{
			this[_parent.ShipAddressStateOrProvinceColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_Country.<br/><br/></summary>		
		public System.String ShipAddressCountry		
		{
			get { 
				if(!IsShipAddressCountryNull())
				{
					return (System.String)this[ _parent.ShipAddressCountryColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressCountryColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Country is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressCountryNull()
		{
			return IsNull(_parent.ShipAddressCountryColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Country's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressCountryNull()
		{
			this[_parent.ShipAddressCountryColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_CountryName.<br/><br/></summary>		
		public System.String ShipAddressCountryName		
		{
			get { 
				if(!IsShipAddressCountryNameNull())
				{
					return (System.String)this[ _parent.ShipAddressCountryNameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressCountryNameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_CountryName is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressCountryNameNull()
		{
			return IsNull(_parent.ShipAddressCountryNameColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_CountryName's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressCountryNameNull()
		{
			this[_parent.ShipAddressCountryNameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShipAddress_PostalCode.<br/><br/></summary>		
		public System.String ShipAddressPostalCode		
		{
			get { 
				if(!IsShipAddressPostalCodeNull())
				{
					return (System.String)this[ _parent.ShipAddressPostalCodeColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressPostalCodeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_PostalCode is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressPostalCodeNull()
		{
			return IsNull(_parent.ShipAddressPostalCodeColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_PostalCode's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressPostalCodeNull()
		{
			this[_parent.ShipAddressPostalCodeColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Name.<br/><br/></summary>		
		public System.String RegAddressName		
		{
			get { 
				if(!IsRegAddressNameNull())
				{
					return (System.String)this[ _parent.RegAddressNameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressNameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Name is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressNameNull()
		{
			return IsNull(_parent.RegAddressNameColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_Name's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressNameNull()
		{
			this[_parent.RegAddressNameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.RegAddress_Company.<br/><br/></summary>		
		public System.String RegAddressCompany		
		{
			get { 
				if(!IsRegAddressCompanyNull())
				{
					return (System.String)this[ _parent.RegAddressCompanyColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressCompanyColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Company is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressCompanyNull()
		{
			return IsNull(_parent.RegAddressCompanyColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_Company's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressCompanyNull()
		{
			this[_parent.RegAddressCompanyColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Phone.<br/><br/></summary>		
		public System.String RegAddressPhone		
		{
			get { 
				if(!IsRegAddressPhoneNull())
				{
					return (System.String)this[ _parent.RegAddressPhoneColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressPhoneColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Phone is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressPhoneNull()
		{
			return IsNull(_parent.RegAddressPhoneColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_Phone's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressPhoneNull()
		{
			this[_parent.RegAddressPhoneColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Street1.<br/><br/></summary>		
		public System.String RegAddressStreet1		
		{
			get { 
				if(!IsRegAddressStreet1Null())
				{
					return (System.String)this[ _parent.RegAddressStreet1Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressStreet1Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Street1 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressStreet1Null()
		{
			return IsNull(_parent.RegAddressStreet1Column);
		}

		/// <summary>Sets the value of Orders.RegAddress_Street1's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressStreet1Null()
		{
			this[_parent.RegAddressStreet1Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Street2.<br/><br/></summary>		
		public System.String RegAddressStreet2		
		{
			get { 
				if(!IsRegAddressStreet2Null())
				{
					return (System.String)this[ _parent.RegAddressStreet2Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressStreet2Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Street2 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressStreet2Null()
		{
			return IsNull(_parent.RegAddressStreet2Column);
		}

		/// <summary>Sets the value of Orders.RegAddress_Street2's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressStreet2Null()
		{
			this[_parent.RegAddressStreet2Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_CityName.<br/><br/></summary>		
		public System.String RegAddressCityName		
		{
			get { 
				if(!IsRegAddressCityNameNull())
				{
					return (System.String)this[ _parent.RegAddressCityNameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressCityNameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_CityName is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressCityNameNull()
		{
			return IsNull(_parent.RegAddressCityNameColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_CityName's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressCityNameNull()
		{
			this[_parent.RegAddressCityNameColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_StateOrProvince.<br/><br/></summary>		
		public System.String RegAddressStateOrProvince		
		{
			get { 
				if(!IsRegAddressStateOrProvinceNull())
				{
					return (System.String)this[ _parent.RegAddressStateOrProvinceColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressStateOrProvinceColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_StateOrProvince is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressStateOrProvinceNull()
		{
			return IsNull(_parent.RegAddressStateOrProvinceColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_StateOrProvince's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressStateOrProvinceNull()
		{
			this[_parent.RegAddressStateOrProvinceColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Country.<br/><br/></summary>		
		public System.String RegAddressCountry		
		{
			get { 
				if(!IsRegAddressCountryNull())
				{
					return (System.String)this[ _parent.RegAddressCountryColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressCountryColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Country is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressCountryNull()
		{
			return IsNull(_parent.RegAddressCountryColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_Country's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressCountryNull()
		{
			this[_parent.RegAddressCountryColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_CountryName.<br/><br/></summary>		
		public System.String RegAddressCountryName		
		{
			get { 
				if(!IsRegAddressCountryNameNull())
				{
					return (System.String)this[ _parent.RegAddressCountryNameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressCountryNameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_CountryName is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressCountryNameNull()
		{
			return IsNull(_parent.RegAddressCountryNameColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_CountryName's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressCountryNameNull()
		{
			this[_parent.RegAddressCountryNameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.RegAddress_PostalCode.<br/><br/></summary>		
		public System.String RegAddressPostalCode		
		{
			get { 
				if(!IsRegAddressPostalCodeNull())
				{
					return (System.String)this[ _parent.RegAddressPostalCodeColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressPostalCodeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_PostalCode is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressPostalCodeNull()
		{
			return IsNull(_parent.RegAddressPostalCodeColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_PostalCode's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressPostalCodeNull()
		{
			this[_parent.RegAddressPostalCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AddressID.<br/><br/></summary>		
		public System.String AddressID		
		{
			get { 
				if(!IsAddressIDNull())
				{
					// AddressID is a String column even though ShippingAddressID and the other
					// …DBID columns are Int32. The two kinds of id can't be compared without
					// conversion.
					return (System.String)this[ _parent.AddressIDColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.AddressIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AddressID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAddressIDNull()
		{
			return IsNull(_parent.AddressIDColumn);
		}

		/// <summary>Sets the value of Orders.AddressID's associated value, in the current row, to DBNull.</summary>
		public void SetAddressIDNull()
		{
			this[_parent.AddressIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Archived.<br/><br/></summary>		
		public System.Boolean Archived		
		{
			get { 
				if(!IsArchivedNull())
				{
					return (System.Boolean)this[ _parent.ArchivedColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.ArchivedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Archived is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsArchivedNull()
		{
			return IsNull(_parent.ArchivedColumn);
		}

		/// <summary>Sets the value of Orders.Archived's associated value, in the current row, to DBNull.</summary>
		public void SetArchivedNull()
		{
			this[_parent.ArchivedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Flag.<br/><br/></summary>		
		public System.Int32 Flag		
		{
			get { 
				if(!IsFlagNull())
				{
					return (System.Int32)this[ _parent.FlagColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.FlagColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Flag is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsFlagNull()
		{
			return IsNull(_parent.FlagColumn);
		}

		/// <summary>Sets the value of Orders.Flag's associated value, in the current row, to DBNull.</summary>
		public void SetFlagNull()
		{
			this[_parent.FlagColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.FeedbackLeft.<br/><br/></summary>		
		public System.Int32 FeedbackLeft		
		{
			get { 
				if(!IsFeedbackLeftNull())
				{
					return (System.Int32)this[ _parent.FeedbackLeftColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.FeedbackLeftColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.FeedbackLeft is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsFeedbackLeftNull()
		{
			return IsNull(_parent.FeedbackLeftColumn);
		}

		/// <summary>Sets the value of Orders.FeedbackLeft's associated value, in the current row, to DBNull.</summary>
		public void SetFeedbackLeftNull()
		{
			this[_parent.FeedbackLeftColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.FeedbackReceived.<br/><br/></summary>		
		public System.Int32 FeedbackReceived		
		{
			get { 
				if(!IsFeedbackReceivedNull())
				{
					return (System.Int32)this[ _parent.FeedbackReceivedColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.FeedbackReceivedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.FeedbackReceived is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsFeedbackReceivedNull()
		{
			return IsNull(_parent.FeedbackReceivedColumn);
		}

		/// <summary>Sets the value of Orders.FeedbackReceived's associated value, in the current row, to DBNull.</summary>
		public void SetFeedbackReceivedNull()
		{
			this[_parent.FeedbackReceivedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.AppFeedbackReminderSent.<br/><br/></summary>		
		public System.Boolean AppFeedbackReminderSent		
		{
			get { 
				if(!IsAppFeedbackReminderSentNull())
				{
					return (System.Boolean)this[ _parent.AppFeedbackReminderSentColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.AppFeedbackReminderSentColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.AppFeedbackReminderSent is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsAppFeedbackReminderSentNull()
		{
			return IsNull(_parent.AppFeedbackReminderSentColumn);
		}

		/// <summary>Sets the value of Orders.AppFeedbackReminderSent's associated value, in the current row, to DBNull.</summary>
		public void SetAppFeedbackReminderSentNull()
		{
			this[_parent.AppFeedbackReminderSentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.InvoiceNr.<br/><br/></summary>		
		public System.String InvoiceNr		
		{
			get { 
				if(!IsInvoiceNrNull())
				{
					return (System.String)this[ _parent.InvoiceNrColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.InvoiceNrColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.InvoiceNr is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsInvoiceNrNull()
		{
			return IsNull(_parent.InvoiceNrColumn);
		}

		/// <summary>Sets the value of Orders.InvoiceNr's associated value, in the current row, to DBNull.</summary>
		public void SetInvoiceNrNull()
		{
			this[_parent.InvoiceNrColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomField1.<br/><br/></summary>		
		public System.String CustomField1		
		{
			get { 
				if(!IsCustomField1Null())
				{
					return (System.String)this[ _parent.CustomField1Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField1Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField1 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField1Null()
		{
			return IsNull(_parent.CustomField1Column);
		}

		/// <summary>Sets the value of Orders.CustomField1's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField1Null()
		{
			this[_parent.CustomField1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomField2.<br/><br/></summary>		
		public System.String CustomField2		
		{
			get { 
				if(!IsCustomField2Null())
				{
					return (System.String)this[ _parent.CustomField2Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField2Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField2 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField2Null()
		{
			return IsNull(_parent.CustomField2Column);
		}

		/// <summary>Sets the value of Orders.CustomField2's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField2Null()
		{
			this[_parent.CustomField2Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomField3.<br/><br/></summary>		
		public System.String CustomField3		
		{
			get { 
				if(!IsCustomField3Null())
				{
					return (System.String)this[ _parent.CustomField3Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField3Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField3 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField3Null()
		{
			return IsNull(_parent.CustomField3Column);
		}

		/// <summary>Sets the value of Orders.CustomField3's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField3Null()
		{
			this[_parent.CustomField3Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.VAT_Amount.<br/><br/></summary>		
		public System.Decimal VatAmount		
		{
			get { 
				if(!IsVatAmountNull())
				{
					return (System.Decimal)this[ _parent.VatAmountColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.VatAmountColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.VAT_Amount is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsVatAmountNull()
		{
			return IsNull(_parent.VatAmountColumn);
		}

		/// <summary>Sets the value of Orders.VAT_Amount's associated value, in the current row, to DBNull.</summary>
		public void SetVatAmountNull()
		{
			this[_parent.VatAmountColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Summary.<br/><br/></summary>		
		public System.String Summary		
		{
			get { 
				if(!IsSummaryNull())
				{
					return (System.String)this[ _parent.SummaryColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.SummaryColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Summary is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsSummaryNull()
		{
			return IsNull(_parent.SummaryColumn);
		}

		/// <summary>Sets the value of Orders.Summary's associated value, in the current row, to DBNull.</summary>
		public void SetSummaryNull()
		{
			this[_parent.SummaryColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.VAT_PercentShippingCosts.<br/><br/></summary>		
		public System.Double VatPercentShippingCosts		
		{
			get { 
				if(!IsVatPercentShippingCostsNull())
				{
					// This column must be typed exactly Double. A Decimal or Single column would
					// make the unboxing cast throw.
					return (System.Double)this[ _parent.VatPercentShippingCostsColumn];
				}
				else
				{
					return (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
			}
			set { this[_parent.VatPercentShippingCostsColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.VAT_PercentShippingCosts is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsVatPercentShippingCostsNull()
		{
			return IsNull(_parent.VatPercentShippingCostsColumn);
		}

		/// <summary>Sets the value of Orders.VAT_PercentShippingCosts's associated value, in the current row, to DBNull.</summary>
		public void SetVatPercentShippingCostsNull()
		{
			this[_parent.VatPercentShippingCostsColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShippingCarrierUsed.<br/><br/></summary>		
		public System.String ShippingCarrierUsed		
		{
			get { 
				if(!IsShippingCarrierUsedNull())
				{
					return (System.String)this[ _parent.ShippingCarrierUsedColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShippingCarrierUsedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShippingCarrierUsed is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShippingCarrierUsedNull()
		{
			return IsNull(_parent.ShippingCarrierUsedColumn);
		}

		/// <summary>Sets the value of Orders.ShippingCarrierUsed's associated value, in the current row, to DBNull.</summary>
		public void SetShippingCarrierUsedNull()
		{
			this[_parent.ShippingCarrierUsedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShippingTypeUsed.<br/><br/></summary>		
		public System.String ShippingTypeUsed		
		{
			get { 
				if(!IsShippingTypeUsedNull())
				{
					return (System.String)this[ _parent.ShippingTypeUsedColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShippingTypeUsedColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShippingTypeUsed is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShippingTypeUsedNull()
		{
			return IsNull(_parent.ShippingTypeUsedColumn);
		}

		/// <summary>Sets the value of Orders.ShippingTypeUsed's associated value, in the current row, to DBNull.</summary>
		public void SetShippingTypeUsedNull()
		{
			this[_parent.ShippingTypeUsedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.OrderType.<br/><br/></summary>		
		public System.Int32 OrderType		
		{
			get { 
				if(!IsOrderTypeNull())
				{
					return (System.Int32)this[ _parent.OrderTypeColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.OrderTypeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderType is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderTypeNull()
		{
			return IsNull(_parent.OrderTypeColumn);
		}

		/// <summary>Sets the value of Orders.OrderType's associated value, in the current row, to DBNull.</summary>
		public void SetOrderTypeNull()
		{
			this[_parent.OrderTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.UsedPaymentType.<br/><br/></summary>		
		public System.Int32 UsedPaymentType		
		{
			get { 
				if(!IsUsedPaymentTypeNull())
				{
					return (System.Int32)this[ _parent.UsedPaymentTypeColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.UsedPaymentTypeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.UsedPaymentType is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsUsedPaymentTypeNull()
		{
			return IsNull(_parent.UsedPaymentTypeColumn);
		}

		/// <summary>Sets the value of Orders.UsedPaymentType's associated value, in the current row, to DBNull.</summary>
		public void SetUsedPaymentTypeNull()
		{
			this[_parent.UsedPaymentTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.COD_Amount.<br/><br/></summary>		
		public System.Decimal COD_Amount		
		{
			get { 
				if(!IsCOD_AmountNull())
				{
					return (System.Decimal)this[ _parent.COD_AmountColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.COD_AmountColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.COD_Amount is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCOD_AmountNull()
		{
			return IsNull(_parent.COD_AmountColumn);
		}

		/// <summary>Sets the value of Orders.COD_Amount's associated value, in the current row, to DBNull.</summary>
		public void SetCOD_AmountNull()
		{
			this[_parent.COD_AmountColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.COD_Currency.<br/><br/></summary>		
		public System.String COD_Currency		
		{
			get { 
				if(!IsCOD_CurrencyNull())
				{
					return (System.String)this[ _parent.COD_CurrencyColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.COD_CurrencyColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.COD_Currency is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCOD_CurrencyNull()
		{
			return IsNull(_parent.COD_CurrencyColumn);
		}

		/// <summary>Sets the value of Orders.COD_Currency's associated value, in the current row, to DBNull.</summary>
		public void SetCOD_CurrencyNull()
		{
			this[_parent.COD_CurrencyColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Firstname.<br/><br/></summary>		
		public System.String RegAddressFirstname		
		{
			get { 
				if(!IsRegAddressFirstnameNull())
				{
					return (System.String)this[ _parent.RegAddressFirstnameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressFirstnameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Firstname is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressFirstnameNull()
		{
			return IsNull(_parent.RegAddressFirstnameColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_Firstname's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressFirstnameNull()
		{
			this[_parent.RegAddressFirstnameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Salutation.<br/><br/></summary>		
		public System.String Salutation		
		{
			get { 
				if(!IsSalutationNull())
				{
					return (System.String)this[ _parent.SalutationColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.SalutationColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Salutation is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsSalutationNull()
		{
			return IsNull(_parent.SalutationColumn);
		}

		/// <summary>Sets the value of Orders.Salutation's associated value, in the current row, to DBNull.</summary>
		public void SetSalutationNull()
		{
			this[_parent.SalutationColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Firstname.<br/><br/></summary>		
		public System.String Firstname		
		{
			get { 
				if(!IsFirstnameNull())
				{
					return (System.String)this[ _parent.FirstnameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.FirstnameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Firstname is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsFirstnameNull()
		{
			return IsNull(_parent.FirstnameColumn);
		}

		/// <summary>Sets the value of Orders.Firstname's associated value, in the current row, to DBNull.</summary>
		public void SetFirstnameNull()
		{
			this[_parent.FirstnameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.IsCanceled.<br/><br/></summary>		
		public System.Boolean IsCanceled		
		{
			get { 
				if(!IsIsCanceledNull())
				{
					return (System.Boolean)this[ _parent.IsCanceledColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.IsCanceledColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.IsCanceled is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsIsCanceledNull()
		{
			return IsNull(_parent.IsCanceledColumn);
		}

		/// <summary>Sets the value of Orders.IsCanceled's associated value, in the current row, to DBNull.</summary>
		public void SetIsCanceledNull()
		{
			this[_parent.IsCanceledColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Weight.<br/><br/></summary>		
		public System.Double Weight		
		{
			get { 
				if(!IsWeightNull())
				{
					// Weight is a Double. A DBNull weight reads as TypeDefaultValue's Double
					// default, so check IsWeightNull before treating it as measured.
					return (System.Double)this[ _parent.WeightColumn];
				}
				else
				{
					return (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
			}
			set { this[_parent.WeightColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Weight is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsWeightNull()
		{
			return IsNull(_parent.WeightColumn);
		}

		/// <summary>Sets the value of Orders.Weight's associated value, in the current row, to DBNull.</summary>
		public void SetWeightNull()
		{
			this[_parent.WeightColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShippingAddressID.<br/><br/></summary>		
		public System.Int32 ShippingAddressID		
		{
			get { 
				if(!IsShippingAddressIDNull())
				{
					// This getter returns the TypeDefaultValue Int32 default when the cell is
					// DBNull. That result is not a valid address reference, so callers should
					// check IsShippingAddressIDNull before using it as a key.
					return (System.Int32)this[ _parent.ShippingAddressIDColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.ShippingAddressIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShippingAddressID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShippingAddressIDNull()
		{
			return IsNull(_parent.ShippingAddressIDColumn);
		}

		/// <summary>Sets the value of Orders.ShippingAddressID's associated value, in the current row, to DBNull.</summary>
		public void SetShippingAddressIDNull()
		{
			this[_parent.ShippingAddressIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.BillingAddressDBID.<br/><br/></summary>		
		public System.Int32 BillingAddressDBID		
		{
			get { 
				if(!IsBillingAddressDBIDNull())
				{
					return (System.Int32)this[ _parent.BillingAddressDBIDColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.BillingAddressDBIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.BillingAddressDBID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBillingAddressDBIDNull()
		{
			return IsNull(_parent.BillingAddressDBIDColumn);
		}

		/// <summary>Sets the value of Orders.BillingAddressDBID's associated value, in the current row, to DBNull.</summary>
		public void SetBillingAddressDBIDNull()
		{
			this[_parent.BillingAddressDBIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.PayPalAddressDBID.<br/><br/></summary>		
		public System.Int32 PayPalAddressDBID		
		{
			get { 
				if(!IsPayPalAddressDBIDNull())
				{
					return (System.Int32)this[ _parent.PayPalAddressDBIDColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.PayPalAddressDBIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.PayPalAddressDBID is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsPayPalAddressDBIDNull()
		{
			return IsNull(_parent.PayPalAddressDBIDColumn);
		}

		/// <summary>Sets the value of Orders.PayPalAddressDBID's associated value, in the current row, to DBNull.</summary>
		public void SetPayPalAddressDBIDNull()
		{
			this[_parent.PayPalAddressDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.BankCode.<br/><br/></summary>		
		public System.String BankCode		
		{
			get { 
				if(!IsBankCodeNull())
				{
					return (System.String)this[ _parent.BankCodeColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.BankCodeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.BankCode is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBankCodeNull()
		{
			return IsNull(_parent.BankCodeColumn);
		}

		/// <summary>Sets the value of Orders.BankCode's associated value, in the current row, to DBNull.</summary>
		public void SetBankCodeNull()
		{
			this[_parent.BankCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.BankAccountNr.<br/><br/></summary>		
		public System.String BankAccountNr		
		{
			get { 
				if(!IsBankAccountNrNull())
				{
					return (System.String)this[ _parent.BankAccountNrColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.BankAccountNrColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.BankAccountNr is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBankAccountNrNull()
		{
			return IsNull(_parent.BankAccountNrColumn);
		}

		/// <summary>Sets the value of Orders.BankAccountNr's associated value, in the current row, to DBNull.</summary>
		public void SetBankAccountNrNull()
		{
			this[_parent.BankAccountNrColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.BankAccountOwner.<br/><br/></summary>		
		public System.String BankAccountOwner		
		{
			get { 
				if(!IsBankAccountOwnerNull())
				{
					return (System.String)this[ _parent.BankAccountOwnerColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.BankAccountOwnerColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.BankAccountOwner is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBankAccountOwnerNull()
		{
			return IsNull(_parent.BankAccountOwnerColumn);
		}

		/// <summary>Sets the value of Orders.BankAccountOwner's associated value, in the current row, to DBNull.</summary>
		public void SetBankAccountOwnerNull()
		{
			this[_parent.BankAccountOwnerColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.InvoiceDate.<br/><br/></summary>		
		public System.DateTime InvoiceDate		
		{
			get { 
				if(!IsInvoiceDateNull())
				{
					return (System.DateTime)this[ _parent.InvoiceDateColumn];
				}
				else
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
			}
			set { this[_parent.InvoiceDateColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.InvoiceDate is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsInvoiceDateNull()
		{
			return IsNull(_parent.InvoiceDateColumn);
		}

		/// <summary>Sets the value of Orders.InvoiceDate's associated value, in the current row, to DBNull.</summary>
		public void SetInvoiceDateNull()
		{
			this[_parent.InvoiceDateColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.VAT_PercentShippingCostsOptions.<br/><br/></summary>		
		public System.Int32 VatPercentShippingCostsOptions		
		{
			get { 
				if(!IsVatPercentShippingCostsOptionsNull())
				{
					return (System.Int32)this[ _parent.VatPercentShippingCostsOptionsColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.VatPercentShippingCostsOptionsColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.VAT_PercentShippingCostsOptions is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsVatPercentShippingCostsOptionsNull()
		{
			return IsNull(_parent.VatPercentShippingCostsOptionsColumn);
		}

		/// <summary>Sets the value of Orders.VAT_PercentShippingCostsOptions's associated value, in the current row, to DBNull.</summary>
		public void SetVatPercentShippingCostsOptionsNull()
		{
			this[_parent.VatPercentShippingCostsOptionsColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ExternalRefCode.<br/><br/></summary>		
		public System.String ExternalRefCode		
		{
			get { 
				if(!IsExternalRefCodeNull())
				{
					return (System.String)this[ _parent.ExternalRefCodeColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ExternalRefCodeColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ExternalRefCode is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsExternalRefCodeNull()
		{
			return IsNull(_parent.ExternalRefCodeColumn);
		}

		/// <summary>Sets the value of Orders.ExternalRefCode's associated value, in the current row, to DBNull.</summary>
		public void SetExternalRefCodeNull()
		{
			this[_parent.ExternalRefCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Email1.<br/><br/></summary>		
		public System.String Email1		
		{
			get { 
				if(!IsEmail1Null())
				{
					return (System.String)this[ _parent.Email1Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.Email1Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Email1 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsEmail1Null()
		{
			return IsNull(_parent.Email1Column);
		}

		/// <summary>Sets the value of Orders.Email1's associated value, in the current row, to DBNull.</summary>
		public void SetEmail1Null()
		{
			this[_parent.Email1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ActualShippingCosts.<br/><br/></summary>		
		public System.Decimal ActualShippingCosts		
		{
			get { 
				if(!IsActualShippingCostsNull())
				{
					return (System.Decimal)this[ _parent.ActualShippingCostsColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.ActualShippingCostsColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ActualShippingCosts is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsActualShippingCostsNull()
		{
			return IsNull(_parent.ActualShippingCostsColumn);
		}

		/// <summary>Sets the value of Orders.ActualShippingCosts's associated value, in the current row, to DBNull.</summary>
		public void SetActualShippingCostsNull()
		{
			this[_parent.ActualShippingCostsColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.IsBackOrder.<br/><br/></summary>		
		public System.String IsBackOrder		
		{
			get { 
				if(!IsIsBackOrderNull())
				{
					// IsBackOrder is a String column, not Boolean. Its text is passed through
					// unparsed, and callers must interpret the stored text themselves.
					return (System.String)this[ _parent.IsBackOrderColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.IsBackOrderColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.IsBackOrder is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsIsBackOrderNull()
		{
			return IsNull(_parent.IsBackOrderColumn);
		}

		/// <summary>Sets the value of Orders.IsBackOrder's associated value, in the current row, to DBNull.</summary>
		public void SetIsBackOrderNull()
		{
			this[_parent.IsBackOrderColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.Bankname.<br/><br/></summary>		
		public System.String Bankname		
		{
			get { 
				if(!IsBanknameNull())
				{
					return (System.String)this[ _parent.BanknameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.BanknameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Bankname is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsBanknameNull()
		{
			return IsNull(_parent.BanknameColumn);
		}

		/// <summary>Sets the value of Orders.Bankname's associated value, in the current row, to DBNull.</summary>
		public void SetBanknameNull()
		{
			this[_parent.BanknameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.PaymentFees.<br/><br/></summary>		
		public System.Decimal PaymentFees		
		{
			get { 
				if(!IsPaymentFeesNull())
				{
					return (System.Decimal)this[ _parent.PaymentFeesColumn];
				}
				else
				{
					return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
			}
			set { this[_parent.PaymentFeesColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.PaymentFees is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsPaymentFeesNull()
		{
			return IsNull(_parent.PaymentFeesColumn);
		}

		/// <summary>Sets the value of Orders.PaymentFees's associated value, in the current row, to DBNull.</summary>
		public void SetPaymentFeesNull()
		{
			this[_parent.PaymentFeesColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomField4.<br/><br/></summary>		
		public System.String CustomField4		
		{
			get { 
				if(!IsCustomField4Null())
				{
					return (System.String)this[ _parent.CustomField4Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField4Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField4 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField4Null()
		{
			return IsNull(_parent.CustomField4Column);
		}

		/// <summary>Sets the value of Orders.CustomField4's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField4Null()
		{
			this[_parent.CustomField4Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomField5.<br/><br/></summary>		
		public System.String CustomField5		
		{
			get { 
				if(!IsCustomField5Null())
				{
					return (System.String)this[ _parent.CustomField5Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField5Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField5 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField5Null()
		{
			return IsNull(_parent.CustomField5Column);
		}

		/// <summary>Sets the value of Orders.CustomField5's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField5Null()
		{
			this[_parent.CustomField5Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomField6.<br/><br/></summary>		
		public System.String CustomField6		
		{
			get { 
				if(!IsCustomField6Null())
				{
					return (System.String)this[ _parent.CustomField6Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField6Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField6 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField6Null()
		{
			return IsNull(_parent.CustomField6Column);
		}

		/// <summary>Sets the value of Orders.CustomField6's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField6Null()
		{
			this[_parent.CustomField6Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.CustomField7.<br/><br/></summary>		
		public System.String CustomField7		
		{
			get { 
				if(!IsCustomField7Null())
				{
					return (System.String)this[ _parent.CustomField7Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField7Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField7 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField7Null()
		{
			return IsNull(_parent.CustomField7Column);
		}

		/// <summary>Sets the value of Orders.CustomField7's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField7Null()
		{
			this[_parent.CustomField7Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.CustomField8.<br/><br/></summary>		
		public System.String CustomField8		
		{
			get { 
				if(!IsCustomField8Null())
				{
					return (System.String)this[ _parent.CustomField8Column];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomField8Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomField8 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomField8Null()
		{
			return IsNull(_parent.CustomField8Column);
		}

		/// <summary>Sets the value of Orders.CustomField8's associated value, in the current row, to DBNull.</summary>
		public void SetCustomField8Null()
		{
			this[_parent.CustomField8Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.IsCreditNote.<br/><br/></summary>		
		public System.String IsCreditNote		
		{
			get { 
				if(!IsIsCreditNoteNull())
				{
					// IsCreditNote is also a String column. Its text is returned unparsed, unlike
					// the Boolean flag columns above.
					return (System.String)this[ _parent.IsCreditNoteColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.IsCreditNoteColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.IsCreditNote is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsIsCreditNoteNull()
		{
			return IsNull(_parent.IsCreditNoteColumn);
		}

		/// <summary>Sets the value of Orders.IsCreditNote's associated value, in the current row, to DBNull.</summary>
		public void SetIsCreditNoteNull()
		{
			this[_parent.IsCreditNoteColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CreditNoteNr.<br/><br/></summary>		
		public System.String CreditNoteNr		
		{
			get { 
				if(!IsCreditNoteNrNull())
				{
					return (System.String)this[ _parent.CreditNoteNrColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CreditNoteNrColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CreditNoteNr is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCreditNoteNrNull()
		{
			return IsNull(_parent.CreditNoteNrColumn);
		}

		/// <summary>Sets the value of Orders.CreditNoteNr's associated value, in the current row, to DBNull.</summary>
		public void SetCreditNoteNrNull()
		{
			this[_parent.CreditNoteNrColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ExternalCustomerNr.<br/><br/></summary>		
		public System.String ExternalCustomerNr		
		{
			get { 
				if(!IsExternalCustomerNrNull())
				{
					return (System.String)this[ _parent.ExternalCustomerNrColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ExternalCustomerNrColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ExternalCustomerNr is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsExternalCustomerNrNull()
		{
			return IsNull(_parent.ExternalCustomerNrColumn);
		}

		/// <summary>Sets the value of Orders.ExternalCustomerNr's associated value, in the current row, to DBNull.</summary>
		public void SetExternalCustomerNrNull()
		{
			this[_parent.ExternalCustomerNrColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.CustomerNr.<br/><br/></summary>		
		public System.String CustomerNr		
		{
			get { 
				if(!IsCustomerNrNull())
				{
					return (System.String)this[ _parent.CustomerNrColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.CustomerNrColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.CustomerNr is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsCustomerNrNull()
		{
			return IsNull(_parent.CustomerNrColumn);
		}

		/// <summary>Sets the value of Orders.CustomerNr's associated value, in the current row, to DBNull.</summary>
		public void SetCustomerNrNull()
		{
			this[_parent.CustomerNrColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.ShippingPackageCount.<br/><br/></summary>		
		public System.Int32 ShippingPackageCount		
		{
			get { 
				if(!IsShippingPackageCountNull())
				{
					return (System.Int32)this[ _parent.ShippingPackageCountColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.ShippingPackageCountColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShippingPackageCount is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShippingPackageCountNull()
		{
			return IsNull(_parent.ShippingPackageCountColumn);
		}

		/// <summary>Sets the value of Orders.ShippingPackageCount's associated value, in the current row, to DBNull.</summary>
		public void SetShippingPackageCountNull()
		{
			this[_parent.ShippingPackageCountColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.IsReadyForShipping.<br/><br/></summary>		
		public System.Boolean IsReadyForShipping		
		{
			get { 
				if(!IsIsReadyForShippingNull())
				{
					return (System.Boolean)this[ _parent.IsReadyForShippingColumn];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.IsReadyForShippingColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.IsReadyForShipping is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsIsReadyForShippingNull()
		{
			return IsNull(_parent.IsReadyForShippingColumn);
		}

		/// <summary>Sets the value of Orders.IsReadyForShipping's associated value, in the current row, to DBNull.</summary>
		public void SetIsReadyForShippingNull()
		{
			this[_parent.IsReadyForShippingColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.InvoiceYear.<br/><br/></summary>		
		public System.Int16 InvoiceYear		
		{
			get { 
				if(!IsInvoiceYearNull())
				{
					// InvoiceYear is Int16, so the column's DataType must be exactly Int16. An
					// Int32 column would make this cast throw even for small years.
					return (System.Int16)this[ _parent.InvoiceYearColumn];
				}
				else
				{
					return (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
			}
			set { this[_parent.InvoiceYearColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.InvoiceYear is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsInvoiceYearNull()
		{
			return IsNull(_parent.InvoiceYearColumn);
		}

		/// <summary>Sets the value of Orders.InvoiceYear's associated value, in the current row, to DBNull.</summary>
		public void SetInvoiceYearNull()
		{
			this[_parent.InvoiceYearColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.InvoiceQuarter.<br/><br/></summary>		
		public System.Int32 InvoiceQuarter		
		{
			get { 
				if(!IsInvoiceQuarterNull())
				{
					// InvoiceQuarter is Int32, while InvoiceYear and InvoiceMonth are Int16. Each
					// cast must match its own column's type.
					return (System.Int32)this[ _parent.InvoiceQuarterColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.InvoiceQuarterColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.InvoiceQuarter is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsInvoiceQuarterNull()
		{
			return IsNull(_parent.InvoiceQuarterColumn);
		}

		/// <summary>Sets the value of Orders.InvoiceQuarter's associated value, in the current row, to DBNull.</summary>
		public void SetInvoiceQuarterNull()
		{
			this[_parent.InvoiceQuarterColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.InvoiceMonth.<br/><br/></summary>		
		public System.Int16 InvoiceMonth		
		{
			get { 
				if(!IsInvoiceMonthNull())
				{
					// InvoiceMonth is unboxed as Int16. A DBNull month yields TypeDefaultValue's
					// Int16 default, which callers may confuse with a real month value.
					return (System.Int16)this[ _parent.InvoiceMonthColumn];
				}
				else
				{
					return (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
			}
			set { this[_parent.InvoiceMonthColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.InvoiceMonth is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsInvoiceMonthNull()
		{
			return IsNull(_parent.InvoiceMonthColumn);
		}

		/// <summary>Sets the value of Orders.InvoiceMonth's associated value, in the current row, to DBNull.</summary>
		public void SetInvoiceMonthNull()
		{
			this[_parent.InvoiceMonthColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.PaymentReceivedYear.<br/><br/></summary>		
		public System.Int16 PaymentReceivedYear		
		{
			get { 
				if(!IsPaymentReceivedYearNull())
				{
					// PaymentReceivedYear follows the Int16 rule for InvoiceYear. The DataType of
					// the column must match exactly.
					return (System.Int16)this[ _parent.PaymentReceivedYearColumn];
				}
				else
				{
					return (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
			}
			set { this[_parent.PaymentReceivedYearColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.PaymentReceivedYear is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsPaymentReceivedYearNull()
		{
			return IsNull(_parent.PaymentReceivedYearColumn);
		}

		/// <summary>Sets the value of Orders.PaymentReceivedYear's associated value, in the current row, to DBNull.</summary>
		public void SetPaymentReceivedYearNull()
		{
			this[_parent.PaymentReceivedYearColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.PaymentReceivedQuarter.<br/><br/></summary>		
		public System.Int32 PaymentReceivedQuarter		
		{
			get { 
				if(!IsPaymentReceivedQuarterNull())
				{
					// PaymentReceivedQuarter is Int32 like InvoiceQuarter. The two quarter columns
					// keep the same type as each other, apart from the Int16 year and month
					// columns.
					return (System.Int32)this[ _parent.PaymentReceivedQuarterColumn];
				}
				else
				{
					return (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
			}
			set { this[_parent.PaymentReceivedQuarterColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.PaymentReceivedQuarter is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsPaymentReceivedQuarterNull()
		{
			return IsNull(_parent.PaymentReceivedQuarterColumn);
		}

		/// <summary>Sets the value of Orders.PaymentReceivedQuarter's associated value, in the current row, to DBNull.</summary>
		public void SetPaymentReceivedQuarterNull()
		{
			this[_parent.PaymentReceivedQuarterColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.PaymentReceivedMonth.<br/><br/></summary>		
		public System.Int16 PaymentReceivedMonth		
		{
			get { 
				if(!IsPaymentReceivedMonthNull())
				{
					return (System.Int16)this[ _parent.PaymentReceivedMonthColumn];
				}
				else
				{
					return (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
			}
			set { this[_parent.PaymentReceivedMonthColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.PaymentReceivedMonth is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsPaymentReceivedMonthNull()
		{
			return IsNull(_parent.PaymentReceivedMonthColumn);
		}

		/// <summary>Sets the value of Orders.PaymentReceivedMonth's associated value, in the current row, to DBNull.</summary>
		public void SetPaymentReceivedMonthNull()
		{
			this[_parent.PaymentReceivedMonthColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.VAT_PercentAdjustmentAmount.<br/><br/></summary>		
		public System.Double VatPercentAdjustmentAmount		
		{
			get { 
				if(!IsVatPercentAdjustmentAmountNull())
				{
					// This column must be typed exactly Double, the same as
					// VatPercentShippingCosts.
					return (System.Double)this[ _parent.VatPercentAdjustmentAmountColumn];
				}
				else
				{
					return (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double));
				}
			}
			set { this[_parent.VatPercentAdjustmentAmountColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.VAT_PercentAdjustmentAmount is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsVatPercentAdjustmentAmountNull()
		{
			return IsNull(_parent.VatPercentAdjustmentAmountColumn);
		}

		/// <summary>Sets the value of Orders.VAT_PercentAdjustmentAmount's associated value, in the current row, to DBNull.</summary>
		public void SetVatPercentAdjustmentAmountNull()
		{
			this[_parent.VatPercentAdjustmentAmountColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Username.<br/><br/></summary>		
		public System.String Username		
		{
			get { 
				if(!IsUsernameNull())
				{
					return (System.String)this[ _parent.UsernameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.UsernameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Username is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsUsernameNull()
		{
			return IsNull(_parent.UsernameColumn);
		}

		/// <summary>Sets the value of Orders.Username's associated value, in the current row, to DBNull.</summary>
		public void SetUsernameNull()
		{
			this[_parent.UsernameColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.OrderSourceText.<br/><br/></summary>		
		public System.String OrderSourceText		
		{
			get { 
				if(!IsOrderSourceTextNull())
				{
					return (System.String)this[ _parent.OrderSourceTextColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.OrderSourceTextColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.OrderSourceText is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOrderSourceTextNull()
		{
			return IsNull(_parent.OrderSourceTextColumn);
		}

		/// <summary>Sets the value of Orders.OrderSourceText's associated value, in the current row, to DBNull.</summary>
		public void SetOrderSourceTextNull()
		{
			this[_parent.OrderSourceTextColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.ShipAddress_Fullname.<br/><br/></summary>		
		public System.String ShipAddressFullname		
		{
			get { 
				if(!IsShipAddressFullnameNull())
				{
					return (System.String)this[ _parent.ShipAddressFullnameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.ShipAddressFullnameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.ShipAddress_Fullname is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsShipAddressFullnameNull()
		{
			return IsNull(_parent.ShipAddressFullnameColumn);
		}

		/// <summary>Sets the value of Orders.ShipAddress_Fullname's associated value, in the current row, to DBNull.</summary>
		public void SetShipAddressFullnameNull()
		{
			this[_parent.ShipAddressFullnameColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.RegAddress_Fullname.<br/><br/></summary>		
		public System.String RegAddressFullname		
		{
			get { 
				if(!IsRegAddressFullnameNull())
				{
					return (System.String)this[ _parent.RegAddressFullnameColumn];
				}
				else
				{
					return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
			}
			set { this[_parent.RegAddressFullnameColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.RegAddress_Fullname is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsRegAddressFullnameNull()
		{
			return IsNull(_parent.RegAddressFullnameColumn);
		}

		/// <summary>Sets the value of Orders.RegAddress_Fullname's associated value, in the current row, to DBNull.</summary>
		public void SetRegAddressFullnameNull()
		{
			this[_parent.RegAddressFullnameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the column: Orders.DateCanceled.<br/><br/></summary>		
		public System.DateTime DateCanceled		
		{
			get { 
				if(!IsDateCanceledNull())
				{
					return (System.DateTime)this[ _parent.DateCanceledColumn];
				}
				else
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
			}
			set { this[_parent.DateCanceledColumn] = value; }
		}

		/// <summary>Returns true if the value of column Orders.DateCanceled is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsDateCanceledNull()
		{
			return IsNull(_parent.DateCanceledColumn);
		}

		/// <summary>Sets the value of Orders.DateCanceled's associated value, in the current row, to DBNull.</summary>
		public void SetDateCanceledNull()
		{
			this[_parent.DateCanceledColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Option1.<br/><br/></summary>		
		public System.Boolean Option1		
		{
			get { 
				if(!IsOption1Null())
				{
					return (System.Boolean)this[ _parent.Option1Column];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.Option1Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Option1 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOption1Null()
		{
			return IsNull(_parent.Option1Column);
		}

		/// <summary>Sets the value of Orders.Option1's associated value, in the current row, to DBNull.</summary>
		public void SetOption1Null()
		{
			this[_parent.Option1Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Option2.<br/><br/></summary>		
		public System.Boolean Option2		
		{
			get { 
				if(!IsOption2Null())
				{
					return (System.Boolean)this[ _parent.Option2Column];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.Option2Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Option2 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOption2Null()
		{
			return IsNull(_parent.Option2Column);
		}

		/// <summary>Sets the value of Orders.Option2's associated value, in the current row, to DBNull.</summary>
		public void SetOption2Null()
		{
			this[_parent.Option2Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Option3.<br/><br/></summary>		
		public System.Boolean Option3		
		{
			get { 
				if(!IsOption3Null())
				{
					return (System.Boolean)this[ _parent.Option3Column];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.Option3Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Option3 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOption3Null()
		{
			return IsNull(_parent.Option3Column);
		}

		/// <summary>Sets the value of Orders.Option3's associated value, in the current row, to DBNull.</summary>
		public void SetOption3Null()
		{
			this[_parent.Option3Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Option4.<br/><br/></summary>		
		public System.Boolean Option4		
		{
			get { 
				if(!IsOption4Null())
				{
					return (System.Boolean)this[ _parent.Option4Column];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.Option4Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Option4 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOption4Null()
		{
			return IsNull(_parent.Option4Column);
		}

		/// <summary>Sets the value of Orders.Option4's associated value, in the current row, to DBNull.</summary>
		public void SetOption4Null()
		{
			this[_parent.Option4Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Option5.<br/><br/></summary>		
		public System.Boolean Option5		
		{
			get { 
				if(!IsOption5Null())
				{
					return (System.Boolean)this[ _parent.Option5Column];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.Option5Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Option5 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOption5Null()
		{
			return IsNull(_parent.Option5Column);
		}

		/// <summary>Sets the value of Orders.Option5's associated value, in the current row, to DBNull.</summary>
		public void SetOption5Null()
		{
			this[_parent.Option5Column] = System.Convert.DBNull;
		}

		/// <summary>Represents the column: Orders.Option6.<br/><br/></summary>		
		public System.Boolean Option6		
		{
			get { 
				if(!IsOption6Null())
				{
					return (System.Boolean)this[ _parent.Option6Column];
				}
				else
				{
					return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
			}
			set { this[_parent.Option6Column] = value; }
		}

		/// <summary>Returns true if the value of column Orders.Option6 is DBNull.</summary>
		/// <returns>True if the value in the field is DBNull, false otherwise.</returns>
		public bool IsOption6Null()
		{
			return IsNull(_parent.Option6Column);
		}

		/// <summary>Sets the value of Orders.Option6's associated value, in the current row, to DBNull.</summary>
		public void SetOption6Null()
		{
			this[_parent.Option6Column] = System.Convert.DBNull;
		}

	}
}
