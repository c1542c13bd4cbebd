using System.Collections.Generic;

namespace ElviZa.BLL.Web.PayPal
{
    /// <summary>
    /// The older facade over the table of PayPal transactions that PayPalServiceWrapper marks as read.
    /// </summary>
    public class TransactionsFacade
    {
        /// <summary>
        /// Marks the transactions of the given ids as read. The payments table of this generation
        /// (ApPayments) has no flag for it, so nothing is marked.
        /// </summary>
        public void UpdateReadIsConfirmedFlag(List<string> x_TransactionIDs)
        {
        }
    }
}
