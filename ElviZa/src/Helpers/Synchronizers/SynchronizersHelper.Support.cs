using System;
using System.Collections.Generic;
using System.Linq;
using eBay.Service.Core.Soap;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

// What SynchronizersHelper calls (another generation's template tokens, currency helpers, setting table,
// article criteria and payment-monitor search). Nothing but RestClientBase (HtmlEncodeString) calls the
// helper.
namespace ElviZa.Helpers.Synchronizers
{
    internal partial class SynchronizersHelper
    {
        private static class AppConst
        {
            /// <summary>Which global HTTP login a request applies (SynchronizerSetting.ApplyGlobalHttpLogin): none while 0.</summary>
            public static class PostRequestApplyGlobalLogin
            {
                public const int No = 0;
                public const int Source = 1;
                public const int Target = 2;
            }

            /// <summary>The line-break tag and the search's split sign are not given: none.</summary>
            public static readonly string LineBreakTag = null;
            public static readonly string SplitSign = null;
        }

        /// <summary>
        /// The template tokens of the older API field table. This DAL has no such table, so no
        /// token is known and none is replaced.
        /// </summary>
        private static class ApApiParser
        {
            public static List<ApApiFieldParameter> GetApAPiParameters()
            {
                return new List<ApApiFieldParameter>();
            }
        }

        private class ApApiFieldParameter
        {
            public string Token;
            public Func<StockItemEntity, bool> ValidationMethod;
            public Func<StockItemEntity, StockItemDetailEntity, string> Method;
        }

        private static class SharedHelpers
        {
            /// <summary>The currency named by its code (CustomCode for none or an unknown code).</summary>
            public static CurrencyCodeType GetCurrencyType(string x_CurrencyCode, int x_SiteID)
            {
                CurrencyCodeType result;
                return Enum.TryParse(x_CurrencyCode, true, out result) ? result : CurrencyCodeType.CustomCode;
            }

            /// <summary>
            /// The currency of a price template: there is no price table of the default currency, so
            /// the stock item's currency is used and no price is found (-1).
            /// </summary>
            public static CurrencyCodeType GetCurrencyType(string x_CurrencyCode, string x_Template, StockItemDetailEntity x_Sid, out decimal x_Price, int x_SiteID)
            {
                x_Price = -1;
                return GetCurrencyType(x_CurrencyCode, x_SiteID);
            }
        }

        private static class AppSetting
        {
            /// <summary>The site the APIs are called for: the synchronizers' mappings' default site (EPagesMapping.DefaultSiteID).</summary>
            public const int SiteIdUsedInApis = ElviZa.Helpers.Synchronizers.EPages.EPagesMapping.DefaultSiteID;
        }

        /// <summary>This DAL has no article criteria table; no stock item field is marked as one of its columns.</summary>
        private static class ArticleFields
        {
        }

        /// <summary>
        /// The older search's IN/EXISTS subquery over another table. This DAL has none of the tables it names
        /// (article criteria, payment monitor): the condition it gives is empty.
        /// </summary>
        private class SqlInExpressionSearch
        {
            public SqlInExpressionSearch(string x_Column, Type x_EntityType, LLBLGenFilterOperator x_Operator, object x_Value)
            {
            }

            public SqlInExpressionSearch(string x_Column, Type x_EntityType, LLBLGenFilterOperator x_Operator, string x_Value, int x_ParameterID,
                ElviZa.DAL.TypedListClasses.QueryTyp x_QueryType, SqlOperatorType x_SqlOperator, string x_JoinCondition, JoinHint x_JoinHint,
                AliasImplementation x_AliasImplementation, bool x_Negate)
            {
            }

            public SearchPredicate ToPredicateExpression(bool x_Exists)
            {
                return new SearchPredicate();
            }
        }

        private class SearchPredicate : PredicateExpression
        {
            public static SearchPredicate operator |(SearchPredicate x_Left, SearchPredicate x_Right)
            {
                SearchPredicate result = new SearchPredicate();
                result.Add(x_Left);
                result.AddWithOr(x_Right);
                return result;
            }

            public static bool operator true(SearchPredicate x_Predicate) { return false; }
            public static bool operator false(SearchPredicate x_Predicate) { return false; }
        }

        /// <summary>The settings of this installation are no table of this DAL (AppendSynchLog keeps them): no row is read.</summary>
        private static class SynchronizerSettingFields
        {
            public static readonly EntityField2 SynchronizerId = new EntityField2(new FieldInfo("SynchronizerSettingEntity", "SynchronizerId", typeof(string), false, false, false, false, -1, 0, 0, 0));
            public static readonly EntityField2 ConfigId = new EntityField2(new FieldInfo("SynchronizerSettingEntity", "ConfigId", typeof(string), false, false, false, false, -1, 0, 0, 0));
        }

        private class SynchronizerSettingCollection : List<SynchronizerSetting>
        {
            public void GetMulti(IPredicate x_Filter, int x_MaxNumberOfItemsToReturn)
            {
            }
        }

        // The payment-monitor, eBay order and payment tables of another generation, which this DAL lacks.
        private class MonitorPaymentTransactionEntity
        {
        }

        private enum MonitorPaymentTransactionFields
        {
            PaymentMethodId,
            TransactionId,
            ExternalOrderId
        }

        private enum EbayOrdersFields
        {
            TransactionId,
            ExternalOrderId
        }

        private class PaymentEntity
        {
        }

        private enum PaymentFields
        {
            PaymentUsageId
        }

        private enum PaymentMethodFields
        {
            PaymentMethodsId
        }

        private static class PaymentGroupFields
        {
            public static readonly EntityField2 PaymentGroupId = new EntityField2(new FieldInfo("PaymentGroupEntity", "PaymentGroupId", typeof(int), false, false, false, false, -1, 0, 0, 10));
        }

        private enum PayPalPaymentMethods
        {
            PAYPAL
        }

        private enum PaymentSubMethodConstants
        {
            Paypal
        }

        private static class Monitors
        {
            public enum MonitorPaymentTransactionsProperty
            {
                PaymentMethodId
            }
        }

        /// <summary>The payment method column of the older API field table: not given, none.</summary>
        private static class ApApiFieldEntity
        {
            public static readonly string PaymentMethod = null;
        }

        /// <summary>The payment monitor's method IDs are not held: no method has one ("").</summary>
        private static class PaymentMethodEntityFieldsFactory
        {
            public static string GetMonitorPaymentsTransactionMethodID(int x_PaymentMethodID)
            {
                return "";
            }

            public static string GetMonitorPaymentsTransactionMethodID(PayPalPaymentMethods x_Method)
            {
                return "";
            }
        }

        private enum SqlOperatorType
        {
            Exists
        }

        private enum AliasImplementation
        {
            FixAlias
        }

        private class SqlRelationField<TLeft, TRight>
        {
            public SqlRelationField(TLeft x_Left, TRight x_Right)
            {
            }

            public static object operator ==(SqlRelationField<TLeft, TRight> x_Left, SqlRelationField<TLeft, TRight> x_Right) { return new object(); }
            public static object operator !=(SqlRelationField<TLeft, TRight> x_Left, SqlRelationField<TLeft, TRight> x_Right) { return new object(); }
            public override bool Equals(object x_Obj) { return ReferenceEquals(this, x_Obj); }
            public override int GetHashCode() { return 0; }
        }

        /// <summary>The older search's EXISTS subquery over the payment monitor: its condition is empty.</summary>
        private class SubQuery
        {
            public SubQuery(bool x_Negate)
            {
            }

            public ElviZa.Helpers.ApApi.MyDynamicQuery ResultFields { get; set; }
            public ElviZa.Helpers.ApApi.MyDynamicQuery WhereParts { get; set; }
            public SqlOperatorType SqlOperator { get; set; }
            public bool ResultFieldsAreSubQueryPlaceHolders { get; set; }

            public void WhereCondition(object x_Condition)
            {
            }

            public static IPredicate operator ==(SubQuery x_Query, bool x_Value) { return new PredicateExpression(); }
            public static IPredicate operator !=(SubQuery x_Query, bool x_Value) { return new PredicateExpression(); }
            public override bool Equals(object x_Obj) { return ReferenceEquals(this, x_Obj); }
            public override int GetHashCode() { return 0; }
        }
    }

    /// <summary>The older Evretro integration of the installation: none is configured.</summary>
    public enum EvretroIntegration
    {
        None,
        IntegratedWorkflow
    }

    /// <summary>
    /// The setup values SynchronizersHelper reads. None is configured in this generation: no global HTTP
    /// login, no checkout tag, no default currency, no Evretro integration and no overriding confirmation
    /// mail settings.
    /// </summary>
    public static partial class ApplicationSetup
    {
        public static readonly NetworkCredentialSetup NetworkCredentials = new NetworkCredentialSetup();

        public static string GoogleCheckoutTag { get; set; }

        public static readonly CurrencySetup Currency = new CurrencySetup();

        public static EvretroIntegration EvretroIntegration { get; set; }

        public static readonly List<ConfirmationMailSetting> ConfirmationMailSettings = new List<ConfirmationMailSetting>();

        public class NetworkCredentialSetup
        {
            public string HttpUserSource { get; set; }
            public string HttpUserTarget { get; set; }
            public string HttpPasswordSource { get; set; }
            public string HttpPasswordTarget { get; set; }
        }

        public class CurrencySetup
        {
            public object GetDefaultCurrency(bool x_Reload)
            {
                return null;
            }
        }

        public class ConfirmationMailSetting
        {
            public ConfirmationMail MailType { get; set; }
            public List<string> ConfirmationMailTemplateFilter { get; set; }
        }
    }

    public static partial class EnumHelpers
    {
        public static string GetEnumString(Enum x_Value)
        {
            return x_Value.ToString();
        }
    }

    internal static class SynchronizersHelperStringExtensions
    {
        /// <summary>string.Replace with a comparison (net48 has none): case-insensitive unless ordinal.</summary>
        public static string Replace(this string x_Text, string x_Find, string x_Replace, StringComparison x_Comparison)
        {
            return StringUtils.StringReplace(x_Text, new[] { x_Find }, new[] { x_Replace },
                x_Comparison == StringComparison.OrdinalIgnoreCase || x_Comparison == StringComparison.CurrentCultureIgnoreCase || x_Comparison == StringComparison.InvariantCultureIgnoreCase
                    ? global::Tools.StringTools.StringComparisonUsedInReplace.CaseInsensitive
                    : global::Tools.StringTools.StringComparisonUsedInReplace.CaseSensitive);
        }
    }
}

namespace ElviZa
{
    /// <summary>
    /// The older search classes SynchronizersHelper builds its filters with. This DAL has none of the search
    /// tables they name: the predicates they give are empty and no parameter value is found.
    /// </summary>
    internal static class Tools
    {
        public const string UniqueFieldNameUsedInProjection = "UniqueFieldNameUsedInProjection";

        public static class DynamicPredicateAliases
        {
            public const string StockItem = "StockItem";
        }

        /// <summary>Marks a stock item field that is a column of the article criteria.</summary>
        [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
        public class EbFields : Attribute
        {
            public bool ArticleProperty { get; set; }
        }

        public class GenericPredicateExpression
        {
            public bool ContainsOnAllFieldsEnabled { get; set; }
            public List<string> SearchColumns { get; } = new List<string>();
            public object Value { get; set; }
            public LLBLGenFilterOperator TextCompareOperator { get; set; }

            public IPredicateExpression ToPredicateExpression()
            {
                return new PredicateExpression();
            }

            public static string LLBlgenPredicateExpressionToString(IPredicateExpression x_Predicate)
            {
                return x_Predicate.ToString();
            }
        }

        public class ParameterValueList : List<object>
        {
            public ParameterValueList Values
            {
                get { return this; }
            }

            /// <summary>The values as T, typed object so that they copy into the caller's object array.</summary>
            public IEnumerable<object> Cast<T>()
            {
                return this.Select(v => (object)(T)v);
            }
        }

        public class EbSearch
        {
            public Dictionary<object, ParameterValueList> ParameterValues { get; } = new Dictionary<object, ParameterValueList>();
        }

        public class DynamicPredicateExpression : EbSearch
        {
            public ElviZa.Helpers.ApApi.MyDynamicQuery Parameters { get; set; }
            public bool ExistsQuery { get; set; }
            public string UniqueFieldNameInProjection { get; set; }

            public IPredicateExpression ToPredicateExpression()
            {
                return new PredicateExpression();
            }
        }

        public static class SqlSearch
        {
            public static DynamicPredicateExpression ExpressionFromSqlSearch(object x_Field, Type x_EntityType, LLBLGenFilterOperator x_Operator, string x_Value,
                int x_ParameterID, ElviZa.DAL.TypedListClasses.QueryTyp x_QueryType, object x_SqlOperator)
            {
                return new DynamicPredicateExpression();
            }
        }

        public class SubQueryJoinConditionRelationField<TLeft, TRight>
        {
            public SubQueryJoinConditionRelationField(TLeft x_Left, TRight x_Right)
            {
            }
        }
    }

    /// <summary>The older entity factory: a field of another generation's table, by its field enum value.</summary>
    internal class InstanceFactory
    {
        public static InstanceFactory Current { get; } = new InstanceFactory();

        public InstanceFactory EntityFactory
        {
            get { return this; }
        }

        public InstanceField GetField<TFields>(TFields x_Field)
        {
            return new InstanceField(new FieldInfo(typeof(TFields).Name, x_Field.ToString(), typeof(string), false, false, false, false, -1, 0, 0, 0));
        }

        public class InstanceField : EntityField2
        {
            public InstanceField(IFieldInfo x_Info) : base(x_Info)
            {
            }

            public Type ParentEntityType { get; set; }
        }
    }
}

namespace ElviZa.Helpers.ApApi
{
    /// <summary>The older dynamic query's result fields and conditions, collected; nothing reads them.</summary>
    internal class MyDynamicQuery : List<object>
    {
        public MyDynamicQuery()
        {
        }

        public MyDynamicQuery(string x_Projection, object[] x_Values)
        {
            AddRange(x_Values);
        }

        public void Where(object x_Condition)
        {
            Add(x_Condition);
        }
    }
}

namespace ElviZa.Evretro.BLL
{
    /// <summary>The Evretro payment method mapping is not held: no usage is mapped (0).</summary>
    internal class PaymentMethodMapping
    {
        public static PaymentMethodMapping Current { get; } = new PaymentMethodMapping();

        public int GetUsageID(string x_PaymentMethodID, string x_Usage)
        {
            return 0;
        }
    }
}

namespace ElviZa.DAL.TypedListClasses
{
    public enum QueryTyp
    {
        None,
        SubOrder_WithParentQuery_AlwaysExists
    }
}
