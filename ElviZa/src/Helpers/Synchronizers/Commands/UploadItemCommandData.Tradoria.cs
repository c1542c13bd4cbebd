using System.Collections.Generic;
using System.Globalization;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data TradoriaSynchronizerHelper reads.
    public partial class UploadItemCommandData
    {
        /// <summary>The synchronizer the upload goes to; kept in memory, nothing in the program sets it.</summary>
        public TradoriaShoppingApiSynchronizer Synchronizer { get; set; }

        /// <summary>An update of an item the shop knows (Hood's ActionType).</summary>
        public bool IsUpdate
        {
            get { return ActionType == Hood.ActionTypes.Update; }
        }

        /// <summary>The item's SKU at the site: its mapping's Sku (none without a mapping).</summary>
        public string SiteSku
        {
            get { return Mapping != null ? Mapping.Sku : null; }
        }

        /// <summary>The stock as the request sends it.</summary>
        public string Inventory
        {
            get { return Stock.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>The older picture lists; kept in memory, nothing in the program fills them, so no picture is sent.</summary>
        public List<UploadItemPictureData> Pictures { get; set; } = new List<UploadItemPictureData>();

        public List<UploadItemKeyPicture> KeyPictures { get; set; } = new List<UploadItemKeyPicture>();

        public bool KeyPicturesUpdated { get; set; }
    }

    public partial class UploadItemCommandSiteData
    {
        /// <summary>The site's variation web service; kept in memory, nothing in the program sets it.</summary>
        public bool UseVariationWebService { get; set; }

        public string TradoriaWebServiceUrl { get; set; }

        /// <summary>The site's ID at the synchronizer; kept in memory, nothing in the program sets it.</summary>
        public int SynchronizerSiteID { get; set; }
    }

    /// <summary>One picture of the older upload data: its local file, whether it was deleted or uploaded.</summary>
    public class UploadItemPictureData
    {
        public string LocalFile { get; set; }
        public bool Deleted { get; set; }
        public bool FileUploaded { get; set; }
    }

    /// <summary>A picture the shop holds, by the shop's image ID.</summary>
    public class UploadItemKeyPicture
    {
        public long IntegrationId { get; set; }
    }
}
