using eBay.Service.Core.Soap;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// How a synchronizer uploads: stock figures through the shop's interface, or files to its FTP
    /// server.
    /// </summary>
    public enum UploadType
    {
        AbsoluteStock,
        FTP,
    }

    public partial class SynchronizerSetting
    {
        public UploadType UploadType { get; set; }

        /// <summary>
        /// The site the shop's items are listed on (their titles, descriptions and pictures).
        /// </summary>
        public SiteCodeType Site { get; set; }

        /// <summary>
        /// Options of the order import (handed on to the import as they are).
        /// </summary>
        public bool ImportEmail { get; set; }
        public bool ImportAdditionalText { get; set; }
        public string ImportAdditionalInfoTemplate { get; set; }
        public int OrderImportStatusId { get; set; }
        public int ArticleImportStatusId { get; set; }
        public bool ImportZeroOrderPositions { get; set; }
        public string RetrievedOrderNrPrefix { get; set; }
    }
}
