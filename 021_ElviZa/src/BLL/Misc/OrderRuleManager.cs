namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Runs order rules (016 FOrderRuleEditor's test run of the rule as last saved, by its ID).
    /// </summary>
    public static class OrderRuleManager
    {
        /// <summary>
        /// The result of a test run of the stored rule with the ID (the rules are kept under the setting "OrderRules").
        /// The tree holds no run of a rule (EbayTasks.Task_ProcessIntervalOrderRules is empty too), so the result is empty.
        /// </summary>
        public static string TestRun(int x_OrderRuleID)
        {
            return string.Empty;
        }
    }
}
