namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's TicketManager (EbaySessionManager.TicketMgr).
	/// </summary>
	public class TicketManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public TicketManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
