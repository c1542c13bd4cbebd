namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's TaxManager (EbaySessionManager.TaxMgr).
	/// </summary>
	public class TaxManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public TaxManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
