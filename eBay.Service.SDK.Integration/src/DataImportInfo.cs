/*
 * Value returned by IeBaySynchronizer.ImportDataFromEBay, holding item, user and transaction
 * counts.
 */
namespace eBay.Service.SDK.Integration {
    public struct DataImportInfo
    {
        public int cntItems;
        public int cntUsers;
        public int cntTransactions;
    }
}
