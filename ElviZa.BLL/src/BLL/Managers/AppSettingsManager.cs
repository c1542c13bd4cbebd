/*
 * Keeps the session it is constructed with in a private field; it has no other state or methods.
 */
namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's AppSettingsManager (EbaySessionManager.AppSettingsMgr).
	/// </summary>
	public class AppSettingsManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public AppSettingsManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
