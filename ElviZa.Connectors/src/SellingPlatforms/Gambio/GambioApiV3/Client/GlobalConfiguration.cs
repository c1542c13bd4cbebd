namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client
{
    /// <summary>
    /// Holds no members of its own and so behaves exactly like Configuration. It exists as a
    /// distinct type for the static global instance.
    /// </summary>
    public class GlobalConfiguration : Configuration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalConfiguration" /> class
        /// </summary>
        public GlobalConfiguration()
        {
        }
    }
}
