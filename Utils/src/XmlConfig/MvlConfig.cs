using System.Collections.Generic;
using System.Linq;

namespace Utils.XmlConfig
{
    /// <summary>
    /// The MVL (master vehicle list) rule sets: per rule set, which MVL version maps onto which vehicle qualifier.
    /// Kept in memory; none is configured until one is added.
    /// </summary>
    public static class MvlConfig
    {
        private static readonly Dictionary<string, MvlRuleSet> _RuleSets = new Dictionary<string, MvlRuleSet>();

        public static MvlRuleSet RuleSet(string x_Name)
        {
            MvlRuleSet ruleSet;
            if (!_RuleSets.TryGetValue(x_Name, out ruleSet))
                _RuleSets[x_Name] = ruleSet = new MvlRuleSet();
            return ruleSet;
        }
    }

    public class MvlRuleSet
    {
        public readonly List<MvlToQualifierMapping> Mappings = new List<MvlToQualifierMapping>();

        public List<MvlToQualifierMapping> GetMvlToQuaifierMappings(string x_Qualifier)
        {
            return Mappings.Where(o => o.Qualifier == x_Qualifier).ToList();
        }
    }

    public class MvlToQualifierMapping
    {
        public string Mvl { get; set; }
        public string Qualifier { get; set; }
    }
}
