/*
 * Keeps the EbaySessionManager it is constructed with in a private field, which is all this class
 * holds.
 */
namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's PaymentImportManager (EbaySessionManager.PaymentImportMgr).
	/// </summary>
	public class PaymentImportManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public PaymentImportManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
