namespace ElviZa.Config.Data
{
    /// <summary>
    /// The number of the rule ElviZa FOrderRuleEditor opens and test-runs; 0 is a rule not yet stored, which the editor refuses.
    /// </summary>
    public partial class OrderRuleSetting
    {
        public int ID { get; set; }
    }
}
