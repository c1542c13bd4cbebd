/*
 * Maps group names to group IDs and option keys to option IDs.
 */
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class PropertyGroups
    {
        public Dictionary<string, string> GroupsIDsByName { get; set; }
        public Dictionary<string, string> OptionIDsByKey { get; set; }
    }
}
