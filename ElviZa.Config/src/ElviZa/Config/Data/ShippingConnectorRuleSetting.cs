/*
 * Serializable settings for one shipping connector rule: active and default flags, its own id, the
 * owning connector's id, and LLBLGen filter lists for orders and shipping notes.
 */
namespace ElviZa.Config.Data
{
    #region starter class

    public partial class ShippingConnectorRuleSetting : Utils.DataManipulation.SerializeableObject
    {
        public bool IsActive { get; set; } = true;
        public bool IsDefault { get; set; } = true;

        public System.Guid ID { get; set; } = new System.Guid();

        public System.Guid ShippingConnectorID { get; set; } = new System.Guid();

        public Utils.LLBLGenFilterList FilterListOrders { get; set; } = new Utils.LLBLGenFilterList();

        public Utils.LLBLGenFilterList FilterListShippingNotes { get; set; } = new Utils.LLBLGenFilterList();
    }

    #endregion
}
