using System;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.DAL.TypedViewClasses
{
	using Convert = System.Convert;
	/// <summary>Typed datarow for the typed view 'VwExtOrderList'.<br/><br/></summary>
	public class VwExtOrderListRow : System.Data.DataRow
	{
		/// <summary>
		/// Cached once so that every accessor below resolves its column object through the owning
		/// typed view instead of looking columns up by name.
		/// </summary>
		private VwExtOrderListTypedView	_parent;

		/// <summary>CTor</summary>
		protected internal VwExtOrderListRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// This cast requires that the row was built by a VwExtOrderListTypedView table. A row
			// created by any other DataTable fails here with an InvalidCastException, before any
			// accessor can run.
			_parent = (VwExtOrderListTypedView)this.Table;
		}

		/// <summary>Gets / sets value of lookup field 'ID'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.ID"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, true, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 ID
		{
			// The null check must come before the cast, because unboxing DBNull to Int32 throws. A
			// NULL ID reads as the Int32 default from TypeDefaultValue, so callers that must tell
			// NULL apart from a real key have to call IsIDNull first.
			get				{ if(!this.IsIDNull()) return (Int32)this[_parent.IDColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			// This only changes the in-memory DataRow, and the row state changes with it. Nothing
			// is written back through this setter.
			set				{ this[_parent.IDColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'ID'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIDNull()
		{
			// DataRow.IsNull is true only for DBNull. Reading ID through the property never
			// reports NULL, so this is the only way to detect it.
			return IsNull(_parent.IDColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'ID'.<br/><br/></summary>
		public void SetIDNull()
		{
			// Convert.DBNull is the DataRow's NULL marker. After this call the getter returns the
			// type default, not the value that was there before.
			this[_parent.IDColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'BuyerUserId'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.BuyerUserId"<br/>
		/// View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String BuyerUserId
		{
			// The view allows NULL here. When the value is NULL the getter returns whatever
			// TypeDefaultValue gives for String, so callers should not assume a non-empty buyer
			// id.
			get				{ if(!this.IsBuyerUserIdNull()) return (System.String)this[_parent.BuyerUserIdColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.BuyerUserIdColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'BuyerUserId'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsBuyerUserIdNull()
		{
			return IsNull(_parent.BuyerUserIdColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'BuyerUserId'.<br/><br/></summary>
		public void SetBuyerUserIdNull()
		{
			this[_parent.BuyerUserIdColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AmountPaid'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AmountPaid"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal AmountPaid
		{
			// The guard is needed because unboxing DBNull to Decimal throws. A cleared amount
			// reads the same as a stored zero; use IsAmountPaidNull to tell them apart.
			get				{ if(!this.IsAmountPaidNull()) return (System.Decimal)this[_parent.AmountPaidColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.AmountPaidColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AmountPaid'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAmountPaidNull()
		{
			return IsNull(_parent.AmountPaidColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AmountPaid'.<br/><br/></summary>
		public void SetAmountPaidNull()
		{
			this[_parent.AmountPaidColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'ShippingCost'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.ShippingCost"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal ShippingCost
		{
			// As with AmountPaid, a NULL shipping cost reads the same as a stored zero.
			get				{ if(!this.IsShippingCostNull()) return (System.Decimal)this[_parent.ShippingCostColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.ShippingCostColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'ShippingCost'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsShippingCostNull()
		{
			return IsNull(_parent.ShippingCostColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'ShippingCost'.<br/><br/></summary>
		public void SetShippingCostNull()
		{
			this[_parent.ShippingCostColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'SubTotal'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.SubTotal"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal SubTotal
		{
			// This returns the stored SubTotal value. Nothing here checks that it agrees with the
			// other amount columns.
			get				{ if(!this.IsSubTotalNull()) return (System.Decimal)this[_parent.SubTotalColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.SubTotalColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'SubTotal'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsSubTotalNull()
		{
			return IsNull(_parent.SubTotalColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'SubTotal'.<br/><br/></summary>
		public void SetSubTotalNull()
		{
			this[_parent.SubTotalColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'TotalCost'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.TotalCost"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal TotalCost
		{
			// This returns the stored TotalCost value. It is not computed from SubTotal,
			// ShippingCost or any other column.
			get				{ if(!this.IsTotalCostNull()) return (System.Decimal)this[_parent.TotalCostColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.TotalCostColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'TotalCost'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsTotalCostNull()
		{
			return IsNull(_parent.TotalCostColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'TotalCost'.<br/><br/></summary>
		public void SetTotalCostNull()
		{
			this[_parent.TotalCostColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'OrderTime'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.OrderTime"<br/>
		/// View field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.DateTime OrderTime
		{
			// A NULL value reads as the DateTime default from TypeDefaultValue. That default is
			// not tied to the view's declared default.
			get				{ if(!this.IsOrderTimeNull()) return (System.DateTime)this[_parent.OrderTimeColumn]; else return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));}
			set				{ this[_parent.OrderTimeColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'OrderTime'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsOrderTimeNull()
		{
			return IsNull(_parent.OrderTimeColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'OrderTime'.<br/><br/></summary>
		public void SetOrderTimeNull()
		{
			this[_parent.OrderTimeColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppShippingDate'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppShippingDate"<br/>
		/// View field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: '01.01.1900 00:00:00'</remarks>
		public System.DateTime AppShippingDate
		{
			// The remarks give a 1900-01-01 view default, but a NULL here reads as the DateTime
			// type default from TypeDefaultValue. The two sentinels can differ, so date
			// comparisons should check IsAppShippingDateNull.
			get				{ if(!this.IsAppShippingDateNull()) return (System.DateTime)this[_parent.AppShippingDateColumn]; else return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));}
			set				{ this[_parent.AppShippingDateColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppShippingDate'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppShippingDateNull()
		{
			return IsNull(_parent.AppShippingDateColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppShippingDate'.<br/><br/></summary>
		public void SetAppShippingDateNull()
		{
			this[_parent.AppShippingDateColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'OrderCurrency'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.OrderCurrency"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 978</remarks>
		public Int32 OrderCurrency
		{
			// The view declares 978 as its default, but a NULL read here yields the Int32 default
			// from TypeDefaultValue instead. The 978 is never applied by this getter.
			get				{ if(!this.IsOrderCurrencyNull()) return (Int32)this[_parent.OrderCurrencyColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.OrderCurrencyColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'OrderCurrency'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsOrderCurrencyNull()
		{
			return IsNull(_parent.OrderCurrencyColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'OrderCurrency'.<br/><br/></summary>
		public void SetOrderCurrencyNull()
		{
			this[_parent.OrderCurrencyColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'OrderStatus'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.OrderStatus"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 OrderStatus
		{
			// The raw integer is returned as stored. No mapping to named states happens in this
			// class.
			get				{ if(!this.IsOrderStatusNull()) return (Int32)this[_parent.OrderStatusColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.OrderStatusColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'OrderStatus'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsOrderStatusNull()
		{
			return IsNull(_parent.OrderStatusColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'OrderStatus'.<br/><br/></summary>
		public void SetOrderStatusNull()
		{
			this[_parent.OrderStatusColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'EnvID'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.EnvID"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 EnvID
		{
			get				{ if(!this.IsEnvIDNull()) return (Int32)this[_parent.EnvIDColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.EnvIDColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'EnvID'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsEnvIDNull()
		{
			return IsNull(_parent.EnvIDColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'EnvID'.<br/><br/></summary>
		public void SetEnvIDNull()
		{
			this[_parent.EnvIDColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'DbUserID'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.DbUserID"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 DbUserID
		{
			get				{ if(!this.IsDbUserIDNull()) return (Int32)this[_parent.DbUserIDColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.DbUserIDColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'DbUserID'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'DbUserID'.<br/><br/></summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppOrderConfirmationSent'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppOrderConfirmationSent"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppOrderConfirmationSent
		{
			// The guard is needed because unboxing DBNull to Boolean throws. A NULL flag reads the
			// same as a stored false.
			get				{ if(!this.IsAppOrderConfirmationSentNull()) return (System.Boolean)this[_parent.AppOrderConfirmationSentColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppOrderConfirmationSentColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppOrderConfirmationSent'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppOrderConfirmationSentNull()
		{
			return IsNull(_parent.AppOrderConfirmationSentColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppOrderConfirmationSent'.<br/><br/></summary>
		public void SetAppOrderConfirmationSentNull()
		{
			this[_parent.AppOrderConfirmationSentColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppPaymentConfirmationSent'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppPaymentConfirmationSent"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppPaymentConfirmationSent
		{
			get				{ if(!this.IsAppPaymentConfirmationSentNull()) return (System.Boolean)this[_parent.AppPaymentConfirmationSentColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppPaymentConfirmationSentColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppPaymentConfirmationSent'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppPaymentConfirmationSentNull()
		{
			return IsNull(_parent.AppPaymentConfirmationSentColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppPaymentConfirmationSent'.<br/><br/></summary>
		public void SetAppPaymentConfirmationSentNull()
		{
			this[_parent.AppPaymentConfirmationSentColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppShippingConfirmationSent'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppShippingConfirmationSent"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppShippingConfirmationSent
		{
			get				{ if(!this.IsAppShippingConfirmationSentNull()) return (System.Boolean)this[_parent.AppShippingConfirmationSentColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppShippingConfirmationSentColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppShippingConfirmationSent'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppShippingConfirmationSentNull()
		{
			return IsNull(_parent.AppShippingConfirmationSentColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppShippingConfirmationSent'.<br/><br/></summary>
		public void SetAppShippingConfirmationSentNull()
		{
			this[_parent.AppShippingConfirmationSentColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppReminderLevel'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppReminderLevel"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 AppReminderLevel
		{
			// The raw integer is returned as stored. No range is enforced here.
			get				{ if(!this.IsAppReminderLevelNull()) return (Int32)this[_parent.AppReminderLevelColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.AppReminderLevelColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppReminderLevel'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppReminderLevelNull()
		{
			return IsNull(_parent.AppReminderLevelColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppReminderLevel'.<br/><br/></summary>
		public void SetAppReminderLevelNull()
		{
			this[_parent.AppReminderLevelColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppPaid'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppPaid"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppPaid
		{
			get				{ if(!this.IsAppPaidNull()) return (System.Boolean)this[_parent.AppPaidColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppPaidColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppPaid'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppPaidNull()
		{
			return IsNull(_parent.AppPaidColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppPaid'.<br/><br/></summary>
		public void SetAppPaidNull()
		{
			this[_parent.AppPaidColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppShipped'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppShipped"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppShipped
		{
			get				{ if(!this.IsAppShippedNull()) return (System.Boolean)this[_parent.AppShippedColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppShippedColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppShipped'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppShippedNull()
		{
			return IsNull(_parent.AppShippedColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppShipped'.<br/><br/></summary>
		public void SetAppShippedNull()
		{
			this[_parent.AppShippedColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'SalesCount'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.SalesCount"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 SalesCount
		{
			get				{ if(!this.IsSalesCountNull()) return (Int32)this[_parent.SalesCountColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.SalesCountColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'SalesCount'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsSalesCountNull()
		{
			return IsNull(_parent.SalesCountColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'SalesCount'.<br/><br/></summary>
		public void SetSalesCountNull()
		{
			this[_parent.SalesCountColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppPaymentReceived'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppPaymentReceived"<br/>
		/// View field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: '01.01.1900 00:00:00'</remarks>
		public System.DateTime AppPaymentReceived
		{
			// As with the other date fields, NULL reads as the DateTime type default and not as
			// the 1900-01-01 view default.
			get				{ if(!this.IsAppPaymentReceivedNull()) return (System.DateTime)this[_parent.AppPaymentReceivedColumn]; else return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));}
			set				{ this[_parent.AppPaymentReceivedColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppPaymentReceived'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppPaymentReceivedNull()
		{
			return IsNull(_parent.AppPaymentReceivedColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppPaymentReceived'.<br/><br/></summary>
		public void SetAppPaymentReceivedNull()
		{
			this[_parent.AppPaymentReceivedColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppOrderProcessingState'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppOrderProcessingState"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 AppOrderProcessingState
		{
			get				{ if(!this.IsAppOrderProcessingStateNull()) return (Int32)this[_parent.AppOrderProcessingStateColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.AppOrderProcessingStateColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppOrderProcessingState'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppOrderProcessingStateNull()
		{
			return IsNull(_parent.AppOrderProcessingStateColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppOrderProcessingState'.<br/><br/></summary>
		public void SetAppOrderProcessingStateNull()
		{
			this[_parent.AppOrderProcessingStateColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppReview'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppReview"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppReview
		{
			get				{ if(!this.IsAppReviewNull()) return (System.Boolean)this[_parent.AppReviewColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppReviewColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppReview'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppReviewNull()
		{
			return IsNull(_parent.AppReviewColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppReview'.<br/><br/></summary>
		public void SetAppReviewNull()
		{
			this[_parent.AppReviewColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Approved'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Approved"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean Approved
		{
			get				{ if(!this.IsApprovedNull()) return (System.Boolean)this[_parent.ApprovedColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.ApprovedColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Approved'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsApprovedNull()
		{
			return IsNull(_parent.ApprovedColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Approved'.<br/><br/></summary>
		public void SetApprovedNull()
		{
			this[_parent.ApprovedColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'OrderNr'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.OrderNr"<br/>
		/// View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String OrderNr
		{
			get				{ if(!this.IsOrderNrNull()) return (System.String)this[_parent.OrderNrColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.OrderNrColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'OrderNr'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsOrderNrNull()
		{
			return IsNull(_parent.OrderNrColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'OrderNr'.<br/><br/></summary>
		public void SetOrderNrNull()
		{
			this[_parent.OrderNrColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppError'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppError"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 500<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 500<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String AppError
		{
			// The view allows NULL, and the getter returns the String default from
			// TypeDefaultValue in that case. Check IsAppErrorNull rather than testing for an empty
			// string.
			get				{ if(!this.IsAppErrorNull()) return (System.String)this[_parent.AppErrorColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.AppErrorColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppError'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppErrorNull()
		{
			return IsNull(_parent.AppErrorColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppError'.<br/><br/></summary>
		public void SetAppErrorNull()
		{
			this[_parent.AppErrorColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Name'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Name"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String Name
		{
			get				{ if(!this.IsNameNull()) return (System.String)this[_parent.NameColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.NameColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Name'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsNameNull()
		{
			return IsNull(_parent.NameColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Name'.<br/><br/></summary>
		public void SetNameNull()
		{
			this[_parent.NameColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Email'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Email"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String Email
		{
			// The view reports a length of 100 while the table reports 50. The setter does not
			// check the length, so over-long values surface only where the table enforces it.
			get				{ if(!this.IsEmailNull()) return (System.String)this[_parent.EmailColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.EmailColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Email'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsEmailNull()
		{
			return IsNull(_parent.EmailColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Email'.<br/><br/></summary>
		public void SetEmailNull()
		{
			this[_parent.EmailColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Summary'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Summary"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 500<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 500<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String Summary
		{
			get				{ if(!this.IsSummaryNull()) return (System.String)this[_parent.SummaryColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.SummaryColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Summary'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsSummaryNull()
		{
			return IsNull(_parent.SummaryColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Summary'.<br/><br/></summary>
		public void SetSummaryNull()
		{
			this[_parent.SummaryColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Archived'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Archived"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean Archived
		{
			get				{ if(!this.IsArchivedNull()) return (System.Boolean)this[_parent.ArchivedColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.ArchivedColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Archived'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsArchivedNull()
		{
			return IsNull(_parent.ArchivedColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Archived'.<br/><br/></summary>
		public void SetArchivedNull()
		{
			this[_parent.ArchivedColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Flag'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Flag"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 Flag
		{
			// The raw integer is returned unchanged. This class does not decode any bits in it.
			get				{ if(!this.IsFlagNull()) return (Int32)this[_parent.FlagColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.FlagColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Flag'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsFlagNull()
		{
			return IsNull(_parent.FlagColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Flag'.<br/><br/></summary>
		public void SetFlagNull()
		{
			this[_parent.FlagColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppFeedbackReminderSent'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppFeedbackReminderSent"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppFeedbackReminderSent
		{
			get				{ if(!this.IsAppFeedbackReminderSentNull()) return (System.Boolean)this[_parent.AppFeedbackReminderSentColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppFeedbackReminderSentColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppFeedbackReminderSent'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppFeedbackReminderSentNull()
		{
			return IsNull(_parent.AppFeedbackReminderSentColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppFeedbackReminderSent'.<br/><br/></summary>
		public void SetAppFeedbackReminderSentNull()
		{
			this[_parent.AppFeedbackReminderSentColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'FeedbackRatingStar'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.FeedbackRatingStar"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String FeedbackRatingStar
		{
			// This value is typed as a string, not as a number.
			get				{ if(!this.IsFeedbackRatingStarNull()) return (System.String)this[_parent.FeedbackRatingStarColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.FeedbackRatingStarColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'FeedbackRatingStar'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsFeedbackRatingStarNull()
		{
			return IsNull(_parent.FeedbackRatingStarColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'FeedbackRatingStar'.<br/><br/></summary>
		public void SetFeedbackRatingStarNull()
		{
			this[_parent.FeedbackRatingStarColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'TotalShippingHanldingCost'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.TotalShippingHanldingCost"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal TotalShippingHanldingCost
		{
			// The member name is kept exactly as it is mapped on the view field, so renaming it
			// here alone breaks the mapping.
			get				{ if(!this.IsTotalShippingHanldingCostNull()) return (System.Decimal)this[_parent.TotalShippingHanldingCostColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.TotalShippingHanldingCostColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'TotalShippingHanldingCost'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsTotalShippingHanldingCostNull()
		{
			return IsNull(_parent.TotalShippingHanldingCostColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'TotalShippingHanldingCost'.<br/><br/></summary>
		public void SetTotalShippingHanldingCostNull()
		{
			this[_parent.TotalShippingHanldingCostColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'ApplyShippingDiscount'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.ApplyShippingDiscount"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 ApplyShippingDiscount
		{
			get				{ if(!this.IsApplyShippingDiscountNull()) return (Int32)this[_parent.ApplyShippingDiscountColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.ApplyShippingDiscountColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'ApplyShippingDiscount'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsApplyShippingDiscountNull()
		{
			return IsNull(_parent.ApplyShippingDiscountColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'ApplyShippingDiscount'.<br/><br/></summary>
		public void SetApplyShippingDiscountNull()
		{
			this[_parent.ApplyShippingDiscountColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'SalesTaxAmount'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.SalesTaxAmount"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal SalesTaxAmount
		{
			get				{ if(!this.IsSalesTaxAmountNull()) return (System.Decimal)this[_parent.SalesTaxAmountColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.SalesTaxAmountColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'SalesTaxAmount'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsSalesTaxAmountNull()
		{
			return IsNull(_parent.SalesTaxAmountColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'SalesTaxAmount'.<br/><br/></summary>
		public void SetSalesTaxAmountNull()
		{
			this[_parent.SalesTaxAmountColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AdjustmentAmount'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AdjustmentAmount"<br/>
		/// View field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal AdjustmentAmount
		{
			get				{ if(!this.IsAdjustmentAmountNull()) return (System.Decimal)this[_parent.AdjustmentAmountColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.AdjustmentAmountColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AdjustmentAmount'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAdjustmentAmountNull()
		{
			return IsNull(_parent.AdjustmentAmountColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AdjustmentAmount'.<br/><br/></summary>
		public void SetAdjustmentAmountNull()
		{
			this[_parent.AdjustmentAmountColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppLastRemind'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppLastRemind"<br/>
		/// View field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: CONVERT(DATETIME, '01.01.1900 00:00:00', 104)</remarks>
		public System.DateTime AppLastRemind
		{
			// The view default is CONVERT(... 1900 ...), but a NULL read here yields the DateTime
			// type default, so the two sentinels may differ.
			get				{ if(!this.IsAppLastRemindNull()) return (System.DateTime)this[_parent.AppLastRemindColumn]; else return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));}
			set				{ this[_parent.AppLastRemindColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppLastRemind'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppLastRemindNull()
		{
			return IsNull(_parent.AppLastRemindColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppLastRemind'.<br/><br/></summary>
		public void SetAppLastRemindNull()
		{
			this[_parent.AppLastRemindColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppShippingDiscountOption'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppShippingDiscountOption"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 AppShippingDiscountOption
		{
			get				{ if(!this.IsAppShippingDiscountOptionNull()) return (Int32)this[_parent.AppShippingDiscountOptionColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.AppShippingDiscountOptionColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppShippingDiscountOption'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppShippingDiscountOptionNull()
		{
			return IsNull(_parent.AppShippingDiscountOptionColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppShippingDiscountOption'.<br/><br/></summary>
		public void SetAppShippingDiscountOptionNull()
		{
			this[_parent.AppShippingDiscountOptionColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppNoAutoUpdate'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppNoAutoUpdate"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean AppNoAutoUpdate
		{
			get				{ if(!this.IsAppNoAutoUpdateNull()) return (System.Boolean)this[_parent.AppNoAutoUpdateColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.AppNoAutoUpdateColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppNoAutoUpdate'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppNoAutoUpdateNull()
		{
			return IsNull(_parent.AppNoAutoUpdateColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppNoAutoUpdate'.<br/><br/></summary>
		public void SetAppNoAutoUpdateNull()
		{
			this[_parent.AppNoAutoUpdateColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'AppNotes'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.AppNotes"<br/>
		/// View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String AppNotes
		{
			get				{ if(!this.IsAppNotesNull()) return (System.String)this[_parent.AppNotesColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.AppNotesColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'AppNotes'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsAppNotesNull()
		{
			return IsNull(_parent.AppNotesColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'AppNotes'.<br/><br/></summary>
		public void SetAppNotesNull()
		{
			this[_parent.AppNotesColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'InvoiceNr'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.InvoiceNr"<br/>
		/// View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String InvoiceNr
		{
			get				{ if(!this.IsInvoiceNrNull()) return (System.String)this[_parent.InvoiceNrColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.InvoiceNrColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'InvoiceNr'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsInvoiceNrNull()
		{
			return IsNull(_parent.InvoiceNrColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'InvoiceNr'.<br/><br/></summary>
		public void SetInvoiceNrNull()
		{
			this[_parent.InvoiceNrColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'UsedPaymentType'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.UsedPaymentType"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public Int32 UsedPaymentType
		{
			// No view default is given for this field. A NULL read still yields the Int32 default
			// from TypeDefaultValue, so it reads the same as a stored default value.
			get				{ if(!this.IsUsedPaymentTypeNull()) return (Int32)this[_parent.UsedPaymentTypeColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.UsedPaymentTypeColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'UsedPaymentType'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsUsedPaymentTypeNull()
		{
			return IsNull(_parent.UsedPaymentTypeColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'UsedPaymentType'.<br/><br/></summary>
		public void SetUsedPaymentTypeNull()
		{
			this[_parent.UsedPaymentTypeColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'LastModified'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.LastModified"<br/>
		/// View field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 3, 0, 8<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: CONVERT(DATETIME, '01.01.1900 00:00:00', 104)</remarks>
		public System.DateTime LastModified
		{
			// NULL handling follows AppLastRemind: the type default is returned, not the 1900 view
			// default.
			get				{ if(!this.IsLastModifiedNull()) return (System.DateTime)this[_parent.LastModifiedColumn]; else return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));}
			set				{ this[_parent.LastModifiedColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'LastModified'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsLastModifiedNull()
		{
			return IsNull(_parent.LastModifiedColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'LastModified'.<br/><br/></summary>
		public void SetLastModifiedNull()
		{
			this[_parent.LastModifiedColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Country'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Country"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String Country
		{
			get				{ if(!this.IsCountryNull()) return (System.String)this[_parent.CountryColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.CountryColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Country'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsCountryNull()
		{
			return IsNull(_parent.CountryColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Country'.<br/><br/></summary>
		public void SetCountryNull()
		{
			this[_parent.CountryColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'IsCanceled'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.IsCanceled"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean IsCanceled
		{
			// This column is nullable in the view. NULL and false both read as false here, so use
			// IsIsCanceledNull to tell them apart.
			get				{ if(!this.IsIsCanceledNull()) return (System.Boolean)this[_parent.IsCanceledColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.IsCanceledColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'IsCanceled'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIsCanceledNull()
		{
			// The doubled "IsIs" comes from prefixing the field name IsCanceled, and callers
			// depend on it.
			return IsNull(_parent.IsCanceledColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'IsCanceled'.<br/><br/></summary>
		public void SetIsCanceledNull()
		{
			this[_parent.IsCanceledColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'OrderType'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.OrderType"<br/>
		/// View field characteristics (type, precision, scale, length): Int, 10, 0, 4<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public Int32 OrderType
		{
			get				{ if(!this.IsOrderTypeNull()) return (Int32)this[_parent.OrderTypeColumn]; else return (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32));}
			set				{ this[_parent.OrderTypeColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'OrderType'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsOrderTypeNull()
		{
			return IsNull(_parent.OrderTypeColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'OrderType'.<br/><br/></summary>
		public void SetOrderTypeNull()
		{
			this[_parent.OrderTypeColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'OrderSourceText'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.OrderSourceText"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String OrderSourceText
		{
			get				{ if(!this.IsOrderSourceTextNull()) return (System.String)this[_parent.OrderSourceTextColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.OrderSourceTextColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'OrderSourceText'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsOrderSourceTextNull()
		{
			return IsNull(_parent.OrderSourceTextColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'OrderSourceText'.<br/><br/></summary>
		public void SetOrderSourceTextNull()
		{
			this[_parent.OrderSourceTextColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'CreditNoteNr'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.CreditNoteNr"<br/>
		/// View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String CreditNoteNr
		{
			get				{ if(!this.IsCreditNoteNrNull()) return (System.String)this[_parent.CreditNoteNrColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.CreditNoteNrColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'CreditNoteNr'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsCreditNoteNrNull()
		{
			return IsNull(_parent.CreditNoteNrColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'CreditNoteNr'.<br/><br/></summary>
		public void SetCreditNoteNrNull()
		{
			this[_parent.CreditNoteNrColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'IsCreditNote'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.IsCreditNote"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean IsCreditNote
		{
			// The column is nullable, so NULL and false read alike through this getter.
			get				{ if(!this.IsIsCreditNoteNull()) return (System.Boolean)this[_parent.IsCreditNoteColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.IsCreditNoteColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'IsCreditNote'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIsCreditNoteNull()
		{
			return IsNull(_parent.IsCreditNoteColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'IsCreditNote'.<br/><br/></summary>
		public void SetIsCreditNoteNull()
		{
			this[_parent.IsCreditNoteColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'IsBackOrder'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.IsBackOrder"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean IsBackOrder
		{
			get				{ if(!this.IsIsBackOrderNull()) return (System.Boolean)this[_parent.IsBackOrderColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.IsBackOrderColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'IsBackOrder'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIsBackOrderNull()
		{
			return IsNull(_parent.IsBackOrderColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'IsBackOrder'.<br/><br/></summary>
		public void SetIsBackOrderNull()
		{
			this[_parent.IsBackOrderColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'IsCustomerActionAwaiting'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.IsCustomerActionAwaiting"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean IsCustomerActionAwaiting
		{
			// The column is nullable, so NULL and false read alike through this getter.
			get				{ if(!this.IsIsCustomerActionAwaitingNull()) return (System.Boolean)this[_parent.IsCustomerActionAwaitingColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.IsCustomerActionAwaitingColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'IsCustomerActionAwaiting'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIsCustomerActionAwaitingNull()
		{
			return IsNull(_parent.IsCustomerActionAwaitingColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'IsCustomerActionAwaiting'.<br/><br/></summary>
		public void SetIsCustomerActionAwaitingNull()
		{
			this[_parent.IsCustomerActionAwaitingColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'IsReadyForShipping'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.IsReadyForShipping"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean IsReadyForShipping
		{
			// The column is nullable, so NULL and false read alike through this getter.
			get				{ if(!this.IsIsReadyForShippingNull()) return (System.Boolean)this[_parent.IsReadyForShippingColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.IsReadyForShippingColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'IsReadyForShipping'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIsReadyForShippingNull()
		{
			return IsNull(_parent.IsReadyForShippingColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'IsReadyForShipping'.<br/><br/></summary>
		public void SetIsReadyForShippingNull()
		{
			this[_parent.IsReadyForShippingColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'HasBuyerMessage'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.HasBuyerMessage"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean HasBuyerMessage
		{
			// The column is nullable, so NULL and false read alike through this getter.
			get				{ if(!this.IsHasBuyerMessageNull()) return (System.Boolean)this[_parent.HasBuyerMessageColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.HasBuyerMessageColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'HasBuyerMessage'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsHasBuyerMessageNull()
		{
			return IsNull(_parent.HasBuyerMessageColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'HasBuyerMessage'.<br/><br/></summary>
		public void SetHasBuyerMessageNull()
		{
			this[_parent.HasBuyerMessageColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'NeedsApprovalBeforeShipping'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.NeedsApprovalBeforeShipping"<br/>
		/// View field characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 8000<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: </remarks>
		public System.String NeedsApprovalBeforeShipping
		{
			// Despite the flag-like name, the view types this as an unbounded VarChar (length
			// 2147483647, table 8000). It is returned as a string and never parsed to a bool.
			get				{ if(!this.IsNeedsApprovalBeforeShippingNull()) return (System.String)this[_parent.NeedsApprovalBeforeShippingColumn]; else return (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String));}
			set				{ this[_parent.NeedsApprovalBeforeShippingColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'NeedsApprovalBeforeShipping'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsNeedsApprovalBeforeShippingNull()
		{
			return IsNull(_parent.NeedsApprovalBeforeShippingColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'NeedsApprovalBeforeShipping'.<br/><br/></summary>
		public void SetNeedsApprovalBeforeShippingNull()
		{
			this[_parent.NeedsApprovalBeforeShippingColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'Volumen'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.Volumen"<br/>
		/// View field characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): false, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): false, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: 0</remarks>
		public System.Decimal Volumen
		{
			// SmallMoney is surfaced as Decimal. Values assigned through the setter are not
			// range-checked here against SmallMoney limits.
			get				{ if(!this.IsVolumenNull()) return (System.Decimal)this[_parent.VolumenColumn]; else return (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));}
			set				{ this[_parent.VolumenColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'Volumen'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsVolumenNull()
		{
			return IsNull(_parent.VolumenColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'Volumen'.<br/><br/></summary>
		public void SetVolumenNull()
		{
			this[_parent.VolumenColumn] = Convert.DBNull;
		}
		/// <summary>Gets / sets value of lookup field 'IsPackingInitiated'.<br/><br/></summary>
		/// <remarks>Mapped on view field: "VwExtOrderList.IsPackingInitiated"<br/>
		/// View field characteristics (type, precision, scale, length): Bit, 0, 0, 1<br/>
		/// View field properties (IsNullable, IsPK, IsIdentity, IsUnboundExpression): true, false, false, false<br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field properties (IsNullable, IsPK, IsIdentity, ContainsForeignKey): true, false, false, false<br/>
		/// Other view field characteristics: <br/>
		/// View field default value: False</remarks>
		public System.Boolean IsPackingInitiated
		{
			// The column is nullable, so NULL and false read alike through this getter.
			get				{ if(!this.IsIsPackingInitiatedNull()) return (System.Boolean)this[_parent.IsPackingInitiatedColumn]; else return (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));}
			set				{ this[_parent.IsPackingInitiatedColumn]=value;}
		}
		/// <summary>Checks for NULL value state of Lookup field 'IsPackingInitiated'.<br/><br/></summary>
		/// <returns>true if value is NULL in the database, false otherwise</returns>
		public bool IsIsPackingInitiatedNull()
		{
			return IsNull(_parent.IsPackingInitiatedColumn);
		}
		/// <summary>Sets NULL value state of lookup field 'IsPackingInitiated'.<br/><br/></summary>
		public void SetIsPackingInitiatedNull()
		{
			this[_parent.IsPackingInitiatedColumn] = Convert.DBNull;
		}
	}
}
