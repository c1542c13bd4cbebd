namespace ElviZa.Web
{
    /// <summary>
    /// The vendor service's order calls that GarmenixMgr's callers name and this generation's message set lacks.
    /// </summary>
    public sealed partial class GarmenixMgr
    {
        /// <summary>
        /// Combining two orders at the vendor's service (its Web6 interface; FCombineOrders calls it after combining
        /// them here). This generation's requests (TransferCmd, ExtendedCmd) hold no such command, so the call refuses
        /// like the other vendor checks that cannot be made: false.
        /// </summary>
        public bool Web6_CombineOrders(int x_MainOrderDBID, int x_SubOrderDBID)
        {
            return false;
        }
    }
}
