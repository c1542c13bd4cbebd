using log4net;


namespace ElviZa.Common
{
	/// <summary>
	/// Base class for all objects withh logging.
	/// </summary>
	public class AuctionStudioBase
	{
		/// <summary>
		/// Static and shared by every subclass, all of which log under the single "LoggerFactory"
		/// logger name.
		/// </summary>
		protected static readonly ILog log = LogManager.GetLogger("LoggerFactory");
	}
}
