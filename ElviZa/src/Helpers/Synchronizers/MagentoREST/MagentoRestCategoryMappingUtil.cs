/*
 * Maps database group IDs to Magento category IDs below a configured root category, and creates
 * categories on the shop when a group has none. InitCategories builds the category tree from an
 * XML listing and has to run before any lookups. GetOrUploadCategories then resolves each group,
 * uploading it through the client when no mapping exists.
 */
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using System.Collections.Generic;
using Utils.DataTypes;
using Utils.Sys;
using System.Xml;
using Utils;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    public partial class MagentoRestCategoryMappingUtil : CategoryMappingUtil
    {
        private int fRootCategoryExternalID;

        /// <summary>
        /// Keeps the Magento ID of the category this mapping treats as root; the private setter
        /// means only this constructor sets it.
        /// </summary>
        public MagentoRestCategoryMappingUtil(int x_RootCategoryExternalID)
        {
            this.RootCategoryExternalID = x_RootCategoryExternalID;
        }

        public int RootCategoryExternalID { get => fRootCategoryExternalID; private set => fRootCategoryExternalID = value; }

        /// <summary>
        /// Returns the shop IDs of groups that already had a mapping, together with the IDs of
        /// groups uploaded by this call.
        /// </summary>
        public List<int> GetOrUploadCategories(MagentoRestClient x_Client, IEnumerable<int> x_GroupDBIDs)
        {
            List<int> uploadedIDs = new List<int>();

            foreach (int groupID in x_GroupDBIDs)
            {
                int? magentoID = this.GetMagentoID(groupID, true);

                if (magentoID == null)
                {
                    this.UploadCategory(x_Client, groupID);

                    // Just created, so not yet in the tree read last.
                    magentoID = this.GetMagentoID(groupID, false);

                    // A group that still has no ID after uploading is left out, so the result can
                    // be shorter than x_GroupDBIDs.
                    if (magentoID != null)
                    {
                        uploadedIDs.Add(magentoID.Value);
                    }
                }
                else
                {
                    uploadedIDs.Add(magentoID.Value);
                }
            }

            return uploadedIDs;
        }

        public void InitCategories(XmlDocument x_Xml)
        {
            // Expects a Categories element directly under the document root and reads only the
            // first one; if there is none, nodeList[0] is null and reading ChildNodes throws.
            XmlNodeList nodeList = x_Xml.DocumentElement.SelectNodes("Categories");

            this.InitCategories(nodeList[0].ChildNodes, null);

            // Runs only after the whole tree, with its parent links, has been stored.
            this.ProcessAllCategories();

        }

        private void InitCategories(XmlNodeList x_NodeList, CategoryData x_Parent)
        {
            foreach (XmlNode node in x_NodeList)
            {
                if (node.Name == "CategoryNode")
                {
                    string idString = null;

                    // The ID comes from the Value attribute of a child field element named
                    // CategoryID; a node without one is skipped together with all its descendants.
                    XmlNode idNode = node.SelectSingleNode("field[@Name='CategoryID']");

                    if (idNode != null && idNode.Attributes["Value"] != null)
                    {
                        idString = idNode.Attributes["Value"].Value;
                    }

                    if (idString == null || string.IsNullOrWhiteSpace(idString))
                    {
                        continue;
                    }

                    // int.Parse throws on a non-numeric ID, which aborts the whole load.
                    int categoryID = int.Parse(idString);

                    CategoryData newCategory = new CategoryData(x_Parent, categoryID);

                    // A repeated CategoryID overwrites the earlier entry.
                    this.fCategoryDatasByID[categoryID] = newCategory;

                    this.InitCategories(node.ChildNodes, newCategory);
                }
            }
        }
    }

}
