/*
 * Shows the title of one group, given by a GroupTypeCode and a database ID, in a read-only text
 * box whose "..." button opens frmGroupSelector. Setting GroupType resets the ID to -1. Each
 * change to the type or the ID refreshes the caption through GroupProvider. After OK in the
 * dialog, the chosen type and ID are stored, the caption is updated and SelectedGroupChanged is
 * raised. Setting the properties from code does not raise that event.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Infragistics.Win.UltraWinEditors;

using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.Connectors;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL;

namespace ElviZa.Controls.Selectors
{
  public class GroupSelectorBox : ControlBase
  {
    /// <summary>
    /// Carries the type and ID chosen in the dialog to SelectedGroupChanged handlers.
    /// </summary>
    public class SelectedGroupChangedEventArgs : EventArgs
    {
      public readonly GroupTypeCode GroupType;
      public readonly int GroupDBID;

      public SelectedGroupChangedEventArgs(GroupTypeCode gGroupType, int iGroupDBID)
      {
        this.GroupType = gGroupType;
        this.GroupDBID = iGroupDBID;
      }
    }

    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCommodityGroup;
    private ElviZa.AppStyle.AppStyleManager appStyleManager1;

    public GroupSelectorBox()
    {
      InitializeComponent();
    }

    private GroupTypeCode _GroupType;
    public GroupTypeCode GroupType
    {
      get { return _GroupType; }
      set
      {
         _GroupType = value;
         // -1 means no group. A new type drops the old ID because the ID is only looked up
         // together with the type.
         _GroupDBID = -1;
         UpdateCaption();
      }
    }


    /// <summary>
    /// Numeric value of the enum, the form in which the type is passed to the provider and to the
    /// dialog.
    /// </summary>
    public int GroupTypeID
    {
      get { return (int)_GroupType; }
    }

    private int _GroupDBID;

    /// <summary>
    /// Bindable so data binding can push an ID in. That path updates the caption but does not raise
    /// SelectedGroupChanged.
    /// </summary>
    [Bindable(true)]
    public int SelectedGroupDBID
    {
      get { return _GroupDBID; }
      set { _GroupDBID = value; UpdateCaption(); }
    }

    private void UpdateCaption()
    {
      // A NotSpecified type or an ID of -1 blanks the caption without calling the provider.
      if ((_GroupType == GroupTypeCode.NotSpecified) || (_GroupDBID == -1))
        this.txtCommodityGroup.Text = "";
      else
      {
        // A new GroupProvider is created for each lookup. With the type as int and the ID it
        // returns the title shown.
        this.txtCommodityGroup.Text = (new GroupProvider()).GetGroupTitle((int)_GroupType, _GroupDBID);
      }

      // Repaints the editor at once instead of waiting for the next paint cycle.
      txtCommodityGroup.Refresh();
    }

    private void txtCommodityGroup_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      using (frmGroupSelector rFrm = new frmGroupSelector())
      {
        rFrm.SelectedGroupTypeID = (int)this._GroupType;
        // -1 is not passed to the dialog, so the dialog keeps its own default ID while the type is
        // still preselected.
        if (this._GroupDBID != -1)
          rFrm.SelectedGroupDBID = this._GroupDBID;

        if (rFrm.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
          // The fields are written directly, not through GroupType, because that setter would
          // reset the new ID to -1.
          _GroupType = (GroupTypeCode)rFrm.SelectedGroupTypeID;
          _GroupDBID = rFrm.SelectedGroupDBID;
          UpdateCaption();
          OnSelectedGroupChanged(new SelectedGroupChangedEventArgs(_GroupType, _GroupDBID));
        }
      }
    }

    #region selected group changed event
    /// <summary>
    /// Backing delegate of the explicit event. OnSelectedGroupChanged invokes it when at least one
    /// handler is attached.
    /// </summary>
    private EventHandler<SelectedGroupChangedEventArgs> SelectedGroupChangedEventHandlerDelegate;

    public event EventHandler<SelectedGroupChangedEventArgs> SelectedGroupChanged
    {
      add { SelectedGroupChangedEventHandlerDelegate += value; }
      remove { SelectedGroupChangedEventHandlerDelegate -= value; }
    }

    protected virtual void OnSelectedGroupChanged(SelectedGroupChangedEventArgs e)
    {
      if (SelectedGroupChangedEventHandlerDelegate != null)
      {
        SelectedGroupChangedEventHandlerDelegate(this, e);
      }
    }
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
      this.txtCommodityGroup = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommodityGroup)).BeginInit();
      this.SuspendLayout();
      // 
      // txtCommodityGroup
      // 
      editorButton1.Text = "...";
      this.txtCommodityGroup.ButtonsRight.Add(editorButton1);
      this.txtCommodityGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtCommodityGroup.Location = new System.Drawing.Point(0, 0);
      this.txtCommodityGroup.Name = "txtCommodityGroup";
      this.txtCommodityGroup.ReadOnly = true;
      this.txtCommodityGroup.Size = new System.Drawing.Size(200, 21);
      this.txtCommodityGroup.TabIndex = 0;
      this.txtCommodityGroup.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCommodityGroup_EditorButtonClick);
      // 
      // GroupSelectorBox
      // 
      this.Controls.Add(this.txtCommodityGroup);
      this.Name = "GroupSelectorBox";
      this.Size = new System.Drawing.Size(200, 21);
      ((System.ComponentModel.ISupportInitialize)(this.txtCommodityGroup)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
