/*
 * Keeps a connector name and a status publisher for Presta category mapping on top of
 * CategoryMappingUtil. Its init, post-add update, processing and reset methods have empty bodies,
 * so calls to them change no state.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public class PrestaCategoryUtil : CategoryMappingUtil
    {
        // The connector the categories belong to and the status publisher of the run (PrestaUploadItemsCommand).
        private readonly string _ConnectorName;
        private readonly Utils.Sys.StatusPublisherHelper _Sph;

        /// <summary>
        /// Stores both arguments as given, with no null check.
        /// </summary>
        public PrestaCategoryUtil(string x_ConnectorName, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            _ConnectorName = x_ConnectorName;
            _Sph = x_Sph;
        }

        public void InitCategories(string x_Xml)
        {
        }

        public void UpdateCategoriesAfterAddCategory(string x_AddCategoryResponseXml)
        {
        }
        
        public void ProcessUpdatedCategories(List<int> x_GroupDBIDs, string x_RootCategoryName)
        {

        }

        public void Reset()
        {
        }
    }
}
