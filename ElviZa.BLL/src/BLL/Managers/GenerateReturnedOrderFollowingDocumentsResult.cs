/*
 * Carries two integer counts, of created credit notes and of exchange delivery orders.
 */
namespace ElviZa.BLL.Managers
{
    public class GenerateReturnedOrderFollowingDocumentsResult
    {
        public int CreatedCreditNotesCount { get; set; }

        public int CreatedExchangeDeliveryOrdersCount { get; set; }
    }
}
