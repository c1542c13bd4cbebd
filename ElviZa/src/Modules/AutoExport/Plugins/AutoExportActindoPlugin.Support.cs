using System;
using System.Linq;
using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Modules.AutoExport.Plugins
{
    /// <summary>
    /// What AutoExportActindoPlugin reads from its setting and its orders under the older names:
    /// the client of the setting, and the flat order row of the older order entity over this
    /// generation's order, its billing and shipping addresses and its sales (prefetched by the
    /// plugin). The older row held one sale; here that is the order's first sale.
    /// </summary>
    public static class AutoExportActindoPluginSupport
    {
        extension(AutoExportActindoPluginSetting x_Setting)
        {
            /// <summary>A client of the service for one run.</summary>
            public ActindoWebservice.actindo GetActindoWebservice()
            {
                return new ActindoWebservice.actindo();
            }
        }

        extension(ApOrdersEntity x_Order)
        {
            public int OrdersId { get { return x_Order.ApAppId; } }
            public string Company { get { return x_Order.BillingAddress?.Company; } }
            public string Firstname { get { return x_Order.BillingAddress?.Firstname; } }
            public string Lastname { get { return x_Order.BillingAddress?.Name; } }
            public string Street { get { return x_Order.BillingAddress?.Street1; } }
            public string Zipcode { get { return x_Order.BillingAddress?.PostalCode; } }
            public string City { get { return x_Order.BillingAddress?.CityName; } }
            public string Country { get { return x_Order.BillingAddress?.CountryCodeByTwoLetters; } }
            public string Phone { get { return x_Order.BillingAddress?.Phone; } }
            /// <summary>The program keeps no date of birth: null.</summary>
            public DateTime? DateOfBirth { get { return null; } }
            public string CompanyShipping { get { return x_Order.ShippingAddress?.Company; } }
            public string FirstnameShipping { get { return x_Order.ShippingAddress?.Firstname; } }
            public string LastnameShipping { get { return x_Order.ShippingAddress?.Name; } }
            public string StreetShipping { get { return x_Order.ShippingAddress?.Street1; } }
            public string ZipcodeShipping { get { return x_Order.ShippingAddress?.PostalCode; } }
            public string CityShipping { get { return x_Order.ShippingAddress?.CityName; } }
            public string CountryShipping { get { return x_Order.ShippingAddress?.CountryCodeByTwoLetters?.ToLower(); } }
            public string PhoneShipping { get { return x_Order.ShippingAddress?.Phone; } }
            public string Currency { get { return x_Order.CurrencyCode; } }
            public decimal ExchangeRateMultiplier { get { return x_Order.CurrencyRate_Home; } }
            public decimal ShippingCosts { get { return x_Order.ShippingCost; } }
            /// <summary>The seller account of the order (DbUserID).</summary>
            public int IdAccount { get { return x_Order.DbUserID; } }
            /// <summary>The id of the order's (first) sale.</summary>
            public int? IdBaseTransaction { get { return x_Order.Transactions.FirstOrDefault()?.ID; } }
            public int Quantity { get { return x_Order.Transactions.FirstOrDefault()?.QuantityPurchased ?? 0; } }
            public decimal SellingPriceIndividual { get { return x_Order.Transactions.FirstOrDefault()?.TransactionPrice ?? 0m; } }
            public string Sku { get { return x_Order.Transactions.FirstOrDefault()?.Sku; } }
            public string Title { get { return x_Order.Transactions.FirstOrDefault()?.ItemTitle; } }
        }
    }
}

namespace ElviZa.BLL.Orders
{
    /// <summary>
    /// The sales of an auto export: an order is exported unless the setting's NotExportableFilter
    /// matches it. Used by Modules/AutoExport's Actindo plugin.
    /// </summary>
    public class AutoExportSalesSetting
    {
        public IPredicateExpression NotExportableFilter { get; set; }
    }

    public static class Sales
    {
        public static AutoExportSalesSetting GetEmptyAutoExportSalesSetting()
        {
            return new AutoExportSalesSetting();
        }

        /// <summary>
        /// The orders not matched by NotExportableFilter; no or an empty filter selects all orders.
        /// </summary>
        public static RelationPredicateBucket GetSalesFilter(AutoExportSalesSetting x_Setting)
        {
            var x_Filter = new RelationPredicateBucket();
            if (x_Setting.NotExportableFilter != null && x_Setting.NotExportableFilter.Count > 0)
            {
                x_Filter.PredicateExpression.Add(new PredicateExpression(x_Setting.NotExportableFilter) { Negate = true });
            }
            return x_Filter;
        }
    }
}

namespace ElviZa.BLL.Misc.Helpers
{
    /// <summary>
    /// A saved table filter made into the predicate of a query on orders.
    /// </summary>
    public class TableFilter
    {
        public PredicateExpression Filter { get; } = new PredicateExpression();
    }

    public static class TableFilterHelper
    {
        /// <summary>
        /// The filter list (kept as XML in the setting) as a predicate on the orders' columns (the
        /// ApOrdersFields of each entry's ColumnName): entries joined by AND, an entry's group by its
        /// own operator. Entries naming no order column, or an operator with no single comparison
        /// (between, in, none), add nothing; no list gives an empty predicate.
        /// </summary>
        public static TableFilter FilterFromXml(Utils.LLBLGenFilterList x_Filter)
        {
            var x_Result = new TableFilter();
            if (x_Filter != null)
            {
                AddFilters(x_Result.Filter, x_Filter, Utils.LLBLGenFilterGroupOperator.And);
            }
            return x_Result;
        }

        private static void AddFilters(PredicateExpression x_Expression, Utils.LLBLGenFilterList x_List, Utils.LLBLGenFilterGroupOperator x_Operator)
        {
            foreach (Utils.LLBLGenFilter x_Entry in x_List)
            {
                IPredicate x_Predicate;
                if (x_Entry.GroupFilterList != null && x_Entry.GroupFilterList.Count > 0)
                {
                    var x_Group = new PredicateExpression();
                    AddFilters(x_Group, x_Entry.GroupFilterList, x_Entry.GroupOperator);
                    x_Predicate = x_Group.Count > 0 ? x_Group : null;
                }
                else
                {
                    x_Predicate = GetPredicate(x_Entry);
                }
                if (x_Predicate == null)
                {
                    continue;
                }
                if (x_Operator == Utils.LLBLGenFilterGroupOperator.Or)
                {
                    x_Expression.AddWithOr(x_Predicate);
                }
                else
                {
                    x_Expression.AddWithAnd(x_Predicate);
                }
            }
        }

        private static IPredicate GetPredicate(Utils.LLBLGenFilter x_Entry)
        {
            var x_Field = typeof(ElviZa.DAL.HelperClasses.ApOrdersFields).GetProperty(x_Entry.ColumnName ?? string.Empty, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.IgnoreCase)?.GetValue(null) as EntityField2;
            if (x_Field is null)
            {
                return null;
            }
            switch (x_Entry.FilterOperator)
            {
                case Utils.LLBLGenFilterOperator.Equal: return new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.Equal, x_Entry.GetConvertedValue(-1, x_Field.DataType));
                case Utils.LLBLGenFilterOperator.NotEqual: return new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.NotEqual, x_Entry.GetConvertedValue(-1, x_Field.DataType));
                case Utils.LLBLGenFilterOperator.GreaterEqual: return new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.GreaterEqual, x_Entry.GetConvertedValue(-1, x_Field.DataType));
                case Utils.LLBLGenFilterOperator.GreaterThan: return new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.GreaterThan, x_Entry.GetConvertedValue(-1, x_Field.DataType));
                case Utils.LLBLGenFilterOperator.LessEqual: return new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.LessEqual, x_Entry.GetConvertedValue(-1, x_Field.DataType));
                case Utils.LLBLGenFilterOperator.LesserThan: return new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.LesserThan, x_Entry.GetConvertedValue(-1, x_Field.DataType));
                case Utils.LLBLGenFilterOperator.Like: return new FieldLikePredicate(x_Field, null, x_Entry.Value);
                case Utils.LLBLGenFilterOperator.Contains: return new FieldLikePredicate(x_Field, null, "%" + x_Entry.Value + "%");
                case Utils.LLBLGenFilterOperator.StartsWith: return new FieldLikePredicate(x_Field, null, x_Entry.Value + "%");
                case Utils.LLBLGenFilterOperator.EndsWith: return new FieldLikePredicate(x_Field, null, "%" + x_Entry.Value);
                case Utils.LLBLGenFilterOperator.Empty: return new FieldCompareNullPredicate(x_Field, null);
                case Utils.LLBLGenFilterOperator.NotEmpty: return new FieldCompareNullPredicate(x_Field, null, true);
                default: return null;
            }
        }
    }
}
