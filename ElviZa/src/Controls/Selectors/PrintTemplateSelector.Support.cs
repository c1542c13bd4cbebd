/*
 * Support code for the print template selector: a message box pass-through, a dialog that edits a
 * PrintTemplateInfo, and two path helpers. Init binds the template to a property grid. The OK
 * handler first routes the template path through the wrapper's designer when a wrapper is given,
 * then calls SaveSettings and closes. ModifyTemplateProperties passes no wrapper, so there OK only
 * saves.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ElviZa.Helpers.ListLabelDataBindingWrapper;

namespace ElviZa.Controls.Selectors
{
  public partial class PrintTemplateSelector
  {
    private static class MsgBox
    {
      public static DialogResult Show(IWin32Window x_Owner,string x_Text,string x_Caption,MessageBoxButtons x_Buttons)
      {
        return MessageBox.Show(x_Owner,x_Text,x_Caption,x_Buttons);
      }
    }
  }

  /// <summary>
  /// The template dialog of the print template selector: shows the template's settings;
  /// OK opens the template in the wrapper's designer (when one is given) and stores the settings.
  /// </summary>
  public class ListLabelDesigner : Form
  {
    private PropertyGrid pgProperties;
    private Button btnOk;
    private Button btnCancel;
    private PrintTemplateInfo _TemplateInfo;
    private ListLabelDataBindingWrapperBase _LLWrapper;

    public ListLabelDesigner()
    {
      InitializeComponent();
    }

    public void Init(PrintTemplateInfo x_TemplateInfo,ListLabelDataBindingWrapperBase x_LLWrapper)
    {
      _TemplateInfo=x_TemplateInfo;
      _LLWrapper=x_LLWrapper;
      // The grid writes edits straight into the template object, so Cancel skips SaveSettings but
      // does not restore values already edited.
      pgProperties.SelectedObject=x_TemplateInfo;
    }

    /// <summary>Lets the user edit the template's settings; OK stores them.</summary>
    public static DialogResult ModifyTemplateProperties(IWin32Window x_Owner,PrintTemplateInfo x_TemplateInfo)
    {
      using(ListLabelDesigner f=new ListLabelDesigner())
      {
        f.Init(x_TemplateInfo,null);
        return f.ShowDialog(x_Owner);
      }
    }

    private void btnOk_Click(object sender,EventArgs e)
    {
      if(_TemplateInfo!=null)
      {
        if(_LLWrapper!=null)
          _TemplateInfo.Path=_LLWrapper.ShowDesigner(_TemplateInfo.Path);
        _TemplateInfo.SaveSettings();
      }
      // btnOk has no DialogResult of its own, so this assignment is what closes the modal dialog,
      // also when Enter triggers it as AcceptButton.
      DialogResult=DialogResult.OK;
    }

    private void InitializeComponent()
    {
      this.pgProperties=new PropertyGrid();
      this.btnOk=new Button();
      this.btnCancel=new Button();
      this.SuspendLayout();
      this.pgProperties.Dock=DockStyle.Top;
      this.pgProperties.Size=new System.Drawing.Size(384,300);
      this.pgProperties.Name="pgProperties";
      this.btnOk.Location=new System.Drawing.Point(216,310);
      this.btnOk.Name="btnOk";
      this.btnOk.Size=new System.Drawing.Size(75,23);
      this.btnOk.Click+=new EventHandler(this.btnOk_Click);
      this.btnCancel.DialogResult=DialogResult.Cancel;
      this.btnCancel.Location=new System.Drawing.Point(297,310);
      this.btnCancel.Name="btnCancel";
      this.btnCancel.Size=new System.Drawing.Size(75,23);
      this.AcceptButton=this.btnOk;
      this.CancelButton=this.btnCancel;
      this.ClientSize=new System.Drawing.Size(384,345);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.pgProperties);
      this.FormBorderStyle=FormBorderStyle.FixedDialog;
      this.Name="ListLabelDesigner";
      this.StartPosition=FormStartPosition.CenterParent;
      this.ResumeLayout(false);
    }
  }
}

namespace LanviNix.WinAPI.IO
{
  /// <summary>Path helpers the print template selector calls.</summary>
  public static class Paths
  {
    /// <summary>True when both paths lie in the same folder.</summary>
    public static bool SameFolder(string x_Path1,string x_Path2)
    {
      // Both directories are made absolute, stripped of a trailing separator and compared
      // ordinally ignoring case, so C:\T\a.lst and c:\t\b.lst match; a path with no directory part
      // makes GetFullPath throw.
      return string.Equals(Path.GetFullPath(Path.GetDirectoryName(x_Path1)).TrimEnd(Path.DirectorySeparatorChar),Path.GetFullPath(Path.GetDirectoryName(x_Path2)).TrimEnd(Path.DirectorySeparatorChar),StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>The path itself if no file is there, otherwise the first free "name (n).ext" beside it.</summary>
    public static string MakeUnique(string x_Path)
    {
      string result=x_Path;
      // Numbering starts at 2 and is always built from the original name: if x.lst and x (2).lst
      // exist, the result is x (3).lst.
      for(int i=2;File.Exists(result);i++)
        result=Path.Combine(Path.GetDirectoryName(x_Path),Path.GetFileNameWithoutExtension(x_Path)+" ("+i+")"+Path.GetExtension(x_Path));
      return result;
    }
  }
}
