using Utils.Sys;

namespace ElviZa.Remoting.Client
{
	/// <summary>
	/// The status messages the server sends to a connected client, published on StatusListenerAPI.
	/// </summary>
	public class StatusListenerLogger
	{
		private readonly StatusPublisher _StatusListenerAPI = new StatusPublisher();

		public StatusPublisher StatusListenerAPI
		{
			get { return _StatusListenerAPI; }
		}
	}
}
