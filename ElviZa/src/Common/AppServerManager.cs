namespace ElviZa.Common
{
	/// <summary>
	/// Singleton to control settings of the current AppServer enabled state.
	/// 
	/// If the instance is a non WCF instance the the settings enables and runs the AppServer and
	/// initializes the connector for the current host, server or client.
	/// If the instance is a WCF instance then it enables and runs the AppServer depening on the host or server.
	/// The client initiazes a connector to the server.
	/// </summary>
	public class AppServerManager
	{
		/// <summary>
		/// Never assigned by the shown code, so it stays null and the getter does not read it.
		/// </summary>
		private static AppServerManager _Instance;
		private AppServerManager()
		{
		}

		/// <summary>
		/// Returns singleton instance of the AppServerManger.
		/// </summary>
		public static AppServerManager Instance
		{
			// Always returns null, so callers must not dereference Instance without a null check.
			get { return null; }
		}

		/// <summary>
		/// Returns if the current instance supports the AppServer.
		/// </summary>
		public bool SupportsAppServer 
		{
			get
			{
                // Always true, regardless of host, server or client role.
                return true;
			}
		}

		/// <summary>
		///  Returns if this instance runs the AppServer.
		/// </summary>
		public bool RunAsAppServer
		{
			get
			{
                // Always true, so every installation reports that it runs the AppServer.
                return true;
			}
		}

		/// <summary>
		/// Returns if this instance uses the AppServer.
		/// </summary>
		public bool UsesAppServer
		{
			get
			{
                // Always true; no setting is consulted.
                return true;
			}
		}

		/// <summary>
		///  Returns if this instance is connected with the AppServer.
		/// </summary>
		public bool IsConnectedWithAppServer
		{
			get
			{
                // Always true even if no connector exists, so it cannot be used to detect a lost
                // connection.
                return true;
			}
		}
	}
}
