using System;
using ElviZa.Config.Data;
using Utils.Controls;

namespace ElviZa.Forms.NonMDI.Configuration
{
    /// <summary>
    /// The e-mail rule as EmailRuleList's edit handler hands it back to the setting list: it wraps the chosen rule.
    /// </summary>
    public class EmailRuleEditor : ISettingListItem
    {
        public EmailRuleEditor(EmailRuleSetting x_Rule)
        {
            Rule = x_Rule;
        }

        public EmailRuleSetting Rule { get; }

        public string DisplayText { get => Rule.DisplayText; set => Rule.DisplayText = value; }

        public string Key => Rule.Key;

        public Guid UniqueID => Rule.UniqueID;
    }
}
