using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
    public static partial class AuktionNGMapping
    {
        /// <summary>
        /// The site whose texts and price the mapping sends (77, Germany: the one site AuktionNGSynchronizer
        /// registers), as the other shop mappings name it.
        /// </summary>
        public const int DefaultSiteID = 77;
    }
}

namespace ElviZa.Helpers.Managers
{
    /// <summary>
    /// The walk MapCategoryPath reads: a commodity group, then its parent, up to the top group (parent ID 0).
    /// </summary>
    public static class CommodityGroupWalkersManager
    {
        /// <summary>
        /// The group and its parents, the group itself first; the walk ends at a group with no parent or at a
        /// parent ID no group has.
        /// </summary>
        public static IEnumerable<CommodityGroupEntity> GetCommodityGroupWalkerForCommodityGroup(int x_GroupDBID)
        {
            List<CommodityGroupEntity> walk = ElviZa.Helpers.Synchronizers.SynchronizerUtils.CategoryMappingUtil.GetGroupPath(x_GroupDBID);
            walk.Reverse();
            return walk;
        }
    }
}
