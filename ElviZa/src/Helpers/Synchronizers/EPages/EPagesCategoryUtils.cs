using System.Xml;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Newtonsoft.Json.Linq;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    /// <summary>
    /// Maps the shop's category tree onto local categories and uploads the ones that are missing,
    /// starting under _RootCategoryID.
    /// </summary>
    public class EPagesCategoryUtils : CategoryMappingUtil
    {
        private string _RootCategoryID;

        public string GetOrUploadCategories(EPagesClient x_Client, int x_GroupDBID)
        {
            // The shop is asked only for categories under the root, and any category created on
            // the way is posted to the shop through the client, so the returned ID always belongs
            // to that shop.
            CategoryMappingUtilResult result = GetOrUploadCategories(
                x_Client.GetCategoriesXML(_RootCategoryID).DocumentElement,
                new CategoryData() { ID = _RootCategoryID },
                x_Category => x_Client.CreateCategory(x_Category),
                x_GroupDBID);
            return result.MappedProductCategoryID;
        }

        public override void ProcessCategoryData(XmlDocument x_CategoryData, CategoryData x_Parent)
        {
            // The XPath skips groups inside an include element and every last path element, so
            // only inner path names (which have children) become nodes here.
            foreach (XmlNode item in x_CategoryData.SelectNodes("groups[not(ancestor::include)]//path[position()<last()]/name"))
            {
                // The level is the count of child nodes of the first non-first name element; if no
                // such element exists, the level is 0.
                int index = item.SelectSingleNode("name[position()>1]")?.SelectNodes("child::node()").Count ?? 0;
                CategoryData node = new CategoryData()
                {
                    Name = item.InnerText,
                    MappedID = item.SelectSingleNode("../related[@share]/@share")?.Value,
                    Level = index,
                    HasChildren = true,
                    ID = item.SelectSingleNode("../@id")?.Value,
                    ParentCategoryID = item.SelectSingleNode("../@parent_id")?.Value
                };
                // Only the categories whose parent is x_Parent are taken here, so the recursion
                // below ends.
                if (node.ParentCategoryID != x_Parent.ID) continue;

                // Children are keyed by name, so a second category with the same name merges into
                // the first one, and the ID seen last wins.
                if (x_Parent.Children.ContainsKey(node.Name))
                {
                    CategoryData existingNode = (CategoryData)x_Parent.Children[node.Name];
                    // The same category met again (its path is listed with each of its
                    // descendants) has had its children read already.
                    if (existingNode.ID == node.ID) continue;
                    existingNode.ID = node.ID;
                    node = existingNode;
                    // The recursion passes the whole document again, not a subtree, so every call
                    // walks the full node list with a different parent.
                    ProcessCategoryData(x_CategoryData, node);
                }
                else
                {
                    x_Parent.AddChild(node.Name, node);
                    ProcessCategoryData(x_CategoryData, node);
                }
            }
        }
    }
}
