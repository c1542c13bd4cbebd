using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Utilities
{
    public static partial class AmazonLogger
    {
        /// <summary>
        /// The connector's log line (AmazonSPConnector): the message goes to the status
        /// publisher as information. The later generation's log files (a name or path as third argument) are
        /// not written; the message is published all the same.
        /// </summary>
        public static void AmazonLogInfoMessage(StatusPublisherHelper x_Sph, string x_Message, string logfilepath = "", bool appendToLog = true)
        {
            x_Sph.PublishStatus(x_Message);
        }
    }
}
