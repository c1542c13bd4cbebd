using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using System.Runtime.CompilerServices;

namespace System.Windows.Forms
{
  public static class ComboBoxExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DisableMouseWheelScrolling(this UltraComboEditor x_ComboBox)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EnableMouseWheelScrolling(this UltraComboEditor x_ComboBox)
    {
    }

    /// <summary>
    /// Adds an item for x_Value that carries x_Tag and shows x_Tag's text.
    /// </summary>
    public static ValueListItem ItemTag(this UltraComboEditor x_ComboBox, object x_Value, object x_Tag)
    {
      return x_ComboBox.Items.Add(new ValueListItem(x_Value, x_Tag == null ? null : x_Tag.ToString()) { Tag = x_Tag });
    }

    /// <summary>
    /// The Tag of the selected item (null if none is selected).
    /// </summary>
    public static object SelectedItemTag(this UltraComboEditor x_ComboBox)
    {
      return x_ComboBox.SelectedItem == null ? null : x_ComboBox.SelectedItem.Tag;
    }

    /// <summary>
    /// Selects the first item whose Tag equals x_Tag; the selection stays if there is none.
    /// </summary>
    public static void SelectedItemTag(this UltraComboEditor x_ComboBox, object x_Tag)
    {
      foreach (ValueListItem item in x_ComboBox.Items)
      {
        if (Equals(item.Tag, x_Tag))
        {
          x_ComboBox.SelectedItem = item;
          return;
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void x_ComboBox_MouseWheel(object sender, MouseEventArgs e)
    {
    }
  }

  public static class FormExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Close(this Form x_Form, DialogResult x_Dialogresult)
    {
      x_Form.DialogResult = x_Dialogresult;
      x_Form.Close();
    }

    /// <summary>
    /// Shows x_Title as the caption of the form (an MDI parent shows its active child's text).
    /// </summary>
    public static void SetTitle(this Form x_Form, string x_Title)
    {
      x_Form.Text = x_Title;
    }

    public static void ShowError(this Form x_Form, string x_ErrorMsg)
    {
      Utils.Error.ShowError(x_ErrorMsg, x_Form);
    }
  }

  public static class EditorBindingExtensions
  {
    /// <summary>
    /// Binds Checked to the property x_PropertyName of x_Source, written back on each change.
    /// </summary>
    public static void CheckedBind(this UltraCheckEditor x_Editor, object x_Source, string x_PropertyName)
    {
      x_Editor.DataBindings.Add("Checked", x_Source, x_PropertyName, false, DataSourceUpdateMode.OnPropertyChanged);
    }

    /// <summary>
    /// Binds Value to the property x_PropertyName of x_Source, written back on each change.
    /// </summary>
    public static void DateBind(this UltraDateTimeEditor x_Editor, object x_Source, string x_PropertyName)
    {
      x_Editor.DataBindings.Add("Value", x_Source, x_PropertyName, true, DataSourceUpdateMode.OnPropertyChanged);
    }

    /// <summary>
    /// All controls below x_Control, depth first.
    /// </summary>
    public static IEnumerable<Control> EnumerateAllControls(this Control x_Control)
    {
      foreach (Control child in x_Control.Controls)
      {
        yield return child;
        foreach (Control grandChild in child.EnumerateAllControls())
          yield return grandChild;
      }
    }
  }

  public static class UltraGridExtensions
  {
    /// <summary>
    /// The row itself if it is a data row; null for a group-by row.
    /// </summary>
    public static UltraGridRow GetUltraGridRow(this UltraGridRow x_Row)
    {
      return x_Row != null && x_Row.IsDataRow ? x_Row : null;
    }

    /// <summary>
    /// Deletes x_Row without asking.
    /// </summary>
    public static bool DeleteRow(this UltraGrid x_Grid, UltraGridRow x_Row)
    {
      return x_Row.Delete(false);
    }

    /// <summary>
    /// Makes the grid row showing x_DataRow the active and only selected row; false if no row shows it.
    /// </summary>
    public static bool SetSelectedRow(this UltraGrid x_Grid, System.Data.DataRow x_DataRow)
    {
      foreach (UltraGridRow row in x_Grid.Rows)
      {
        System.Data.DataRowView view = row.ListObject as System.Data.DataRowView;
        if (row.ListObject == x_DataRow || (view != null && view.Row == x_DataRow))
        {
          x_Grid.Selected.Rows.Clear();
          x_Grid.ActiveRow = row;
          row.Selected = true;
          return true;
        }
      }
      return false;
    }

    public static bool GotoNextRow(this UltraGrid x_Grid)
    {
      return x_Grid.PerformAction(UltraGridAction.NextRow);
    }

    public static bool GotoPrevRow(this UltraGrid x_Grid)
    {
      return x_Grid.PerformAction(UltraGridAction.PrevRow);
    }

    /// <summary>
    /// The Delete key deletes the selected rows (or the active row) unless a cell is being edited.
    /// Calling it again does not add a second handler.
    /// </summary>
    public static void HandleDeleteKey(this UltraGrid x_Grid)
    {
      x_Grid.KeyDown -= Grid_DeleteKeyDown;
      x_Grid.KeyDown += Grid_DeleteKeyDown;
    }

    private static void Grid_DeleteKeyDown(object sender, KeyEventArgs e)
    {
      UltraGrid grid = (UltraGrid)sender;
      if (e.KeyCode != Keys.Delete || (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode))
        return;
      grid.DeleteSelectedRows();
      e.Handled = true;
    }

    /// <summary>
    /// Shows the grid caption as "x_Caption (row count)", kept up to date when rows are bound or deleted.
    /// </summary>
    public static void SetRowCountHeader(this UltraGrid x_Grid, string x_Caption)
    {
      Action update = () => x_Grid.Text = x_Caption + " (" + x_Grid.Rows.Count + ")";
      x_Grid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
      x_Grid.InitializeLayout += (s, e) => update();
      x_Grid.AfterRowsDeleted += (s, e) => update();
      update();
    }
  }
}
