using System.Data;
using Utils.DataBinding;

namespace ElviZa.Forms.NonMDI.Test
{
	/// <summary>
	/// The sample data of WTestCM's combo boxes: six value/text rows (the values 0 to 5, each shown as its value), as items and as
	/// a data set (one table: Value, DisplayText).
	/// </summary>
	public static class TestData
	{
		public static readonly BindingValueTextItem Row0 = new BindingValueTextItem((object)0);
		public static readonly BindingValueTextItem Row1 = new BindingValueTextItem((object)1);
		public static readonly BindingValueTextItem Row2 = new BindingValueTextItem((object)2);
		public static readonly BindingValueTextItem Row3 = new BindingValueTextItem((object)3);
		public static readonly BindingValueTextItem Row4 = new BindingValueTextItem((object)4);
		public static readonly BindingValueTextItem Row5 = new BindingValueTextItem((object)5);

		public static DataSet NewDataSetTestData()
		{
			DataSet l_Data = new DataSet();
			DataTable l_Table = l_Data.Tables.Add();
			l_Table.Columns.Add("Value", typeof(object));
			l_Table.Columns.Add("DisplayText", typeof(string));
			foreach (BindingValueTextItem r_Row in new[] { Row0, Row1, Row2, Row3, Row4, Row5 })
				l_Table.Rows.Add(r_Row.Value, r_Row.DisplayText);
			return l_Data;
		}
	}
}
