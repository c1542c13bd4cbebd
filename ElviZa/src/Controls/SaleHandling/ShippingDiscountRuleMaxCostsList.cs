using System.Windows.Forms;

namespace ElviZa.Controls.SaleHandling
{
	/// <summary>
	/// List of the shipping discount rules with maximum costs (SettingsOrders.ShippingDiscountRuleMaxCosts)
	/// on the shipping cost settings page. No member of it is called yet.
	/// </summary>
	public class ShippingDiscountRuleMaxCostsList : UserControl
	{
		public ShippingDiscountRuleMaxCostsList()
		{
		}
	}
}
