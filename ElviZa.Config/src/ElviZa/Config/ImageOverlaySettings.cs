using System.Xml.Serialization;
using Utils.DataManipulation;
using eBay.Service.Core.Soap;
using Utils;

namespace ElviZa.Config
{
    /// <summary>
    /// Collects information about the image overlay during the listing process. This information needs to be remembered so that we won't have to "upload" the overlay image multiple times. This information is persisted in the state of the stockitem database record.
    /// </summary>
    public partial class ImageOverlaySettings : SerializeableObject
    {
        /// <summary>
        /// If settings added, contains the database identification(Key) for the image overlay, because the image overlay is stored as a Stockitem in the database.
        /// </summary>
        public int ImageOverlayDBID { get; set; }

        /// <summary>
        /// Various options that key how the image overlay should be processed and set.
        /// </summary>
        public PhotoHelper.InsertOverlayImageOptions Options { get; set; }

        /// <summary>
        /// The image generation settings as XML text; empty when there are none (then nothing is stored).
        /// </summary>
        public string IatImageGenerationSettingsXml { get; set; }

        /// <summary>
        /// Clones the current object.
        /// </summary>
        /// <returns></returns>
        public ImageOverlaySettings Clone()
        {
            return null;
        }

        /// <summary>
        /// If image overlay settings are valid so that we can proces them, means they are not empty and not completely default.
        /// </summary>
        public bool ProcessingRequired
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the hash of the image overlay settings. If the hash does not match with the previous hash, we know that something changed and that we need to upload and overlay the image somewhere.
        /// </summary>
        /// <returns></returns>
        public string GetBase64SettingsHash()
        {
            return null;
        }
    }
}
