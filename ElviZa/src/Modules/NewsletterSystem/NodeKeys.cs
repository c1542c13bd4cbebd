/*
 * Holds the prefixes that begin the node keys of the newsletter module's sections; the protocol
 * section's keys begin with "Shipping".
 */
namespace ElviZa.Modules.NewsletterSystem
{
    public static class NodeKeys
    {
        public const string NewsletterNodeKeyPrefix = "Newsletter";
        public const string ReceiverNodeKeyPrefix = "Receiver";
        public const string ArticleNodeKeyPrefix = "Article";
        public const string ContentNodeKeyPrefix = "Content";
        public const string ProtocolNodeKeyPrefix = "Shipping";
        public const string PreviewNodeKeyPrefix = "Preview";
    }
}
