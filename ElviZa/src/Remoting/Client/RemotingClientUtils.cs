/*
 * Helpers that classify RemotingClientBase connection states; as written, every status counts as
 * an error and no description text is produced.
 */
namespace ElviZa.Remoting.Client
{
    /// <summary>
    /// Summary description for RemotingClientUtils.
    /// </summary>
    public class RemotingClientUtils
    {
        public static bool IsStatusError(RemotingClientBase.ConnectionStatus x_Status)
        {
            return true;
        }

        public static string GetStatusDescription(RemotingClientBase.ConnectionStatus x_Status)
        {
            return null;
        }
    }
}
