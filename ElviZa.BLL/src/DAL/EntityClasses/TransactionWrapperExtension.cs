using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>
    /// Contains code for creating the GetWrapper() extension onto the TransactionsEntity
    /// </summary>
    public static class TransactionWrapperExtension
    {
        /// <summary>
        /// Extension on TransactionsEntity
        /// </summary>
        /// <param name="x_Transaction">Transaction to get the wrapped variant from</param>
        /// <returns>A wrapped variant of the Transaction</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public static TransactionsWrapper GetWrapper(this TransactionsEntity x_Transaction)
        {
            // The debugger steps over this method, so breakpoints must go into the wrapper
            // constructor instead.
            return (new TransactionsWrapper(x_Transaction));
        }
    }
}
