using System;
using System.Windows.Forms;
using ElviZa.Controls;
using Utils;

namespace ElviZa.Forms
{
  /// <summary>
  /// Zusätzlich zu FBase hat diese Form die Fähigkeit, sich in einem UltraTabPageControl anzeigen zu lassen (->besser als in FBase realsiert, damit AppEntform nicht ein Objekt zuviel hat)
  /// </summary>
  public partial class FBaseMdi : System.Windows.Forms.Form, IMergeableForm
  {
    /// <summary>
    /// This is set once the Load event has run, marking that the form has been loaded.
    /// </summary>
    private bool _LoadEventFired;

    private System.ComponentModel.IContainer components;

    public FBaseMdi()
    {
      InitializeComponent();
    }

    private void FBaseMdi_Load(object sender, EventArgs e)
    {
     _LoadEventFired = true; 
    }

    /// <summary>
    /// This is null unless a derived form overrides it; callers must handle a missing panel.
    /// </summary>
    public virtual System.Windows.Forms.Panel ContentPanel
    {
      get{return null;}
    }

    /// <summary>
    /// These hooks are empty here; container hosting is supplied by derived forms.
    /// </summary>
    public virtual void ShowInContainer()
    {
    }

    public virtual void OnDeactivate()
    {
    }

    public virtual void OnLoad()
    {
    }

    /// <summary>
    /// Releases the resources used by the Form.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // Derived classes get OnDeactivate before the base disposes the form and its controls, so
      // they can still reach them.
      this.OnDeactivate();
      base.Dispose (disposing);
    }
    #region Vom Windows Form-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // FBaseMdi
      // 
      this.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(292, 246);
      this.DoubleBuffered = true;
      this.Name = "FBaseMdi";
      this.TopLevel = false;
      this.Load += new System.EventHandler(this.FBaseMdi_Load);
      this.ResumeLayout(false);
    }
    #endregion

  }
}
