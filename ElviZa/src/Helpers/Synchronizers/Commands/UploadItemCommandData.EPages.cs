namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data the ePages mapping reads.
    public partial class UploadItemCommandData
    {
        /// <summary>The field the shop's available quantity is counted by; kept in memory, nothing in the program sets it.</summary>
        public string QnsFieldName { get; set; }
    }

    public partial class UploadItemCommandSiteData
    {
        /// <summary>The site's fields the ePages mapping sends.</summary>
        public UploadItemCommandCommonFields CommonFields
        {
            get { return new UploadItemCommandCommonFields { Price = Price, ItemTitle = Title, Description = Descr }; }
        }
    }

    /// <summary>
    /// The fields of one site's upload data: its price, title and description. The site data holds no
    /// manufacturer or codes, so those stay null and the mapping sends none.
    /// </summary>
    public class UploadItemCommandCommonFields
    {
        public decimal Price { get; set; }
        public string ItemTitle { get; set; }
        public string Description { get; set; }
        public string ManufacturerName { get; set; }
        public string MPN { get; set; }
        public string GTIN { get; set; }
    }
}
