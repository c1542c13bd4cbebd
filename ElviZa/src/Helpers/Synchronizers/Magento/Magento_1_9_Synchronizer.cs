namespace ElviZa.Helpers.Synchronizers.Magento
{
    /// <summary>
    /// Synchronizer for Magento 1.9 shops (SOAP API v2, ElviZa.Magento_1_9_Webservice): the type its
    /// wrapper, helper and commands name (Magento_1_9_Wrapper, Magento_1_9_SynchronizerHelper,
    /// Magento_1_9_UploadModifiedItemsCommand), which call no member of it beyond
    /// SynchronizerBase's but the category mapping util.
    /// </summary>
    public class Magento_1_9_Synchronizer : SynchronizerBase
    {
        public Magento_1_9_Synchronizer()
        {
        }

        /// <summary>
        /// The synchronizer's own category mapping, which Magento_1_9_CategoryMappingUtil asks for the
        /// group of a shop category it loads.
        /// </summary>
        internal Magento_1_9_CategoryMappingUtil CategoryMappingUtil { get; set; }
    }
}
