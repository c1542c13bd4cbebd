/*
 * Builds WPF controls in one of four looks and offers them through four public static factory
 * classes, one per look, each with the same set of methods. Each public method only forwards to
 * the internal CtrlWrapper with a fixed CtrlLook, and CtrlWrapper creates the control and passes
 * it through WithLook, which changes at most one property: IsEnabled, FontWeight or Background.
 * The data-bound NewComboBox builds on the plain one, so its look is set before its items are
 * bound. The controls come back new and unparented, so layout and events are left to the caller.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonControls
{
	/// <summary>The looks the WPF control factories below give their controls.</summary>
	internal enum CtrlLook
	{
		/// <summary>As WPF makes the control.</summary>
		Normal,
		/// <summary>Not enabled.</summary>
		Disabled,
		/// <summary>Set apart: its text in bold.</summary>
		Special,
		/// <summary>In error: the background of a missing required field (AppRequiredFieldChecker.MissingBackColor).</summary>
		Error
	}

	/// <summary>
	/// Makes the WPF controls of the factories DotNetNormalCtrlWrapper, DotNetDisabledCtrlWrapper, DotNetSpecialCtrlWrapper and
	/// DotNetErrorCtrlWrapper (WTestCM shows them side by side), each in its factory's look.
	/// </summary>
	internal static class CtrlWrapper
	{
		/// <summary>
		/// Returns the same instance it was given, so each factory can wrap its constructor call in
		/// one expression, and being generic it hands back the exact control type with no cast.
		/// </summary>
		private static T WithLook<T>(T x_Control, CtrlLook x_Look) where T : Control
		{
			// Normal has no case and falls through, leaving the control as WPF made it, and an
			// undefined enum value does the same.
			switch (x_Look)
			{
				case CtrlLook.Disabled:
					// Going through IsEnabled means the control also stops taking focus and input,
					// not only looking grey.
					x_Control.IsEnabled = false;
					break;
				case CtrlLook.Special:
					x_Control.FontWeight = FontWeights.Bold;
					break;
				case CtrlLook.Error:
					// The colour is read on every call and comes as a System.Drawing.Color, so its
					// A, R, G and B bytes are copied one by one into a WPF Color, e.g. an alpha of
					// 255 stays fully opaque.
					System.Drawing.Color l_Color = ElviZa.AppRequiredFieldChecker.MissingBackColor;
					x_Control.Background = new SolidColorBrush(Color.FromArgb(l_Color.A, l_Color.R, l_Color.G, l_Color.B));
					break;
			}
			return x_Control;
		}

		public static TextBox NewTextBox(CtrlLook x_Look)
		{
			return WithLook(new TextBox(), x_Look);
		}

		public static TextBox NewTextBoxNoBorder(CtrlLook x_Look)
		{
			// The zero border is set before WithLook, and no look touches the border, so it stays
			// zero in all four looks.
			return WithLook(new TextBox { BorderThickness = new Thickness(0) }, x_Look);
		}

		public static CheckBox NewCheckBox(CtrlLook x_Look)
		{
			return WithLook(new CheckBox(), x_Look);
		}

		public static RadioButton NewRadioButton(CtrlLook x_Look)
		{
			return WithLook(new RadioButton(), x_Look);
		}

		public static Button NewButton(CtrlLook x_Look)
		{
			return WithLook(new Button(), x_Look);
		}

		public static ComboBox NewComboBox(CtrlLook x_Look)
		{
			return WithLook(new ComboBox(), x_Look);
		}

		/// <summary>A combo box listing the rows of the data set's first table: the value is its first column, the text its second.</summary>
		public static ComboBox NewComboBox(CtrlLook x_Look, DataSet x_Data)
		{
			ComboBox l_ComboBox = NewComboBox(x_Look);
			// Only the first table is used, a data set with no tables makes Tables[0] throw, and a
			// null data set throws here.
			DataTable l_Table = x_Data.Tables[0];
			// Binding to DefaultView means that view's sort and row filter decide which rows are
			// listed and in what order.
			l_ComboBox.ItemsSource = l_Table.DefaultView;
			// Column 0 feeds SelectedValue, so reading or setting SelectedValue works in that
			// column's values, not in the shown text.
			l_ComboBox.SelectedValuePath = l_Table.Columns[0].ColumnName;
			// The text comes from column 1 when there are two or more columns, and with one
			// column, e.g. a lone ID column, that column is both value and text.
			l_ComboBox.DisplayMemberPath = l_Table.Columns[l_Table.Columns.Count > 1 ? 1 : 0].ColumnName;
			return l_ComboBox;
		}

		public static DataGrid NewDataGrid(CtrlLook x_Look)
		{
			return WithLook(new DataGrid(), x_Look);
		}
	}

	/// <summary>WPF controls as WPF makes them.</summary>
	public static class DotNetNormalCtrlWrapper
	{
		/// <summary>
		/// These methods add nothing of their own, so a change to how a control is made belongs in
		/// CtrlWrapper and reaches all four classes at once.
		/// </summary>
		public static TextBox NewTextBox() { return CtrlWrapper.NewTextBox(CtrlLook.Normal); }
		public static TextBox NewTextBoxNoBorder() { return CtrlWrapper.NewTextBoxNoBorder(CtrlLook.Normal); }
		public static CheckBox NewCheckBox() { return CtrlWrapper.NewCheckBox(CtrlLook.Normal); }
		public static RadioButton NewRadioButton() { return CtrlWrapper.NewRadioButton(CtrlLook.Normal); }
		public static Button NewButton() { return CtrlWrapper.NewButton(CtrlLook.Normal); }
		public static ComboBox NewComboBox() { return CtrlWrapper.NewComboBox(CtrlLook.Normal); }
		public static ComboBox NewComboBox(DataSet x_Data) { return CtrlWrapper.NewComboBox(CtrlLook.Normal, x_Data); }
		public static DataGrid NewDataGrid() { return CtrlWrapper.NewDataGrid(CtrlLook.Normal); }
	}

	/// <summary>WPF controls that are not enabled.</summary>
	public static class DotNetDisabledCtrlWrapper
	{
		/// <summary>
		/// A caller must set IsEnabled to true itself before the user can type in or click these
		/// controls.
		/// </summary>
		public static TextBox NewTextBox() { return CtrlWrapper.NewTextBox(CtrlLook.Disabled); }
		public static TextBox NewTextBoxNoBorder() { return CtrlWrapper.NewTextBoxNoBorder(CtrlLook.Disabled); }
		public static CheckBox NewCheckBox() { return CtrlWrapper.NewCheckBox(CtrlLook.Disabled); }
		public static RadioButton NewRadioButton() { return CtrlWrapper.NewRadioButton(CtrlLook.Disabled); }
		public static Button NewButton() { return CtrlWrapper.NewButton(CtrlLook.Disabled); }
		public static ComboBox NewComboBox() { return CtrlWrapper.NewComboBox(CtrlLook.Disabled); }
		public static ComboBox NewComboBox(DataSet x_Data) { return CtrlWrapper.NewComboBox(CtrlLook.Disabled, x_Data); }
		public static DataGrid NewDataGrid() { return CtrlWrapper.NewDataGrid(CtrlLook.Disabled); }
	}

	/// <summary>WPF controls set apart (their text in bold).</summary>
	public static class DotNetSpecialCtrlWrapper
	{
		public static TextBox NewTextBox() { return CtrlWrapper.NewTextBox(CtrlLook.Special); }
		public static TextBox NewTextBoxNoBorder() { return CtrlWrapper.NewTextBoxNoBorder(CtrlLook.Special); }
		public static CheckBox NewCheckBox() { return CtrlWrapper.NewCheckBox(CtrlLook.Special); }
		public static RadioButton NewRadioButton() { return CtrlWrapper.NewRadioButton(CtrlLook.Special); }
		public static Button NewButton() { return CtrlWrapper.NewButton(CtrlLook.Special); }
		public static ComboBox NewComboBox() { return CtrlWrapper.NewComboBox(CtrlLook.Special); }
		public static ComboBox NewComboBox(DataSet x_Data) { return CtrlWrapper.NewComboBox(CtrlLook.Special, x_Data); }
		public static DataGrid NewDataGrid() { return CtrlWrapper.NewDataGrid(CtrlLook.Special); }
	}

	/// <summary>WPF controls in error (the background of a missing required field).</summary>
	public static class DotNetErrorCtrlWrapper
	{
		/// <summary>
		/// Each control gets its own brush made from the colour read when it was built, so a later
		/// change to that colour does not reach controls made earlier.
		/// </summary>
		public static TextBox NewTextBox() { return CtrlWrapper.NewTextBox(CtrlLook.Error); }
		public static TextBox NewTextBoxNoBorder() { return CtrlWrapper.NewTextBoxNoBorder(CtrlLook.Error); }
		public static CheckBox NewCheckBox() { return CtrlWrapper.NewCheckBox(CtrlLook.Error); }
		public static RadioButton NewRadioButton() { return CtrlWrapper.NewRadioButton(CtrlLook.Error); }
		public static Button NewButton() { return CtrlWrapper.NewButton(CtrlLook.Error); }
		public static ComboBox NewComboBox() { return CtrlWrapper.NewComboBox(CtrlLook.Error); }
		public static ComboBox NewComboBox(DataSet x_Data) { return CtrlWrapper.NewComboBox(CtrlLook.Error, x_Data); }
		public static DataGrid NewDataGrid() { return CtrlWrapper.NewDataGrid(CtrlLook.Error); }
	}
}
