///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.DAL.TypedViewClasses
{
    /// <summary>
    /// DataRow of the typed view 'VwOrders'.<br/><br/>
    /// </summary>
    public class VwOrdersRow : DataRow
    {
        /// <summary>
        /// Holds the owning typed view table, whose column objects index every field of this row.
        /// It is set once in the constructor and never reassigned, so all accessors rely on it
        /// being non-null.
        /// </summary>
        private VwOrdersTypedView _parent;

        #region Class Constructor

        /// <summary>
        /// Inits VwOrdersRow with the specified DataRowBuilder.
        /// </summary>
        /// <param name="rowBuilder">DataRowBuilder instance to init this row with.</param>
        protected internal VwOrdersRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
            // The cast only succeeds when the row was created by a VwOrdersTypedView table; a row
            // built for any other DataTable throws InvalidCastException here, before any property
            // can be used. Caching the table as _parent lets every accessor below reach its column
            // object directly instead of looking it up by name on each read or write.
            _parent = (VwOrdersTypedView)base.Table;
        }

        #endregion

        /// <summary>Gets or sets value of column 'Id'.</summary>
        public System.Int32 ID
        {
            // A NULL Id reads as the Int32 default instead of throwing, so a caller cannot tell an
            // unset key from a stored value equal to that default without calling IsIDNull first.
            // The unboxing cast needs the column to hold exactly an Int32; a column typed as
            // another integer width throws InvalidCastException even when the number would fit.
            get { return IsIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn]; }
            // Writing goes through the DataRow indexer, so it raises the table's column-changing
            // and column-changed events, applies column constraints, and marks the row as
            // modified. A column flagged read-only makes this throw.
            set { this[_parent.IDColumn] = value; }
        }
        /// <summary>Returns true if value for column ID is NULL in the database.</summary>
        public bool IsIDNull() {return IsNull(_parent.IDColumn);}
        /// <summary>Sets value for column ID to NULL in the database.</summary>
        public void SetIDNull() { this[_parent.IDColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'BuyerUserId'.</summary>
        public System.String BuyerUserId
        {
            // A NULL buyer id reads as the String type's default, so callers that need to tell a
            // missing buyer from one that is present must check IsBuyerUserIdNull rather than
            // compare the returned value.
            get { return IsBuyerUserIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerUserIdColumn]; }
            set { this[_parent.BuyerUserIdColumn] = value; }
        }
        /// <summary>Returns true if value for column BuyerUserId is NULL in the database.</summary>
        public bool IsBuyerUserIdNull() {return IsNull(_parent.BuyerUserIdColumn);}
        /// <summary>Sets value for column BuyerUserId to NULL in the database.</summary>
        public void SetBuyerUserIdNull() { this[_parent.BuyerUserIdColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AmountPaid'.</summary>
        public System.Decimal AmountPaid
        {
            // A NULL AmountPaid reads as the Decimal default, so a sum over rows counts unpaid or
            // unknown amounts as zero. For example, three rows holding 10.00, NULL and 5.50 add up
            // to 15.50, and nothing in that total shows the missing row.
            get { return IsAmountPaidNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.AmountPaidColumn]; }
            set { this[_parent.AmountPaidColumn] = value; }
        }
        /// <summary>Returns true if value for column AmountPaid is NULL in the database.</summary>
        public bool IsAmountPaidNull() {return IsNull(_parent.AmountPaidColumn);}
        /// <summary>Sets value for column AmountPaid to NULL in the database.</summary>
        public void SetAmountPaidNull() { this[_parent.AmountPaidColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'ShippingCost'.</summary>
        public System.Decimal ShippingCost
        {
            // A NULL ShippingCost reads as the Decimal default, so a total built from SubTotal
            // plus ShippingCost treats missing shipping as free. With SubTotal 20.00 and
            // ShippingCost NULL the sum is 20.00, which looks the same as a stored shipping cost
            // of zero.
            get { return IsShippingCostNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ShippingCostColumn]; }
            set { this[_parent.ShippingCostColumn] = value; }
        }
        /// <summary>Returns true if value for column ShippingCost is NULL in the database.</summary>
        public bool IsShippingCostNull() {return IsNull(_parent.ShippingCostColumn);}
        /// <summary>Sets value for column ShippingCost to NULL in the database.</summary>
        public void SetShippingCostNull() { this[_parent.ShippingCostColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'SubTotal'.</summary>
        public System.Decimal SubTotal
        {
            // SubTotal, ShippingCost and TotalCost are read independently. This row never derives
            // one from the others, so a stored TotalCost can differ from SubTotal plus
            // ShippingCost, and a NULL in any one of them still reads as the Decimal default.
            get { return IsSubTotalNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.SubTotalColumn]; }
            set { this[_parent.SubTotalColumn] = value; }
        }
        /// <summary>Returns true if value for column SubTotal is NULL in the database.</summary>
        public bool IsSubTotalNull() {return IsNull(_parent.SubTotalColumn);}
        /// <summary>Sets value for column SubTotal to NULL in the database.</summary>
        public void SetSubTotalNull() { this[_parent.SubTotalColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'TotalCost'.</summary>
        public System.Decimal TotalCost
        {
            // A NULL TotalCost reads as the Decimal default rather than being computed from the
            // other amounts. Check IsTotalCostNull before treating the returned value as a real
            // total.
            get { return IsTotalCostNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.TotalCostColumn]; }
            set { this[_parent.TotalCostColumn] = value; }
        }
        /// <summary>Returns true if value for column TotalCost is NULL in the database.</summary>
        public bool IsTotalCostNull() {return IsNull(_parent.TotalCostColumn);}
        /// <summary>Sets value for column TotalCost to NULL in the database.</summary>
        public void SetTotalCostNull() { this[_parent.TotalCostColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'OrderTime'.</summary>
        public System.DateTime OrderTime
        {
            // A NULL OrderTime reads as the DateTime default, which sorts before every real
            // timestamp. Sorting or filtering by this property therefore puts rows without a time
            // first, and an age computed from it becomes very large.
            get { return IsOrderTimeNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.OrderTimeColumn]; }
            set { this[_parent.OrderTimeColumn] = value; }
        }
        /// <summary>Returns true if value for column OrderTime is NULL in the database.</summary>
        public bool IsOrderTimeNull() {return IsNull(_parent.OrderTimeColumn);}
        /// <summary>Sets value for column OrderTime to NULL in the database.</summary>
        public void SetOrderTimeNull() { this[_parent.OrderTimeColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppShippingDate'.</summary>
        public System.DateTime AppShippingDate
        {
            // A NULL AppShippingDate reads as the DateTime default, so a check such as "shipping
            // date has passed" is true for rows that have no date at all. Use
            // IsAppShippingDateNull to tell the two apart.
            get { return IsAppShippingDateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.AppShippingDateColumn]; }
            set { this[_parent.AppShippingDateColumn] = value; }
        }
        /// <summary>Returns true if value for column AppShippingDate is NULL in the database.</summary>
        public bool IsAppShippingDateNull() {return IsNull(_parent.AppShippingDateColumn);}
        /// <summary>Sets value for column AppShippingDate to NULL in the database.</summary>
        public void SetAppShippingDateNull() { this[_parent.AppShippingDateColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'OrderCurrency'.</summary>
        public System.Int32 OrderCurrency
        {
            // The currency is stored as an Int32 code. A NULL code reads as the Int32 default,
            // which cannot be told apart from a stored code with that same value.
            get { return IsOrderCurrencyNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.OrderCurrencyColumn]; }
            set { this[_parent.OrderCurrencyColumn] = value; }
        }
        /// <summary>Returns true if value for column OrderCurrency is NULL in the database.</summary>
        public bool IsOrderCurrencyNull() {return IsNull(_parent.OrderCurrencyColumn);}
        /// <summary>Sets value for column OrderCurrency to NULL in the database.</summary>
        public void SetOrderCurrencyNull() { this[_parent.OrderCurrencyColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'OrderStatus'.</summary>
        public System.Int32 OrderStatus
        {
            // A NULL status reads as the Int32 default, so a stored status with that value and a
            // missing status look the same to callers.
            get { return IsOrderStatusNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.OrderStatusColumn]; }
            set { this[_parent.OrderStatusColumn] = value; }
        }
        /// <summary>Returns true if value for column OrderStatus is NULL in the database.</summary>
        public bool IsOrderStatusNull() {return IsNull(_parent.OrderStatusColumn);}
        /// <summary>Sets value for column OrderStatus to NULL in the database.</summary>
        public void SetOrderStatusNull() { this[_parent.OrderStatusColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'EnvID'.</summary>
        public System.Int32 EnvID
        {
            get { return IsEnvIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvIDColumn]; }
            set { this[_parent.EnvIDColumn] = value; }
        }
        /// <summary>Returns true if value for column EnvID is NULL in the database.</summary>
        public bool IsEnvIDNull() {return IsNull(_parent.EnvIDColumn);}
        /// <summary>Sets value for column EnvID to NULL in the database.</summary>
        public void SetEnvIDNull() { this[_parent.EnvIDColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'DbUserID'.</summary>
        public System.Int32 DbUserID
        {
            get { return IsDbUserIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
            set { this[_parent.DbUserIDColumn] = value; }
        }
        /// <summary>Returns true if value for column DbUserID is NULL in the database.</summary>
        public bool IsDbUserIDNull() {return IsNull(_parent.DbUserIDColumn);}
        /// <summary>Sets value for column DbUserID to NULL in the database.</summary>
        public void SetDbUserIDNull() { this[_parent.DbUserIDColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppOrderConfirmationSent'.</summary>
        public System.Boolean AppOrderConfirmationSent
        {
            // Boolean fields read NULL as false. "Not sent" and "never recorded" therefore both
            // come back as false, and only IsAppOrderConfirmationSentNull separates them.
            get { return IsAppOrderConfirmationSentNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppOrderConfirmationSentColumn]; }
            set { this[_parent.AppOrderConfirmationSentColumn] = value; }
        }
        /// <summary>Returns true if value for column AppOrderConfirmationSent is NULL in the database.</summary>
        public bool IsAppOrderConfirmationSentNull() {return IsNull(_parent.AppOrderConfirmationSentColumn);}
        /// <summary>Sets value for column AppOrderConfirmationSent to NULL in the database.</summary>
        public void SetAppOrderConfirmationSentNull() { this[_parent.AppOrderConfirmationSentColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppPaymentConfirmationSent'.</summary>
        public System.Boolean AppPaymentConfirmationSent
        {
            // A NULL here reads as false, so logic that sends a payment confirmation whenever this
            // is false also fires for rows where the value was never recorded.
            get { return IsAppPaymentConfirmationSentNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppPaymentConfirmationSentColumn]; }
            set { this[_parent.AppPaymentConfirmationSentColumn] = value; }
        }
        /// <summary>Returns true if value for column AppPaymentConfirmationSent is NULL in the database.</summary>
        public bool IsAppPaymentConfirmationSentNull() {return IsNull(_parent.AppPaymentConfirmationSentColumn);}
        /// <summary>Sets value for column AppPaymentConfirmationSent to NULL in the database.</summary>
        public void SetAppPaymentConfirmationSentNull() { this[_parent.AppPaymentConfirmationSentColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppShippingConfirmationSent'.</summary>
        public System.Boolean AppShippingConfirmationSent
        {
            // A NULL here reads as false, which is the same value as an explicit "not yet sent"
            // shipping confirmation.
            get { return IsAppShippingConfirmationSentNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppShippingConfirmationSentColumn]; }
            set { this[_parent.AppShippingConfirmationSentColumn] = value; }
        }
        /// <summary>Returns true if value for column AppShippingConfirmationSent is NULL in the database.</summary>
        public bool IsAppShippingConfirmationSentNull() {return IsNull(_parent.AppShippingConfirmationSentColumn);}
        /// <summary>Sets value for column AppShippingConfirmationSent to NULL in the database.</summary>
        public void SetAppShippingConfirmationSentNull() { this[_parent.AppShippingConfirmationSentColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppReminderLevel'.</summary>
        public System.Int32 AppReminderLevel
        {
            // A NULL reminder level reads as the Int32 default, so incrementing it on a NULL row
            // starts from that default rather than failing.
            get { return IsAppReminderLevelNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.AppReminderLevelColumn]; }
            set { this[_parent.AppReminderLevelColumn] = value; }
        }
        /// <summary>Returns true if value for column AppReminderLevel is NULL in the database.</summary>
        public bool IsAppReminderLevelNull() {return IsNull(_parent.AppReminderLevelColumn);}
        /// <summary>Sets value for column AppReminderLevel to NULL in the database.</summary>
        public void SetAppReminderLevelNull() { this[_parent.AppReminderLevelColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppPaid'.</summary>
        public System.Boolean AppPaid
        {
            // A NULL here reads as false, so a row with unknown payment state is reported as
            // unpaid. AmountPaid and AppPaymentReceived are stored separately and are not checked
            // against this flag.
            get { return IsAppPaidNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppPaidColumn]; }
            set { this[_parent.AppPaidColumn] = value; }
        }
        /// <summary>Returns true if value for column AppPaid is NULL in the database.</summary>
        public bool IsAppPaidNull() {return IsNull(_parent.AppPaidColumn);}
        /// <summary>Sets value for column AppPaid to NULL in the database.</summary>
        public void SetAppPaidNull() { this[_parent.AppPaidColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppShipped'.</summary>
        public System.Boolean AppShipped
        {
            // A NULL here reads as false, which is the same as an explicit "not shipped".
            get { return IsAppShippedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppShippedColumn]; }
            set { this[_parent.AppShippedColumn] = value; }
        }
        /// <summary>Returns true if value for column AppShipped is NULL in the database.</summary>
        public bool IsAppShippedNull() {return IsNull(_parent.AppShippedColumn);}
        /// <summary>Sets value for column AppShipped to NULL in the database.</summary>
        public void SetAppShippedNull() { this[_parent.AppShippedColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'SalesCount'.</summary>
        public System.Int32 SalesCount
        {
            // A NULL sales count reads as the Int32 default, so totals over rows count such rows
            // as having the default number of sales.
            get { return IsSalesCountNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SalesCountColumn]; }
            set { this[_parent.SalesCountColumn] = value; }
        }
        /// <summary>Returns true if value for column SalesCount is NULL in the database.</summary>
        public bool IsSalesCountNull() {return IsNull(_parent.SalesCountColumn);}
        /// <summary>Sets value for column SalesCount to NULL in the database.</summary>
        public void SetSalesCountNull() { this[_parent.SalesCountColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppPaymentReceived'.</summary>
        public System.DateTime AppPaymentReceived
        {
            // A NULL payment-received time reads as the DateTime default. Testing whether a
            // payment time was set should use IsAppPaymentReceivedNull rather than a comparison
            // with that default.
            get { return IsAppPaymentReceivedNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.AppPaymentReceivedColumn]; }
            set { this[_parent.AppPaymentReceivedColumn] = value; }
        }
        /// <summary>Returns true if value for column AppPaymentReceived is NULL in the database.</summary>
        public bool IsAppPaymentReceivedNull() {return IsNull(_parent.AppPaymentReceivedColumn);}
        /// <summary>Sets value for column AppPaymentReceived to NULL in the database.</summary>
        public void SetAppPaymentReceivedNull() { this[_parent.AppPaymentReceivedColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppOrderProcessingState'.</summary>
        public System.Int32 AppOrderProcessingState
        {
            // A NULL processing state reads as the Int32 default and is indistinguishable from a
            // stored state with that value.
            get { return IsAppOrderProcessingStateNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.AppOrderProcessingStateColumn]; }
            set { this[_parent.AppOrderProcessingStateColumn] = value; }
        }
        /// <summary>Returns true if value for column AppOrderProcessingState is NULL in the database.</summary>
        public bool IsAppOrderProcessingStateNull() {return IsNull(_parent.AppOrderProcessingStateColumn);}
        /// <summary>Sets value for column AppOrderProcessingState to NULL in the database.</summary>
        public void SetAppOrderProcessingStateNull() { this[_parent.AppOrderProcessingStateColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppReview'.</summary>
        public System.Boolean AppReview
        {
            get { return IsAppReviewNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppReviewColumn]; }
            set { this[_parent.AppReviewColumn] = value; }
        }
        /// <summary>Returns true if value for column AppReview is NULL in the database.</summary>
        public bool IsAppReviewNull() {return IsNull(_parent.AppReviewColumn);}
        /// <summary>Sets value for column AppReview to NULL in the database.</summary>
        public void SetAppReviewNull() { this[_parent.AppReviewColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Approved'.</summary>
        public System.Boolean Approved
        {
            get { return IsApprovedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ApprovedColumn]; }
            set { this[_parent.ApprovedColumn] = value; }
        }
        /// <summary>Returns true if value for column Approved is NULL in the database.</summary>
        public bool IsApprovedNull() {return IsNull(_parent.ApprovedColumn);}
        /// <summary>Sets value for column Approved to NULL in the database.</summary>
        public void SetApprovedNull() { this[_parent.ApprovedColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'OrderNr'.</summary>
        public System.String OrderNr
        {
            // A NULL order number reads as the String type's default, so callers that display or
            // match order numbers should check IsOrderNrNull first.
            get { return IsOrderNrNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.OrderNrColumn]; }
            set { this[_parent.OrderNrColumn] = value; }
        }
        /// <summary>Returns true if value for column OrderNr is NULL in the database.</summary>
        public bool IsOrderNrNull() {return IsNull(_parent.OrderNrColumn);}
        /// <summary>Sets value for column OrderNr to NULL in the database.</summary>
        public void SetOrderNrNull() { this[_parent.OrderNrColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppError'.</summary>
        public System.String AppError
        {
            // A NULL AppError reads as the String type's default. Check IsAppErrorNull when "no
            // error recorded" has to be kept apart from a stored value.
            get { return IsAppErrorNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.AppErrorColumn]; }
            set { this[_parent.AppErrorColumn] = value; }
        }
        /// <summary>Returns true if value for column AppError is NULL in the database.</summary>
        public bool IsAppErrorNull() {return IsNull(_parent.AppErrorColumn);}
        /// <summary>Sets value for column AppError to NULL in the database.</summary>
        public void SetAppErrorNull() { this[_parent.AppErrorColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Name'.</summary>
        public System.String Name
        {
            get { return IsNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.NameColumn]; }
            set { this[_parent.NameColumn] = value; }
        }
        /// <summary>Returns true if value for column Name is NULL in the database.</summary>
        public bool IsNameNull() {return IsNull(_parent.NameColumn);}
        /// <summary>Sets value for column Name to NULL in the database.</summary>
        public void SetNameNull() { this[_parent.NameColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Email'.</summary>
        public System.String Email
        {
            get { return IsEmailNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EmailColumn]; }
            set { this[_parent.EmailColumn] = value; }
        }
        /// <summary>Returns true if value for column Email is NULL in the database.</summary>
        public bool IsEmailNull() {return IsNull(_parent.EmailColumn);}
        /// <summary>Sets value for column Email to NULL in the database.</summary>
        public void SetEmailNull() { this[_parent.EmailColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Summary'.</summary>
        public System.String Summary
        {
            get { return IsSummaryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SummaryColumn]; }
            set { this[_parent.SummaryColumn] = value; }
        }
        /// <summary>Returns true if value for column Summary is NULL in the database.</summary>
        public bool IsSummaryNull() {return IsNull(_parent.SummaryColumn);}
        /// <summary>Sets value for column Summary to NULL in the database.</summary>
        public void SetSummaryNull() { this[_parent.SummaryColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Archived'.</summary>
        public System.Boolean Archived
        {
            // A NULL here reads as false, so rows with no archive value show up with the
            // non-archived rows in any filter on this property.
            get { return IsArchivedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ArchivedColumn]; }
            set { this[_parent.ArchivedColumn] = value; }
        }
        /// <summary>Returns true if value for column Archived is NULL in the database.</summary>
        public bool IsArchivedNull() {return IsNull(_parent.ArchivedColumn);}
        /// <summary>Sets value for column Archived to NULL in the database.</summary>
        public void SetArchivedNull() { this[_parent.ArchivedColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Flag'.</summary>
        public System.Int32 Flag
        {
            // A NULL flag reads as the Int32 default and cannot be told apart from a stored flag
            // with that value.
            get { return IsFlagNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FlagColumn]; }
            set { this[_parent.FlagColumn] = value; }
        }
        /// <summary>Returns true if value for column Flag is NULL in the database.</summary>
        public bool IsFlagNull() {return IsNull(_parent.FlagColumn);}
        /// <summary>Sets value for column Flag to NULL in the database.</summary>
        public void SetFlagNull() { this[_parent.FlagColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'AppFeedbackReminderSent'.</summary>
        public System.Boolean AppFeedbackReminderSent
        {
            get { return IsAppFeedbackReminderSentNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppFeedbackReminderSentColumn]; }
            set { this[_parent.AppFeedbackReminderSentColumn] = value; }
        }
        /// <summary>Returns true if value for column AppFeedbackReminderSent is NULL in the database.</summary>
        public bool IsAppFeedbackReminderSentNull() {return IsNull(_parent.AppFeedbackReminderSentColumn);}
        /// <summary>Sets value for column AppFeedbackReminderSent to NULL in the database.</summary>
        public void SetAppFeedbackReminderSentNull() { this[_parent.AppFeedbackReminderSentColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Country'.</summary>
        public System.String Country
        {
            get { return IsCountryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CountryColumn]; }
            set { this[_parent.CountryColumn] = value; }
        }
        /// <summary>Returns true if value for column Country is NULL in the database.</summary>
        public bool IsCountryNull() {return IsNull(_parent.CountryColumn);}
        /// <summary>Sets value for column Country to NULL in the database.</summary>
        public void SetCountryNull() { this[_parent.CountryColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'IsCanceled'.</summary>
        public System.Boolean IsCanceled
        {
            // A NULL here reads as false, so filters on this property treat rows with unknown
            // cancel state as active orders.
            get { return IsIsCanceledNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.IsCanceledColumn]; }
            set { this[_parent.IsCanceledColumn] = value; }
        }
        /// <summary>Returns true if value for column IsCanceled is NULL in the database.</summary>
        public bool IsIsCanceledNull() {return IsNull(_parent.IsCanceledColumn);}
        /// <summary>Sets value for column IsCanceled to NULL in the database.</summary>
        public void SetIsCanceledNull() { this[_parent.IsCanceledColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'UsedPaymentType'.</summary>
        public System.Int32 UsedPaymentType
        {
            // A NULL payment type reads as the Int32 default and looks the same as a stored code
            // with that value.
            get { return IsUsedPaymentTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.UsedPaymentTypeColumn]; }
            set { this[_parent.UsedPaymentTypeColumn] = value; }
        }
        /// <summary>Returns true if value for column UsedPaymentType is NULL in the database.</summary>
        public bool IsUsedPaymentTypeNull() {return IsNull(_parent.UsedPaymentTypeColumn);}
        /// <summary>Sets value for column UsedPaymentType to NULL in the database.</summary>
        public void SetUsedPaymentTypeNull() { this[_parent.UsedPaymentTypeColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'IsBackOrder'.</summary>
        public System.Boolean IsBackOrder
        {
            get { return IsIsBackOrderNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.IsBackOrderColumn]; }
            set { this[_parent.IsBackOrderColumn] = value; }
        }
        /// <summary>Returns true if value for column IsBackOrder is NULL in the database.</summary>
        public bool IsIsBackOrderNull() {return IsNull(_parent.IsBackOrderColumn);}
        /// <summary>Sets value for column IsBackOrder to NULL in the database.</summary>
        public void SetIsBackOrderNull() { this[_parent.IsBackOrderColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'IsCustomerActionAwaiting'.</summary>
        public System.Boolean IsCustomerActionAwaiting
        {
            get { return IsIsCustomerActionAwaitingNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.IsCustomerActionAwaitingColumn]; }
            set { this[_parent.IsCustomerActionAwaitingColumn] = value; }
        }
        /// <summary>Returns true if value for column IsCustomerActionAwaiting is NULL in the database.</summary>
        public bool IsIsCustomerActionAwaitingNull() {return IsNull(_parent.IsCustomerActionAwaitingColumn);}
        /// <summary>Sets value for column IsCustomerActionAwaiting to NULL in the database.</summary>
        public void SetIsCustomerActionAwaitingNull() { this[_parent.IsCustomerActionAwaitingColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'IsReadyForShipping'.</summary>
        public System.Boolean IsReadyForShipping
        {
            get { return IsIsReadyForShippingNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.IsReadyForShippingColumn]; }
            set { this[_parent.IsReadyForShippingColumn] = value; }
        }
        /// <summary>Returns true if value for column IsReadyForShipping is NULL in the database.</summary>
        public bool IsIsReadyForShippingNull() {return IsNull(_parent.IsReadyForShippingColumn);}
        /// <summary>Sets value for column IsReadyForShipping to NULL in the database.</summary>
        public void SetIsReadyForShippingNull() { this[_parent.IsReadyForShippingColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'HasBuyerMessage'.</summary>
        public System.Boolean HasBuyerMessage
        {
            get { return IsHasBuyerMessageNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.HasBuyerMessageColumn]; }
            set { this[_parent.HasBuyerMessageColumn] = value; }
        }
        /// <summary>Returns true if value for column HasBuyerMessage is NULL in the database.</summary>
        public bool IsHasBuyerMessageNull() {return IsNull(_parent.HasBuyerMessageColumn);}
        /// <summary>Sets value for column HasBuyerMessage to NULL in the database.</summary>
        public void SetHasBuyerMessageNull() { this[_parent.HasBuyerMessageColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'NeedsApprovalBeforeShipping'.</summary>
        public System.String NeedsApprovalBeforeShipping
        {
            // This field is a String, not a Boolean. It reads NULL as the String type's default,
            // and its setter stores any text it is given without checking it.
            get { return IsNeedsApprovalBeforeShippingNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.NeedsApprovalBeforeShippingColumn]; }
            set { this[_parent.NeedsApprovalBeforeShippingColumn] = value; }
        }
        /// <summary>Returns true if value for column NeedsApprovalBeforeShipping is NULL in the database.</summary>
        public bool IsNeedsApprovalBeforeShippingNull() {return IsNull(_parent.NeedsApprovalBeforeShippingColumn);}
        /// <summary>Sets value for column NeedsApprovalBeforeShipping to NULL in the database.</summary>
        public void SetNeedsApprovalBeforeShippingNull() { this[_parent.NeedsApprovalBeforeShippingColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'Volumen'.</summary>
        public System.Decimal Volumen
        {
            // A NULL Volumen reads as the Decimal default, so summing it over rows counts missing
            // values as zero.
            get { return IsVolumenNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.VolumenColumn]; }
            set { this[_parent.VolumenColumn] = value; }
        }
        /// <summary>Returns true if value for column Volumen is NULL in the database.</summary>
        public bool IsVolumenNull() {return IsNull(_parent.VolumenColumn);}
        /// <summary>Sets value for column Volumen to NULL in the database.</summary>
        public void SetVolumenNull() { this[_parent.VolumenColumn] = System.Convert.DBNull; }

        /// <summary>Gets or sets value of column 'IsPackingInitiated'.</summary>
        public System.Boolean IsPackingInitiated
        {
            // A NULL here reads as false, which is the same as an explicit "packing not started".
            get { return IsIsPackingInitiatedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.IsPackingInitiatedColumn]; }
            set { this[_parent.IsPackingInitiatedColumn] = value; }
        }
        /// <summary>Returns true if value for column IsPackingInitiated is NULL in the database.</summary>
        public bool IsIsPackingInitiatedNull() {return IsNull(_parent.IsPackingInitiatedColumn);}
        /// <summary>Sets value for column IsPackingInitiated to NULL in the database.</summary>
        public void SetIsPackingInitiatedNull() { this[_parent.IsPackingInitiatedColumn] = System.Convert.DBNull; }

    }
}
