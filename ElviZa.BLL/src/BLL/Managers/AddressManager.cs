namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's AddressManager (EbaySessionManager.AddressMgr).
	/// </summary>
	public class AddressManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public AddressManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
