namespace ElviZa.Forms.NonMDI.Edit
{
    /// <summary>
    /// The texts the edit dialogs show, by language (DE). The texts are not given: blank. Other dialogs add their
    /// members in a partial file of their own.
    /// </summary>
    public static partial class Localizer
    {
        public static partial class DE
        {
            public static string OrderRuleInvalid => "";
            public static string EnterNameForOrderRuleSetting => "";
            public static string OrderRule => "";
            public static string EditCustomOrderSelectionCriteria => "";
        }
    }
}
