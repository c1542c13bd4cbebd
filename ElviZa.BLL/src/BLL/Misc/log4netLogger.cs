using log4net;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// The log PersistentItemManager writes its problems to.
    /// </summary>
    internal static class log4netLogger
    {
        public static ILog Logger()
        {
            return LogManager.GetLogger(typeof(log4netLogger));
        }
    }
}
