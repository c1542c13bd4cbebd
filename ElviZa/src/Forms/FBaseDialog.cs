using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace ElviZa.Forms
{
  /// <summary>
  /// Basisklasse für alle Form-Dialoge
  /// </summary>
  public class FBaseDialog : FBase
  {
    protected System.Windows.Forms.Panel pnlFooter;
    protected UltraButtonEx btnCancel;
    protected UltraButtonEx btnOk;
    protected UltraPanel pnlSpacerFooter;
    private System.ComponentModel.Container components;
    private string _HeaderTitle;
    protected CommonControls.Misc.HorizontalLine horizontalLine1;
    protected CommonControls.Misc.FormHeader formHeader1;
    private string _HeaderDescription;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox pbHelpFileDirectLink;
    private string _HelpFileTopicUrl;


    /// <summary>
    /// Wird hier die Url der .chm-Datei der Evretro-Hilfe eingetragen werden, wird ein Hilfe-Symbol unten link sichtbar, dass der Benutzer klicken kann um das Hilfethema direkt zu öffnen
    /// </summary>
    [Description("Wird hier die Url der .chm-Datei der Evretro-Hilfe eingetragen werden, wird ein Hilfe-Symbol unten link sichtbar, dass der Benutzer klicken kann um das Hilfethema direkt zu öffnen")]
    public string HelpFileTopicUrl
    {
      get
      {
        return this._HelpFileTopicUrl;
      }
      set
      {
        this._HelpFileTopicUrl = value;
        this.pbHelpFileDirectLink.Visible = !String.IsNullOrEmpty(value);
      }
    }

    /// <summary>
    /// The help viewer opens at 700 x 500 unless a dialog sets another size.
    /// </summary>
    private System.Drawing.Size gco = new Size(700, 500);

    /// <summary>
    /// Legt die Größe der Form fest, die mit dem Hilfe-Thema angezeigt wird, wenn auf das Fragezeichen-Symbol geklickt wird
    /// </summary>
    [Description("Legt die Größe der Form fest, die mit dem Hilfe-Thema angezeigt wird, wenn auf das Fragezeichen-Symbol geklickt wird")]
    public System.Drawing.Size HelpFileViewerSize
    {
      get
      {
        return gco;
      }
      set
      {
        this.gco = value;
      }
    }
    
    public FBaseDialog()
    {
      InitializeComponent();

      // damit der Footer nicht am unteren Rand des Client-Arae liegt, sondern näher am Rand
      this.pnlSpacerFooter.BorderStyle = UIElementBorderStyle.None;
      this.pnlSpacerFooter.BackColor = this.BackColor;
      this.pbHelpFileDirectLink.Visible = !String.IsNullOrEmpty(this._HelpFileTopicUrl);

    }

    #region Ereignisbehandlung
    /// <summary>
    /// Startet das Hilfethema, was in Eigenschaft "HelpFileTopicUrl" eingetragen ist.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pbHelpFileDirectLink_Click(object sender, EventArgs e)
    {
      try
      {
        // This form is passed as the owner of the help viewer, which opens at HelpFileViewerSize.
        eBay.Service.Help.BEvretroLib.ShowHelpTopic(this, this.HelpFileTopicUrl, this.HelpFileViewerSize);
      }
      catch (Exception x_Exp)
      {
        // The topic URL is added to the message so a wrong or missing HelpFileTopicUrl can be
        // spotted by the user.
        this.ShowError(x_Exp.Message + Environment.NewLine + Environment.NewLine + "Help topic url:" + this.HelpFileTopicUrl);
      }
    }

    private void FBaseDialog_Load(object sender, EventArgs e)
    {
      // This runs on Load, after derived designers have resized or moved Cancel, so OK follows
      // Cancel's final position.
      this.CorrectButtonPositionIfNeccessary();
    }

    private void CorrectButtonPositionIfNeccessary()
    {
      // The starting position is kept so the move below can tell whether OK actually moved.
      Point x_ptOkOriginal = new Point(this.btnOk.Left, this.btnOk.Top);

      // OK is placed 5 px left of Cancel whatever its designer position is. With Cancel at 222 and
      // OK 79 wide, OK.Left becomes 222 - 79 - 5 = 138.
      this.btnOk.Left = this.btnCancel.Left - this.btnOk.Width - 5;
      if (x_ptOkOriginal != new Point(this.btnOk.Left, this.btnOk.Top))
      {
        this.btnCancel.ResumeLayout();
        this.btnOk.ResumeLayout();
      }

    }

    /// <summary>
    /// Erlaubt das Schließen der Form per ESC-Taste
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FBaseDialog_KeyUp(object sender, KeyEventArgs e)
    {
      // Escape closes without setting DialogResult here, so any result already set on the form is
      // kept.
      if (e.KeyValue == (int)Keys.Escape)
        this.Close();
    }
    
    #endregion

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlFooter = new System.Windows.Forms.Panel();
      this.btnCancel = new CommonControls.UltraButtonEx();
      this.btnOk = new CommonControls.UltraButtonEx();
      this.pnlSpacerFooter = new Infragistics.Win.Misc.UltraPanel();
      this.pbHelpFileDirectLink = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.pnlFooter.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlFooter
      // 
      this.pnlFooter.Controls.Add(this.btnCancel);
      this.pnlFooter.Controls.Add(this.btnOk);
      this.pnlFooter.Controls.Add(this.pbHelpFileDirectLink);
      this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlFooter.Location = new System.Drawing.Point(0, 174);
      this.pnlFooter.Name = "pnlFooter";
      this.pnlFooter.Size = new System.Drawing.Size(308, 42);
      this.pnlFooter.TabIndex = 1;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(222, 7);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(79, 28);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Abbrechen";
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(137, 7);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(79, 28);
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "Ok";
      // 
      // pnlSpacerFooter
      // 
      this.pnlSpacerFooter.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.pnlSpacerFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlSpacerFooter.Location = new System.Drawing.Point(0, 166);
      this.pnlSpacerFooter.Name = "pnlSpacerFooter";
      this.pnlSpacerFooter.Size = new System.Drawing.Size(308, 8);
      this.pnlSpacerFooter.TabIndex = 2;
      // 
      // pbHelpFileDirectLink
      // 
      this.pbHelpFileDirectLink.Image = null;
      this.pbHelpFileDirectLink.Location = new System.Drawing.Point(8, 9);
      this.pbHelpFileDirectLink.Name = "pbHelpFileDirectLink";
      this.pbHelpFileDirectLink.Size = new System.Drawing.Size(24, 24);
      this.pbHelpFileDirectLink.TabIndex = 2;
      this.pbHelpFileDirectLink.Click += new System.EventHandler(this.pbHelpFileDirectLink_Click);
      // 
      // FBaseDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(308, 216);
      this.Controls.Add(this.pnlSpacerFooter);
      this.Controls.Add(this.pnlFooter);
      this.DockPadding.Bottom = 4;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FBaseDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.FBaseDialog_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FBaseDialog_KeyUp);
      this.pnlFooter.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// stellt die Form in einen Wartestatus mit Sanduhr
    /// </summary>
    /// <param name="x_bWait">true, wenn der cursor in einen Wartestatus versetzt werden soll</param>
    public virtual void SetWaitState(bool x_bWait)
    {
      // Only the cursor changes; controls stay enabled while waiting.
      if (x_bWait)
        this.Cursor = Cursors.WaitCursor;
      else
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Shows the wait cursor while the dialog loads or works (SetWaitState).
    /// </summary>
    public bool ShowBusyIndicator
    {
      get { return this.Cursor == Cursors.WaitCursor; }
      set { this.SetWaitState(value); }
    }

    /// <summary>
    /// The OK button under the name the designer code of many dialogs uses.
    /// </summary>
    protected UltraButtonEx btnOK
    {
      get { return this.btnOk; }
    }

    /// <summary>
    /// The dialog's result under the name many dialogs set it by (the form's DialogResult).
    /// </summary>
    protected DialogResult Result
    {
      get { return this.DialogResult; }
      set { this.DialogResult = value; }
    }

    /// <summary>
    /// Where the dialog opens (StartPosition): Center is the middle of its owner.
    /// </summary>
    public EFramePosition FramePosition
    {
      get { return this._FramePosition; }
      set
      {
        this._FramePosition = value;
        if (value == EFramePosition.Center)
          this.StartPosition = FormStartPosition.CenterParent;
      }
    }
    private EFramePosition _FramePosition;

    protected void CloseDialogAndSetDialogResultOK()
    {
      this.CloseForm(DialogResult.OK);
    }

    protected void CloseDialogAndSetDialogResultCancel()
    {
      this.CloseForm(DialogResult.Cancel);
    }

    protected void CloseOK()
    {
      this.CloseForm(DialogResult.OK);
    }

    protected void CloseCancel()
    {
      this.CloseForm(DialogResult.Cancel);
    }

  }
}
