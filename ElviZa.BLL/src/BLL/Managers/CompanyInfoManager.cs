/*
 * Only stores the EbaySessionManager given to its constructor; it has no other state or behavior.
 */
namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's CompanyInfoManager (EbaySessionManager.CompanyInfoMgr).
	/// </summary>
	public class CompanyInfoManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public CompanyInfoManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
