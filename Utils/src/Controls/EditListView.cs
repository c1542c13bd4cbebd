/*
 * A ListView that lets the user edit one cell in place. A mouse press records the item and point
 * under the cursor. A double click finds the column at that x position and lays a hidden TextBox
 * over the cell. Return or losing focus writes the text back into the subitem, while Escape
 * discards it. The handlers share the pressed item, point and subitem index, so a double click
 * relies on the MouseDown that came before it, and nothing opens unless AllowCellEdit is true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Utils.Controls
{
  public class EditListView : ListView
  {
    private TextBox textCellEdit;
    private bool mAllowCellEdit;
    private System.ComponentModel.Container components;
    private ListViewItem mSelItem;
    /// <summary>
    /// Subitem index being edited. The double click sets it, and commit and cancel read it; both
    /// range-check it against the item's current subitem count.
    /// </summary>
    private int mSelSubItem;
    private int mX;
    private int mY;

    public EditListView()
    {
      this.InitializeComponent();
    }

    public bool AllowCellEdit
    {
      get
      {
        return this.mAllowCellEdit;
      }
      set
      {
        this.mAllowCellEdit = value;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.textCellEdit = new TextBox();
      this.SuspendLayout();
      this.textCellEdit.BorderStyle = BorderStyle.FixedSingle;
      this.textCellEdit.Name = "textCellEdit";
      this.textCellEdit.Visible = false;
      this.textCellEdit.KeyPress += new KeyPressEventHandler(this.textCellEdit_KeyPress);
      this.textCellEdit.LostFocus += new EventHandler(this.FocusOver);
      this.Controls.Add(this.textCellEdit);
      this.FullRowSelect = true;
      this.View = View.Details;
      this.MouseDown += new MouseEventHandler(this.listView1_MouseDown);
      this.DoubleClick += new EventHandler(this.listView1_DoubleClick);
      this.ResumeLayout(false);
    }

    private void listView1_MouseDown(object sender, MouseEventArgs e)
    {
      this.mSelItem = this.GetItemAt(e.X, e.Y);
      this.mX = e.X;
      this.mY = e.Y;
    }

    private void FocusOver(object sender, EventArgs e)
    {
      if (!this.textCellEdit.Visible)
        return;
      if (this.mSelItem != null && this.mSelSubItem < this.mSelItem.SubItems.Count)
        this.mSelItem.SubItems[this.mSelSubItem].Text = this.textCellEdit.Text;
      this.textCellEdit.Hide();
    }

    private void listView1_DoubleClick(object sender, EventArgs e)
    {
      if (!this.mAllowCellEdit || this.mSelItem == null)
        return;
      Rectangle bounds = this.mSelItem.Bounds;
      int start = bounds.X;
      int end = start;
      int column = -1;
      // Walks the column widths from the item's left edge. Example: bounds.X 0, widths 100 and 80,
      // mX 130: the span 0–100 misses, then 100–180 hits, so column is 1 with start 100 and end
      // 180.
      for (int i = 0; i < this.Columns.Count; i++)
      {
        end = start + this.Columns[i].Width;
        if (this.mX >= start && this.mX < end)
        {
          column = i;
          break;
        }
        start = end;
      }
      // A click past the last column, or on a column the item has no subitem for, opens no editor.
      if (column < 0 || column >= this.mSelItem.SubItems.Count)
        return;
      this.mSelSubItem = column;
      this.textCellEdit.SetBounds(start, bounds.Y, end - start, bounds.Height);
      this.textCellEdit.Text = this.mSelItem.SubItems[column].Text;
      this.textCellEdit.Show();
      this.textCellEdit.Focus();
      this.textCellEdit.SelectAll();
    }

    private void textCellEdit_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char) Keys.Return)
      {
        // Return commits by the same path as losing focus, and Handled stops the TextBox from
        // processing the key itself.
        this.FocusOver(sender, e);
        e.Handled = true;
      }
      else if (e.KeyChar == (char) Keys.Escape)
      {
        // The original text is restored before hiding, so a commit set off by the focus change
        // writes back the unchanged value.
        if (this.mSelItem != null && this.mSelSubItem < this.mSelItem.SubItems.Count)
          this.textCellEdit.Text = this.mSelItem.SubItems[this.mSelSubItem].Text;
        this.textCellEdit.Hide();
        e.Handled = true;
      }
    }
  }
}
