using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using ElviZa.AppStyle;
using ElviZa.Controls;
using CommonControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinForm;

namespace ElviZa.Forms
{
  /// <summary>
  /// Basisklasse für die Oberfläche einer benutzerdefinierten Form
  /// </summary>
  public partial class FBase : System.Windows.Forms.Form
  {
    private int m_paintFrozen = 0;

    private bool _bAutoFormatControls = false;
    private bool _bAutoSaveAndRestoreFormLocation = true;


    // stellt sicher, dass der Code beim ersten VisibleChange-Ereignis nur 1x ausgeführt wird.
    // weil dieses Ereignis immer drei mal aufgerufen wird, beim Load-Ereiquis (darin ist this.visible aber noch auf false)
    // beim Show-Aufruf (Visible auf true) und beim Dispose-Aufruf (visible auf false)
    private int _iVisibleChangedCount = 0;

    private string _Title;

    protected ElviZa.Controls.AppHelpProvider helpProviderEx1;
    protected AppStyleManager appStyleManager1;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _FBase_UltraFormManager_Dock_Area_Left;
    private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _FBase_UltraFormManager_Dock_Area_Right;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _FBase_UltraFormManager_Dock_Area_Top;
    private Infragistics.Win.UltraWinForm.UltraFormDockArea _FBase_UltraFormManager_Dock_Area_Bottom;
    public System.Windows.Forms.Panel ClientArea;
    protected System.Windows.Forms.Panel ToolbarContainer;

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;


    /// <summary>
    /// Initialisiert eine neue Instanz der FBase-Klasse.
    /// </summary>
    public FBase()
    {
      //
      // Erforderlich für die Unterstützung des Windows Form-Designers
      //
      InitializeComponent();
    }


    private System.Drawing.Size _DefaultSize = new Size(0, 0);
    /// <summary>
    /// Ruft die Standardgröße (in Pixel) ab oder legt sie fest, welche im Designer verwendet wird, wenn eine neue Form eines abgeleiteten Typen im Designer erstellt wird.
    /// </summary>
    public System.Drawing.Size DefaultSize
    {
      get
      {
        return this._DefaultSize;
      }
      set
      {
        this._DefaultSize = value;
      }
    }


    

    /// <summary>
    /// Zentriert diese Form innerhalb ihres übergeordneten Fensters/Form
    /// </summary>
    public void CenterToParent()
    {
      if (this.Parent != null)
      {
        int x = 0;
        int y = 0;

        if (this.Parent.Width > this.Width)
          x = (this.Parent.Width - this.Width) / 2;

        if (this.Parent.Height > this.Height)
          y = (this.Parent.Height - this.Height) / 2;

        this.SetBounds(x, y, this.Width, this.Height, BoundsSpecified.Location);
      }
    }

    [DllImport("User32", EntryPoint = "SendMessage")]
    private static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    private void FBase_TextChanged(object sender, EventArgs e)
    {
      // wird hier einfach weitergereicht
      if (this.MdiParent != null)
        this.MdiParent.SetTitle((sender as FBase).Text);

      ElviZa.Base.Setup.Functions.DateTimeMapper.AdjustOutputFormat(this.Controls);
    }

    /// <summary>
    /// Brings the form to the front while something is dragged over it, so the drop lands on it.
    /// </summary>
    protected void FBase_DragEnter(object sender, DragEventArgs e)
    {
      this.Activate();
    }

    private void FBase_ControlAdded(object sender, ControlEventArgs e)
    {
      ElviZa.Base.Setup.Functions.DateTimeMapper.AdjustOutputFormat(this.Controls);
    }

    private void FBase_VisibleChanged(object sender, EventArgs e)
    {
      ElviZa.Base.Setup.Functions.DateTimeMapper.AdjustOutputFormat(this.Controls);

      _iVisibleChangedCount++;

#if LINCE
      if (_iVisibleChangedCount == 2)
      {
        if (!(new ElviZa.Base.Licensing.LinceLib()).CheckForm(this))
        {
          this.Close();
        }
      }
    
#endif

    }

    /// <summary>
    /// Releases the resources used by the Form.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FBase));
            this.ClientArea = new System.Windows.Forms.Panel();
            this._FBase_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._FBase_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._FBase_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._FBase_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.helpProviderEx1 = new ElviZa.Controls.AppHelpProvider();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            this.ToolbarContainer = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientArea
            // 
            this.ClientArea.Location = new System.Drawing.Point(154, 0);
            this.ClientArea.Name = "ClientArea";
            this.ClientArea.Size = new System.Drawing.Size(394, 246);
            this.ClientArea.TabIndex = 4;
            // 
            // _FBase_UltraFormManager_Dock_Area_Left
            // 
            this._FBase_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._FBase_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FBase_UltraFormManager_Dock_Area_Left.Name = "_FBase_UltraFormManager_Dock_Area_Left";
            this._FBase_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(154, 246);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.DockWithinContainer = this;
            this.ultraFormManager1.ShowPinButton = true;
            this.ultraFormManager1.StyleSetName = "Office2007Black";
            this.ultraFormManager1.TabbedMdiTabSettings.ShowTabGroupHeaderAreaButton = false;
            this.ultraFormManager1.TabbedMdiTabSettings.Visible = false;
            this.ultraFormManager1.ToolbarSettings.ActiveAutoHideOnDeactivate = true;
            this.ultraFormManager1.ToolbarSettings.HorizontalFixedBorders = null;
            this.ultraFormManager1.ToolbarSettings.VerticalFixedBorders = null;
            this.ultraFormManager1.TypingTokensForTabbedMdiWindows = "0-Tabbed MDI Children For Diagnostics";
            // 
            // _FBase_UltraFormManager_Dock_Area_Right
            // 
            this._FBase_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._FBase_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(548, 0);
            this._FBase_UltraFormManager_Dock_Area_Right.Name = "_FBase_UltraFormManager_Dock_Area_Right";
            this._FBase_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(0, 246);
            // 
            // _FBase_UltraFormManager_Dock_Area_Top
            // 
            this._FBase_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._FBase_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FBase_UltraFormManager_Dock_Area_Top.Name = "_FBase_UltraFormManager_Dock_Area_Top";
            this._FBase_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(548, 0);
            // 
            // _FBase_UltraFormManager_Dock_Area_Bottom
            // 
            this._FBase_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._FBase_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 246);
            this._FBase_UltraFormManager_Dock_Area_Bottom.Name = "_FBase_UltraFormManager_Dock_Area_Bottom";
            this._FBase_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(548, 0);
            // 
            // helpProviderEx1
            // 
            this.helpProviderEx1.HelpNamespace = null;
            // 
            // appStyleManager1
            // 
            this.appStyleManager1.Appearance = null;
            this.appStyleManager1.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("appStyleManager1.BackgroundImage")));
            this.appStyleManager1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.appStyleManager1.ContainerControl = null;
            this.appStyleManager1.DefaultAppearanceSet = null;
            this.appStyleManager1.EnableThemeMdiTabbedMdiWindowsAreaImage = true;
            this.appStyleManager1.GradientProvider = null;
            this.appStyleManager1.SchemeName = null;
            this.appStyleManager1.Styles = null;
            this.appStyleManager1.Themes = null;
            this.appStyleManager1.ThemesPath = "rel:.\\..";
            this.appStyleManager1.UltraFormManager = null;
            // 
            // ToolbarContainer
            // 
            this.ToolbarContainer.BackColor = System.Drawing.Color.DimGray;
            this.ToolbarContainer.Location = new System.Drawing.Point(0, 0);
            this.ToolbarContainer.Name = "ToolbarContainer";
            this.ToolbarContainer.Size = new System.Drawing.Size(548, 19);
            this.ToolbarContainer.TabIndex = 5;
            // 
            // FBase
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 246);
            this.Controls.Add(this.ClientArea);
            this.Controls.Add(this.ToolbarContainer);
            this.Controls.Add(this._FBase_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._FBase_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._FBase_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._FBase_UltraFormManager_Dock_Area_Bottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Location = new System.Drawing.Point(3, 22);
            this.Name = "FBase";
            this.Text = "Template Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FBase_FormClosing);
            this.Load += new System.EventHandler(this.FBase_Load);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.FBase_ControlAdded);
            this.VisibleChanged += new System.EventHandler(this.FBase_VisibleChanged);
            this.TextChanged += new System.EventHandler(this.FBase_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    private void FBase_Load(object sender, EventArgs e)
    {
      // The template's client area and toolbar container show only where the form puts its controls into them;
      // empty, they would lie over the controls the form holds itself.
      ClientArea.Visible = ClientArea.Controls.Count > 0;
      ToolbarContainer.Visible = ToolbarContainer.Controls.Count > 0;
    }

    private void FBase_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// stellt die Standardverhaltensweise bereit, um online context sensivite Hilfe über F1 zu erhalten
    /// </summary>
    internal virtual void InitHelpProvider()
    {
    }

    private void FormatControls(Control x_ctrl)
    {
      foreach (Control childCtrl in x_ctrl.Controls)
      {
        switch (childCtrl.GetType().Name.ToLower())
        {
          case "textbox":
            if ((childCtrl as TextBox).TextAlign == HorizontalAlignment.Left)
              (childCtrl as TextBox).TextAlign = HorizontalAlignment.Right;
            break;
          default:
            if (childCtrl.Controls.Count > 0)
              this.FormatControls(childCtrl);
            break;
        }
      }
    }

    /// <summary>
    /// The form's title (the header text its designer or owner gives).
    /// </summary>
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }

    /// <summary>
    /// Ruft ab oder legt fest, ob dieses Formular seine Größe und Position automatisch aus der ini-Datei einliest und abspeichert
    /// </summary>
    public bool AutoSaveAndRestoreFormLocation
    {
      get
      {
        return this._bAutoSaveAndRestoreFormLocation;
      }
      set
      {
        this._bAutoSaveAndRestoreFormLocation = value;

      }
    }

    /// <summary>
    /// TextBox-Controls erhalten im HorizontalAlign der Form die Einstellung "Right"
    /// </summary>
    public bool AutoFormatControls
    {
      get
      {
        return true;
      }
      set
      {
        this._bAutoFormatControls = value;
      }
    }


    #region Window manipulation methods
    public void Hide()
    {
      System.Diagnostics.StackTrace stacktrace = new StackTrace();

      StackFrame[] stackframes = stacktrace.GetFrames();

      for (int i = 0; i < stackframes.Length; i++)
      {
        if (stackframes[i].GetMethod().DeclaringType == typeof(FBaseDialog))
        {
          return;
        }
      }

      base.Hide();
    }

    public void CloseForm(System.Windows.Forms.DialogResult x_DialogResult)
    {
      this.DialogResult = x_DialogResult;
      this.Close();
    }
    public void CloseForm()
    {
      this.CloseForm(DialogResult.OK);
    }
    #endregion

    /// <summary>
    /// The main window the form was opened from (FTableViewer sets it to its owner).
    /// </summary>
    public Form MainForm { get; set; }

    /// <summary>
    /// Creates a form of the given type and shows it without an owner.
    /// </summary>
    protected static Form StartFormStandard(Type x_FormType)
    {
      Form form = (Form)Activator.CreateInstance(x_FormType);
      form.Show();
      return form;
    }

    /// <summary>
    /// Shows x_Form modally in the middle of the screen, owned by x_Owner (none when null).
    /// </summary>
    protected static void StartFormDialogCenterScreen(Form x_Owner, Form x_Form)
    {
      x_Form.StartPosition = FormStartPosition.CenterScreen;
      x_Form.ShowDialog(x_Owner);
    }



    protected void ShowTooltip(Control x_Control, string x_Text)
    {
      AppGlobal.TooltipMgr.Show(x_Text);
    }

    /// <summary>
    /// if set to true, the form will not be able to process window paint messages
    /// </summary>
    protected bool FreezePainting
    {
      get { return this.m_paintFrozen > 0; }
      set
      {
        if (value)
          this.m_paintFrozen++;
        else
          this.m_paintFrozen--;
      }
    }

  }
}
