using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.Managers
{
	// The payment member of the older generation that ElviZa's TemplateActionHelper calls, written over this DAL.
	public partial class PaymentManager
	{
		/// <summary>
		/// Stores the new payment (refetched) and, when it names an order (OrderFk), the mapping that assigns it to
		/// that order.
		/// </summary>
		public static void InsertNewPayment(ref ApPaymentsEntity x_Payment)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.SaveEntity(x_Payment, true);
				if (x_Payment.OrderFk != null)
					adapter.SaveEntity(new ApPaymentOrderMappingEntity { ApPaymentId = x_Payment.PaymentId, ApOrderId = x_Payment.OrderFk.Value });
			}
		}
	}
}
