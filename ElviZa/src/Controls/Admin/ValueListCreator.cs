using System;
using ElviZa.Config.Data;
using Infragistics.Win;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Value lists of the settings panes' grid columns (Controls/Admin).
	/// </summary>
	public static class ValueListCreator
	{
		/// <summary>
		/// One item per NumberRangeType: the value, shown by its name.
		/// </summary>
		public static ValueList GetNumberRangeTypeValueList()
		{
			ValueList l_List = new ValueList();
			foreach (NumberRangeType l_Type in Enum.GetValues(typeof(NumberRangeType)))
			{
				l_List.ValueListItems.Add(l_Type, l_Type.ToString());
			}
			return l_List;
		}
	}
}
