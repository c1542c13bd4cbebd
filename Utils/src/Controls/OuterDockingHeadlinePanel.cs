/*
 * A panel that implements IDockingArea with priority level 0. It redeclares Dock as read-only and
 * hides it from the designer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;

namespace Utils.Controls
{
  public class OuterDockingHeadlinePanel : UltraPanel, IDockingArea
  {
    private System.ComponentModel.IContainer components;

    public OuterDockingHeadlinePanel()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The new getter-only Dock is neither shown nor saved by the designer; the base setter is
    /// still reached through base-type references.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public new DockStyle Dock
    {
      get
      {
        return base.Dock;
      }
    }

    int IDockingArea.PriorityLevel
    {
      get
      {
        return 0;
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
    }
  }
}
