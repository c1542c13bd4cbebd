using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// Titles of the groups (commodity groups and the other group kinds share the CommodityGroup
	/// table, told apart by Type).
	/// </summary>
	public class GroupProvider
	{
		/// <summary>
		/// The group's name, or an empty text when no group of that type has the id.
		/// </summary>
		public string GetGroupTitle(int x_GroupType, int x_GroupDBID)
		{
			CommodityGroupEntity group = new CommodityGroupEntity(x_GroupDBID);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				if (!adapter.FetchEntity(group) || group.Type != x_GroupType)
				{
					return string.Empty;
				}
			}

			return group.Groupname;
		}
	}

	/// <summary>
	/// The group selector dialog GroupSelectorBox opens: the program's commodity group dialog.
	/// </summary>
	public class frmGroupSelector : ElviZa.Forms.NonMDI.Selectors.FCommodityGroupSelector
	{
		public int SelectedGroupTypeID { get; set; }

		public int SelectedGroupDBID { get; set; }
	}
}
