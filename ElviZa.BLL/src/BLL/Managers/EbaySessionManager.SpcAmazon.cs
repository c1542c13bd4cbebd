namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// The older connector framework's session of the session manager, whose ID the Amazon SP-API
    /// proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA) passes to the marketplace lookup. The program opens
    /// no such session, so its ID is 0.
    /// </summary>
    public partial class EbaySessionManager
    {
        public ConnectorSession Session { get; } = new ConnectorSession();

        public class ConnectorSession
        {
            public int SessionID { get; }
        }
    }
}
