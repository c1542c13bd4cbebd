using System.Collections.Generic;
using System.Linq;
using ElviZa.Config;

// The members FCopyItem calls on the commodity group list: the copies' groups are shown in the
// list's group tree, and the chosen ones are read back when the dialog is closed with OK.

namespace ElviZa.Controls.Lists
{
	public partial class ItemCommodityGroupList
	{
		private List<int> _FilledGroups = new List<int>();
		private List<int> _SelectedGroups = new List<int>();

		/// <summary>
		/// True after Save when the chosen groups differ from those FillLists was given.
		/// </summary>
		public bool UpdateDatabase { get; private set; }

		/// <summary>
		/// Builds the commodity group tree and selects the given groups (DBIDs; null for none).
		/// </summary>
		public void FillLists(List<int> x_ItemCommodityGroups)
		{
			this.Init();
			_FilledGroups = x_ItemCommodityGroups != null ? new List<int>(x_ItemCommodityGroups) : new List<int>();
			_SelectedGroups = new List<int>(_FilledGroups);
			UpdateDatabase = false;
			foreach (int groupDBID in _FilledGroups)
			{
				this.ActivateEntry(GroupTypeCode.StockItem_CommodityGroup, groupDBID);
			}
		}

		/// <summary>
		/// Takes over the group picked in the tree (if any) as the chosen groups.
		/// </summary>
		public void Save()
		{
			if (this.SelectedGroupDBID > 0)
			{
				_SelectedGroups = new List<int> { this.SelectedGroupDBID };
			}
			UpdateDatabase = !_SelectedGroups.SequenceEqual(_FilledGroups);
		}

		public List<int> GetSelectedItemCommodityGroups()
		{
			return new List<int>(_SelectedGroups);
		}
	}
}
