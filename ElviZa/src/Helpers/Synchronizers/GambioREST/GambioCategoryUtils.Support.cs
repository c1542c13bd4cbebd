using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    using CategoryData = SynchronizerUtils.CategoryMappingUtil.CategoryData;

    public partial class GambioCategoryUtils
    {
        /// <summary>The collected categories in tree order (parents first), as ProcessCollectedCategories sorts them.</summary>
        private List<CategoryData> categoriesToUpload = new List<CategoryData>();

        /// <summary>The categories of the shop's reply (none without a readable reply).</summary>
        public GambioCategoryUtils(GambioClientResponse x_Response) : this()
        {
            if (x_Response.XmlResponse != null)
                CollectCategoryData(x_Response.XmlResponse);
        }
    }
}
