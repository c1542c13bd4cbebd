using ElviZa.DAL.TypeClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's payment manager (EbaySessionManager.PaymentMgr).
	/// </summary>
	public partial class PaymentManager
	{
		/// <summary>
		/// Payment types that are paid only after the goods are shipped (cash on delivery, invoice).
		/// </summary>
		public static readonly PaymentType[] PostShippingPaymentTypes = { PaymentType.Cash, PaymentType.Invoice };

		private EbaySessionManager _EbaySessionMgr;

		public PaymentManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
