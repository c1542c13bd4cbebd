/*
 * Base record that pairs an item's overridable SKU with a message number and a list of
 * submitted-feed errors.
 */
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    public class UploadDataWrapperBase
    {
        public virtual string Sku { get; set; }
        public int MsgID { get; set; }
        /// <summary>
        /// Starts as null rather than an empty list, so check for null before reading it.
        /// </summary>
        public List<AmazonSubmittedFeedError> Errors { get; set; } = null;
    }
}
