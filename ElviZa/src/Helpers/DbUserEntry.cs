using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa
{
	/// <summary>
	/// A selling account (database user) as an entry of a combo box: FOrderDbUserEditor lists the
	/// session's accounts and hands the chosen one to the order.
	/// </summary>
	public class DbUserEntry
	{
		public int ID { get; set; }
		public string Name { get; set; }

		public override string ToString()
		{
			return Name;
		}

		/// <summary>Fills the combo with the session's accounts (not the dummy users) and selects x_SelectedDbUserID.</summary>
		public static void FillUltraCombo_API(UltraComboEditor x_Combo, int x_SelectedDbUserID)
		{
			x_Combo.Items.Clear();
			DbUserEntry x_Selected = null;
			foreach (DbuserEntity x_User in Global.EbaySessionMgr.DbUserMgr.LoadUsers(true).Cast<DbuserEntity>().OrderBy(x => x.EBayUser))
			{
				var x_Entry = new DbUserEntry { ID = x_User.ID, Name = x_User.EBayUser };
				x_Combo.ItemTag(x_Entry.Name, x_Entry);
				if (x_User.ID == x_SelectedDbUserID)
					x_Selected = x_Entry;
			}
			if (x_Selected != null)
				x_Combo.SelectedItemTag(x_Selected);
		}
	}

	/// <summary>The order's selling account and seller VAT id as FOrderDbUserEditor sets them.</summary>
	public static class OrderDbUserExtensions
	{
		/// <summary>Assigns the order to the account (nothing when none is chosen).</summary>
		public static void SetDbUser(this ApOrdersEntity x_Order, DbUserEntry x_User)
		{
			if (x_User != null)
				x_Order.DbUserID = x_User.ID;
		}

		/// <summary>An order needs a seller VAT id when the seller keeps tax data for a country (active country tax data).</summary>
		public static bool CheckRequiresSellerVatID(this ApOrdersEntity x_Order)
		{
			return Config.NewFeatures.ApOrdersCanChangeSellerVatID && Config.User.CfCountry.Any(x => x.IsActive);
		}
	}
}
