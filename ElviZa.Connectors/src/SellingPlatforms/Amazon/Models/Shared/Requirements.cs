namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared
{
    /// <summary>
    /// Defines the types of data that are being sent to Amazon
    /// </summary>
    public enum Requirements
    {
        /// <summary>
        /// Sending product listing and offer data
        /// </summary>
        LISTING,

        /// <summary>
        /// Only sending product listing data
        /// </summary>
        LISTING_PRODUCT_ONLY,

        /// <summary>
        /// Only sending offer data
        /// </summary>
        LISTING_OFFER_ONLY
    }
}
