/*
 * Keeps the EbaySessionManager passed to its constructor and declares an empty nested
 * CommodityGroupSummary type; it has no other state or behavior.
 */
namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's CommodityGroupManager (EbaySessionManager.CommodityGroupMgr).
	/// </summary>
	public class CommodityGroupManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public CommodityGroupManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}

		public class CommodityGroupSummary { }
	}
}
