namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Runs order rules (016 FOrderRuleEditor's test run of the rule as last saved, by its ID).
    /// </summary>
    public static class OrderRuleManager
    {
        /// <summary>
        /// The result of a test run of the stored rule with the ID. This generation stores order rules nowhere
        /// (no table, no settings list holds OrderRuleSetting), so no rule is found and the result is empty.
        /// </summary>
        public static string TestRun(int x_OrderRuleID)
        {
            return string.Empty;
        }
    }
}
