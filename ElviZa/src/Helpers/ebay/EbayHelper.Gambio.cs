namespace ElviZa
{
    public static partial class EbayHelper
    {
        /// <summary>The site whose texts and price go to a Gambio shop: the Gambio API client's default site (ElviZa.Connectors GambioApiV3 Configuration.DefaultSiteID).</summary>
        public const int GambioSiteID = ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration.DefaultSiteID;
    }
}
