using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataManipulation;
using Settings = ElviZa.Config.Settings;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Runs order rules (Config's OrderRuleSetting, as ElviZa OrderRuleList and FOrderRuleEditor define them): the orders a
    /// rule's filter selects get its update data (OrdersMultipleEditData). EbayTasks' task "ProcessIntervalOrderRules"
    /// runs the rules that are due; the editor's test run lists the orders a rule would change.
    /// </summary>
    public static class OrderRuleManager
    {
        /// <summary>The setting (Config.Settings) holding the order rules as XML (a serialized list of OrderRuleSetting).</summary>
        public const string RulesSettingKey = "OrderRules";

        /// <summary>The context of the history entry an order gets when a rule to run only once changed it ("OrderRule " and the rule's ID).</summary>
        private const string HistoryContext = "OrderRule ";

        /// <summary>The rules stored in the settings, in their order (none: empty).</summary>
        public static List<OrderRuleSetting> LoadRules()
        {
            string l_Xml = Settings.Default.GetValue(RulesSettingKey) as string;
            return string.IsNullOrEmpty(l_Xml) ? new List<OrderRuleSetting>() : SerializeHelper.FromString<List<OrderRuleSetting>>(l_Xml);
        }

        /// <summary>
        /// The result of a test run of the stored rule with the ID: the numbers of the orders it would change now, one a
        /// line (none: empty); nothing is changed.
        /// </summary>
        public static string TestRun(int x_OrderRuleID)
        {
            OrderRuleSetting l_Rule = LoadRules().FirstOrDefault(r => r.ID == x_OrderRuleID);
            if (l_Rule == null)
                return string.Empty;
            return string.Join(Environment.NewLine, LoadOrders(l_Rule, DateTime.Now).Select(o => o.OrderNr));
        }

        /// <summary>
        /// Applies each stored rule that is due now to the orders it selects and stores the rules with their last
        /// execution; the orders each rule changed, by rule.
        /// </summary>
        public static Dictionary<OrderRuleSetting, List<int>> ProcessDueRules(OrderManager x_OrderMgr, DateTime x_Now)
        {
            Dictionary<OrderRuleSetting, List<int>> l_Changed = new Dictionary<OrderRuleSetting, List<int>>();
            List<OrderRuleSetting> l_Rules = LoadRules();
            foreach (OrderRuleSetting l_Rule in l_Rules.Where(r => IsDue(r, x_Now)))
            {
                List<int> l_OrderDBIDs = LoadOrders(l_Rule, x_Now).Select(o => o.ApAppId).ToList();
                Apply(x_OrderMgr, l_Rule, l_OrderDBIDs);
                l_Rule.LastExecution = x_Now;
                l_Rule.LastAutoExecuteDate = x_Now;
                l_Changed[l_Rule] = l_OrderDBIDs;
            }
            if (l_Changed.Count > 0)
                Settings.Default.SetValue(RulesSettingKey, SerializeHelper.ToString(l_Rules));
            return l_Changed;
        }

        /// <summary>
        /// Whether the rule runs now: it is active (IsActiveResolved) and today is one of its schedule's days; an
        /// Interval rule once its interval (in minutes) has passed since its last run, inside the schedule's start and
        /// end time of day where an end later than the start is set; a Daily or X-days rule once a day, from the
        /// schedule's start time of day on. OnCreateOrder and OnSave rules do not run by time.
        /// </summary>
        public static bool IsDue(OrderRuleSetting x_Rule, DateTime x_Now)
        {
            if (!x_Rule.IsActiveResolved || (x_Rule.ScheduleDOW & (ScheduleDayOfWeek)(1 << (((int)x_Now.DayOfWeek + 6) % 7))) == 0)
                return false;
            TimeSpan l_Start = x_Rule.ScheduleStartTime.TimeOfDay, l_End = x_Rule.ScheduleEndTime.TimeOfDay;
            switch (x_Rule.ProcessTimeType)
            {
                case OrderRuleProcessTimeType.Interval:
                    if (l_End > l_Start && (x_Now.TimeOfDay < l_Start || x_Now.TimeOfDay > l_End))
                        return false;
                    return x_Now >= x_Rule.LastExecution.AddMinutes(x_Rule.ScheduleIntervalInMinutes);
                case OrderRuleProcessTimeType.Daily:
                case OrderRuleProcessTimeType.XDaysAfterPaymentReceivedDate:
                case OrderRuleProcessTimeType.XDaysAfterShippingDate:
                    return x_Rule.LastExecution.Date < x_Now.Date && x_Now.TimeOfDay >= l_Start;
            }
            return false;
        }

        /// <summary>
        /// The orders the rule selects at the time: those its filter matches (on the order's fields); for the X-days
        /// types those whose payment (shipping) date lies X days before the time and after X days before its last run;
        /// with ExecuteOnlyOnce none it changed before.
        /// </summary>
        private static EntityCollection<ApOrdersEntity> LoadOrders(OrderRuleSetting x_Rule, DateTime x_Now)
        {
            RelationPredicateBucket l_Filter = new RelationPredicateBucket(ApOrdersEntity.GetEntityTypeFilter());
            if (x_Rule.FilterList != null && x_Rule.FilterList.Count > 0)
                l_Filter.PredicateExpression.AddWithAnd(LLBLGenFilterList.GetPredicate(x_Rule.FilterList, x_Rule.FilterList.GroupOperator, new ApOrdersEntity()));
            EntityField2 l_DateField = x_Rule.ProcessTimeType == OrderRuleProcessTimeType.XDaysAfterPaymentReceivedDate ? ApOrdersFields.AppPaymentReceived
                : x_Rule.ProcessTimeType == OrderRuleProcessTimeType.XDaysAfterShippingDate ? ApOrdersFields.AppShippingDate : null;
            if (!(l_DateField is null))
            {
                l_Filter.PredicateExpression.AddWithAnd(l_DateField <= x_Now.AddDays(-x_Rule.XDaysAfter));
                if (x_Rule.LastExecution > DateTime.MinValue)
                    l_Filter.PredicateExpression.AddWithAnd(l_DateField > x_Rule.LastExecution.AddDays(-x_Rule.XDaysAfter));
            }
            if (x_Rule.ExecuteOnlyOnce)
                l_Filter.PredicateExpression.AddWithAnd(new FieldCompareSetPredicate(ApOrdersFields.ApAppId, null, HistoryFields.OrderDBID, null, SetOperator.In,
                    HistoryFields.Context == HistoryContext + x_Rule.ID, null, true));
            EntityCollection<ApOrdersEntity> l_Orders = new EntityCollection<ApOrdersEntity>();
            using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
                l_Adapter.FetchEntityCollection(l_Orders, l_Filter, 0, new SortExpression(ApOrdersFields.ApAppId | SortOperator.Ascending));
            return l_Orders;
        }

        /// <summary>
        /// The rule's update data applied to the orders through the order manager (with ExecuteOnlyOnce each order
        /// noted in its history under the rule, so that it is not changed again): shipping costs, actual shipping costs, seller account, reset order, invoice upload and
        /// feedback state, seller VAT ID (UpdateDocuments); the VAT rates of shipping costs, adjustment amount and lines
        /// (UpdateVatPercentInOrders); an added line (the sums taken anew); the VAT rate of the main service for shipping
        /// costs and adjustment amount; a credit note (only where none exists, if so set), with a copy of the order
        /// numbered by the original's next copy number if so set. VAT by tax settings and the copy field settings are not
        /// applied. Mails of the rule's GenerateMailType are generated by the caller (ElviZa ConfirmationMailGenerator).
        /// </summary>
        private static void Apply(OrderManager x_OrderMgr, OrderRuleSetting x_Rule, List<int> x_OrderDBIDs)
        {
            OrdersMultipleEditData l_Data = x_Rule.UpdateData;
            if (l_Data == null || x_OrderDBIDs.Count == 0)
                return;
            ApOrdersEntity l_Values = new ApOrdersEntity();
            if (l_Data.UpdateShippingCosts)
                l_Values.ShippingCost = l_Data.UpdateShippingCostsValue;
            if (l_Data.UpdateActualShippingCosts)
                l_Values.ActualShippingCosts = l_Data.UpdateActualShippingCostsValue;
            if (l_Data.UpdateSellerAccount)
                l_Values.DbUserID = l_Data.UpdateSellerAccountDbUserId;
            if (l_Data.UpdateStatusReset)
                l_Values.AppOrderProcessingState = (int)OrderProcessingState.New;
            if (l_Data.UpdateStatusResetInvoiceUpload)
                l_Values.InvoiceUploadedState = (short)OrderInvoiceUpdateState.None;
            if (l_Data.UpdateFeedbackReset)
            {
                l_Values.FeedbackLeft = 0;
                l_Values.AppFeedbackReminderSent = false;
            }
            if (l_Data.UpdateSellerVatID)
                l_Values.SellerVatID = l_Data.SellerVatID;
            if (l_Values.IsDirty)
                x_OrderMgr.UpdateDocuments(new ArrayList(x_OrderDBIDs), l_Values);
            x_OrderMgr.UpdateVatPercentInOrders(x_OrderDBIDs, l_Data.UpdateVatPercentInOrderDetails,
                l_Data.UpdateVatPercentShippingCosts ? l_Data.UpdateVatPercentShippingCostsValue : (double?)null,
                l_Data.UpdateAllOrdersWithSameVatPercent ? l_Data.UpdateAllOrdersWithSameVatPercentValue : (double?)null,
                l_Data.UpdateVatPercentForOrdersWhitNoVat ? l_Data.UpdateVatPercentForOrdersWhitNoVatValue : (double?)null,
                l_Data.UpdateVatPercentAdjustmentAmount ? l_Data.UpdateVatPercentAdjustmentAmountValue : (double?)null, null);

            HistoryManager l_History = new HistoryManager(null);
            using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
                foreach (int l_OrderDBID in x_OrderDBIDs)
                {
                    ApOrdersEntity l_Order = x_OrderMgr.LoadOrder(l_OrderDBID, true);
                    if (l_Data.UpdateShippingCosts || l_Data.AddTransaction || l_Data.UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung)
                    {
                        if (l_Data.AddTransaction)
                        {
                            TransactionsEntity l_Line = x_OrderMgr.CreateNewTransactionForDocument(l_Order);
                            l_Line.StockItemDBID = l_Data.AddTransactionStockItemDBID;
                            l_Line.ItemTitle = l_Data.AddTransactionTitle;
                            l_Line.QuantityPurchased = l_Data.AddTransactionQuantity;
                            l_Line.TransactionPrice = l_Data.AddTransactionPrice;
                        }
                        if (l_Data.UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung)
                        {
                            x_OrderMgr.UpdateVatPercentShippingCostsWithHauptleistung(l_Order, true);
                            x_OrderMgr.UpdateVatPercentAdjustmentAmounts(l_Order, true);
                        }
                        x_OrderMgr.CalcOrderSummaries(l_Order, null, false, false);
                        x_OrderMgr.SaveOrder(l_Order, null, true, false, l_Adapter);
                    }
                    if (l_Data.CreateCreditNote && !(l_Data.CreateCreditNoteOnlyIfNoneExists && x_OrderMgr.GetRelatedDocumentDBIDs(l_OrderDBID, DocumentsRelationType.CreditOrder).Count > 0))
                    {
                        x_OrderMgr.CreateCreditNote(l_Order, l_Adapter);
                        if (l_Data.CreateCreditNoteWithOrderCopy)
                        {
                            ApOrdersEntity l_Copy = x_OrderMgr.CreateNewOrder(l_Order.OrderType, false, l_Order.DbUserID);
                            x_OrderMgr.CopyDataToOrder(l_Order, l_Copy);
                            l_Copy.OrderNr = x_OrderMgr.GetNextOrderCopyNr(l_Order.OrderNr);
                            x_OrderMgr.SaveOrder(l_Copy, null, true, false, l_Adapter);
                        }
                    }
                    if (!x_Rule.ExecuteOnlyOnce)
                        continue;
                    HistoryEntity l_Entry = l_History.CreateHistoryEntity(x_Rule.DisplayText ?? string.Empty, HistoryContext + x_Rule.ID, l_OrderDBID,
                        HistoryManager.TypeOfChange.Edit, HistoryManager.Importance.Normal, l_Order.DbUserID, l_Order.BuyerDbID, 0);
                    l_Entry.Context = HistoryContext + x_Rule.ID;
                    l_Adapter.SaveEntity(l_Entry);
                }
        }
    }
}
