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

    /// <summary>
    /// Binds the grid to x_DataSource after writing a cell still being edited into the list bound so far.
    /// </summary>
    public static void BindToDataSourceHandlingSavingState(this UltraGrid x_Grid, object x_DataSource)
    {
      if (x_Grid.DataSource != null)
        x_Grid.UpdateData();
      x_Grid.DataSource = x_DataSource;
    }

    /// <summary>
    /// Runs x_Action (it gets the grid) with the grid's BeforeExitEditMode handlers taken off, so
    /// leaving the current cell runs none of them; they are put back afterwards, also on an error.
    /// </summary>
    public static void RemoveBeforeExitEditModeHandlerAndRunActionsSafe(this UltraGrid x_Grid, Action<UltraGrid> x_Action)
    {
      Reflection.FieldInfo field = typeof(UltraGrid).GetField("BeforeExitEditMode", Reflection.BindingFlags.Instance | Reflection.BindingFlags.NonPublic);
      object handlers = field == null ? null : field.GetValue(x_Grid);
      if (handlers != null)
        field.SetValue(x_Grid, null);
      try
      {
        x_Action(x_Grid);
      }
      finally
      {
        if (handlers != null)
          field.SetValue(x_Grid, Delegate.Combine((Delegate)handlers, (Delegate)field.GetValue(x_Grid)));
      }
    }

    /// <summary>
    /// The first row of x_Band whose cell in column x_ColumnKey holds x_Value; null if none does.
    /// </summary>
    public static UltraGridRow FindRowByCellEntry(this UltraGrid x_Grid, UltraGridBand x_Band, string x_ColumnKey, object x_Value)
    {
      foreach (UltraGridRow row in x_Grid.Rows)
      {
        if (row.Band == x_Band && row.IsDataRow && Equals(row.Cells[x_ColumnKey].Value, x_Value))
          return row;
      }
      return null;
    }

    /// <summary>
    /// Clears the row and cell selection and makes x_Row the active row.
    /// </summary>
    public static void UnselectAllRowsAndCellsAndSetActiveTo(this UltraGrid x_Grid, UltraGridRow x_Row)
    {
      x_Grid.Selected.Rows.Clear();
      x_Grid.Selected.Cells.Clear();
      x_Grid.ActiveRow = x_Row;
    }

    /// <summary>
    /// Switches the given behaviours on: Editing lets the user change cell values.
    /// </summary>
    public static void BehaviorEnabled(this UltraGrid x_Grid, EnabledBehaviors x_Behaviors)
    {
      if ((x_Behaviors & EnabledBehaviors.Editing) != 0)
      {
        x_Grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
        x_Grid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      }
    }

    /// <summary>
    /// Writes a cell still being edited into the bound list, so the list holds what the user typed.
    /// </summary>
    public static void AcceptAllChanges(this UltraGrid x_Grid)
    {
      x_Grid.PerformAction(UltraGridAction.ExitEditMode);
      x_Grid.UpdateData();
    }

    /// <summary>
    /// The data rows of the selection: a group-by row stands for the data rows under it.
    /// </summary>
    public static Utils.IG.WinGrid.RowsCollection GetResolvedRows(this SelectedRowsCollection x_Rows)
    {
      return x_Rows.All.GetResolvedRows();
    }

    public static Utils.IG.WinGrid.RowsCollection GetResolvedRows(this UltraGridRow[] x_Rows)
    {
      Utils.IG.WinGrid.RowsCollection result = new Utils.IG.WinGrid.RowsCollection();
      AddResolvedRows(result, x_Rows);
      return result;
    }

    private static void AddResolvedRows(Utils.IG.WinGrid.RowsCollection x_Result, IEnumerable<UltraGridRow> x_Rows)
    {
      foreach (UltraGridRow row in x_Rows)
      {
        UltraGridGroupByRow groupByRow = row as UltraGridGroupByRow;
        if (groupByRow != null)
          AddResolvedRows(x_Result, groupByRow.Rows);
        else if (!x_Result.Contains(row))
          x_Result.Add(row);
      }
    }

    /// <summary>
    /// Cells of the column hold values of type T: with a nullable T an emptied cell holds null,
    /// with a plain value type it must hold a number.
    /// </summary>
    public static void SpecifyNullableValueProvider<T>(this UltraGridColumn x_Column)
    {
      x_Column.DataType = typeof(T);
    }
  }

  public static class BindingExtensions
  {
    /// <summary>
    /// The binding managers the context holds (currency and property managers).
    /// </summary>
    public static IEnumerable<BindingManagerBase> GetAllBindings(this BindingContext x_Context)
    {
      List<BindingManagerBase> result = new List<BindingManagerBase>();
      foreach (object entry in (Collections.IEnumerable)x_Context)
      {
        object value = entry is Collections.DictionaryEntry ? ((Collections.DictionaryEntry)entry).Value : entry;
        if (value is WeakReference)
          value = ((WeakReference)value).Target;
        BindingManagerBase manager = value as BindingManagerBase;
        if (manager != null && !result.Contains(manager))
          result.Add(manager);
      }
      return result;
    }

    public static void Suspend(this BindingManagerBase x_Manager)
    {
      x_Manager.SuspendBinding();
    }

    public static void Resume(this BindingManagerBase x_Manager)
    {
      x_Manager.ResumeBinding();
    }

    public static void AddRangeEx(this CheckedListBox.ObjectCollection x_Items, Collections.IEnumerable x_NewItems)
    {
      foreach (object item in x_NewItems)
        x_Items.Add(item);
    }

    /// <summary>
    /// Calls the form's method named x_Message with x_Args (public or not); false if the form has
    /// no such method.
    /// </summary>
    public static bool SendMessageToForm(this Form x_Form, string x_Message, object[] x_Args)
    {
      Reflection.MethodInfo method = x_Form.GetType().GetMethod(x_Message,
        Reflection.BindingFlags.Instance | Reflection.BindingFlags.Public | Reflection.BindingFlags.NonPublic);
      if (method == null)
        return false;
      method.Invoke(x_Form, x_Args);
      return true;
    }
  }

  /// <summary>
  /// Grid behaviours that UltraGridExtensions.BehaviorEnabled switches on.
  /// </summary>
  [Flags]
  public enum EnabledBehaviors
  {
    None = 0,
    Editing = 1
  }
}
