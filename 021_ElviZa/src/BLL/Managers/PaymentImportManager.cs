using System;
using System.Security.Cryptography;
using System.Text;
using ElviZa.BLL.ImportExport;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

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

		/// <summary>
		/// Imports an MT940 account statement: each booking line becomes a bank payment (ApPayments;
		/// Type 1 incoming / 11 outgoing, automatic) unless one with the same ExternalTransactionID
		/// (a hash of the line's :61: and :86: text) is stored already, so importing an overlapping
		/// statement again adds nothing. New incoming payments are assigned to the orders their
		/// purpose names (PaymentManager.AssignPaymentToOrders). Returns the number of payments added.
		/// </summary>
		public int ImportMT940(System.IO.TextReader x_Reader, string x_DefaultCurrency)
		{
			PaymentData y_Statement = new MT940Importer(",", x_DefaultCurrency).Parse(x_Reader);
			int y_Added = 0;
			using (DataAccessAdapterBase y_Adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				foreach (Payment y_Line in y_Statement.Payments)
				{
					string y_Id = "MT940-" + BitConverter.ToString(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(y_Line.RawText))).Replace("-", "");
					var y_Stored = new EntityCollection<ApPaymentsEntity>();
					y_Adapter.FetchEntityCollection(y_Stored, new RelationPredicateBucket(ApPaymentsFields.ExternalTransactionID == y_Id), 1);
					if (y_Stored.Count > 0)
						continue;

					var y_Payment = new ApPaymentsEntity
					{
						ExternalTransactionID = y_Id,
						Type = y_Line.Amount >= 0m ? 1 : 11,
						PaymentType = PaymentType.Prepayment,
						Date = y_Line.ValueDate,
						DateImported = DateTime.Now,
						Amount = y_Line.Amount,
						RemainingAmount = y_Line.Amount,
						CurrencyString = y_Line.CurrencyCode,
						Reason = Cut(y_Line.Purpose, 255),
						Reason2 = y_Line.Purpose != null && y_Line.Purpose.Length > 255 ? Cut(y_Line.Purpose.Substring(255), 700) : null,
						Name1 = Cut(y_Line.Name, 255),
						BankCode = Cut(y_Line.BankCode, 30),
						BankAccountNr = Cut(y_Line.AccountNumber, 30),
						BankAccountOwner = Cut(y_Line.Name, 255),
						Notes = y_Line.RawText,
						State = (int)Vars.PaymentAssignState.NotAssigned,
					};
					y_Adapter.SaveEntity(y_Payment, true);
					y_Added++;
					if (y_Payment.Amount > 0m)
						_EbaySessionMgr.PaymentMgr.AssignPaymentToOrders(y_Payment, y_Adapter);
				}
			}
			return y_Added;
		}

		private static string Cut(string x_Text, int x_Length)
		{
			return x_Text == null || x_Text.Length <= x_Length ? x_Text : x_Text.Substring(0, x_Length);
		}
	}
}
