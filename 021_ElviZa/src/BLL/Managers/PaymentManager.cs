using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's payment manager (EbaySessionManager.PaymentMgr).
	/// </summary>
	public class PaymentManager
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

		/// <summary>
		/// Assigns the unassigned rest of an incoming payment to the unpaid orders whose order number
		/// stands as a word in its purpose (Reason, continued in Reason2), the one whose open amount is
		/// the payment's first: each order takes what it still lacks (TotalCost - AmountPaid) as far as
		/// the payment reaches, an order covered in full is set paid with the payment's date. The payment's RemainingAmount, State (Vars.PaymentAssignState)
		/// and Completed follow. Returns the number of orders assigned.
		/// </summary>
		public int AssignPaymentToOrders(ApPaymentsEntity x_Payment, DataAccessAdapterBase x_Adapter)
		{
			if (x_Payment.RemainingAmount <= 0m)
				return 0;
			// The purpose lines are joined without a separator, so a number may run into the next
			// line's word ("7001Danke"): its digits count as a word of their own too.
			string y_Purpose = x_Payment.Reason + x_Payment.Reason2;
			List<string> y_Words = Regex.Matches(y_Purpose, @"[\p{L}\p{N}\-/_]+").Cast<Match>().Concat(Regex.Matches(y_Purpose, @"\p{N}+").Cast<Match>())
				.Select(m => m.Value).Where(w => w.Length <= 50).Distinct().ToList();
			if (y_Words.Count == 0)
				return 0;
			var y_Orders = new EntityCollection<ApOrdersEntity>();
			x_Adapter.FetchEntityCollection(y_Orders, new RelationPredicateBucket(
				(ApOrdersFields.OrderNr == y_Words) & (ApOrdersFields.DocumentType == (short)DocumentType.Order)));

			int y_Assigned = 0;
			// An order whose open amount is the payment's comes first; the others in their order.
			decimal y_Payable = x_Payment.RemainingAmount;
			foreach (ApOrdersEntity y_Order in y_Orders.Where(o => !o.AppPaid).OrderBy(o => o.TotalCost - o.AmountPaid == y_Payable ? 0 : 1).ThenBy(o => o.ApAppId).ToList())
			{
				decimal y_Used = Math.Min(x_Payment.RemainingAmount, y_Order.TotalCost - y_Order.AmountPaid);
				if (y_Used <= 0m)
					continue;
				x_Adapter.SaveEntity(new ApPaymentOrderMappingEntity { ApPaymentId = x_Payment.PaymentId, ApOrderId = y_Order.ApAppId, PaymentAmountUsed = y_Used });
				y_Order.AmountPaid += y_Used;
				if (y_Order.AmountPaid >= y_Order.TotalCost)
				{
					y_Order.AppPaid = true;
					y_Order.AppPaymentReceived = x_Payment.Date;
				}
				x_Adapter.SaveEntity(y_Order);
				x_Payment.RemainingAmount -= y_Used;
				y_Assigned++;
				if (x_Payment.RemainingAmount <= 0m)
					break;
			}
			if (y_Assigned > 0)
			{
				x_Payment.Completed = x_Payment.RemainingAmount <= 0m;
				x_Payment.State = (int)(x_Payment.Completed ? Vars.PaymentAssignState.CompletelyAssigned : Vars.PaymentAssignState.PartialAssigned);
				x_Adapter.SaveEntity(x_Payment);
			}
			return y_Assigned;
		}
	}
}
