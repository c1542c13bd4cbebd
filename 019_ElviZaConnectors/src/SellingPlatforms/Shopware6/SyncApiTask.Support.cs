namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    // What the client's batch call reads of a task: the name that keys it in the sync request.
    public partial class SyncApiTask
    {
        public string Name { get; set; }
    }
}
