using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data the selling-platform connector's item command reads.
    public partial class UploadItemCommandData
    {
        /// <summary>The item's condition on the platform; kept in memory, nothing in the program sets it.</summary>
        public SellingPlatformItemCondition Condition { get; set; }
    }
}
