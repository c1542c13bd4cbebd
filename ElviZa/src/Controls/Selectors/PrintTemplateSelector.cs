/*
 * Lets the user choose a print template from the wrapper's template list, optionally limited to
 * one file type, and add local or server template files to that list. Init must run first: it
 * keeps the wrapper and uses the wrapper's List both to fill the combo and to receive new
 * templates. For an added file the render engine is chosen from its extension (.lst, .rdlc,
 * .dot/.dotx, .xml/.xsl). AddAndSelectPathInComboBox then appends the file when no template has
 * that name and selects it. The link opens the template designer for the selection and refills the
 * combo on OK, and combo value changes are passed on as SelectedTemplateInfoChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using System.Linq;
using Infragistics.Shared;
using ElviZa.Helpers;
using ElviZa.Helpers.ListLabelDataBindingWrapper;
using PrintTemplateInfo = ElviZa.Helpers.ListLabelDataBindingWrapper.PrintTemplateInfo;

namespace ElviZa.Controls.Selectors
{
  public partial class PrintTemplateSelector:UserControl
  {
    /// <summary>
    /// After Init this is the same object as _LLWrapper.List, so templates added here are added to
    /// the wrapper's list.
    /// </summary>
    private BindingList<PrintTemplateInfo> _TemplateInfos;
    private ListLabelDataBindingWrapperBase _LLWrapper;
    private bool _PrintOnServer;
    /// <summary>
    /// Null puts templates of every file type into the combo; otherwise only templates whose
    /// FileType equals this value are added.
    /// </summary>
    private PrintTemplateInfo.FileTypeEnum? _FilterFileType=null;

    public PrintTemplateSelector()
    {
      InitializeComponent();
      // The local-file button is shown only when Globals.Config is set. The server-file button
      // keeps the hidden state it gets in InitializeComponent.
      cboTemplate.ButtonsRight[0].Visible=Globals.Config!=null;
    }

    /// <summary>
    /// The tool tip of the combo, stored in this control's tool tip manager.
    /// </summary>
    public UltraToolTipInfo ComboBoxToolTip
    {
      get { return this.ultraToolTipManager1.GetUltraToolTip(this.cboTemplate); }
      set { this.ultraToolTipManager1.SetUltraToolTip(this.cboTemplate, value); }
    }

    private void cboTemplate_EditorButtonClick(object sender,EditorButtonEventArgs e)
    {
      switch(e.Button.Key)
      {
        case "AddLocalFile":
          using(OpenFileDialog fd=new OpenFileDialog())
          {
            fd.Multiselect=true;
            // The filter text comes from the wrapper's list, so the dialog offers the file types
            // that list supports.
            fd.Filter=_LLWrapper.List.GetFileOpenDialogFilter();
            if(fd.ShowDialog()==DialogResult.OK)
            {
              String NewItemPath=null;
              // Each chosen file is tested against every extension group in turn, ignoring case
              // because the path is lowered first. A file that matches no group is skipped.
              foreach(String p in fd.FileNames)
              {
                //Add it
                NewItemPath=p;

                if(NewItemPath.ToLower().EndsWith(".lst"))
                {
                  //Switch to ListLabel
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,true);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.ListLabel;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  //Remember the path
                  Globals.Settings.PrintTemplates.LocalPrintTemplatesFolder=Path.GetDirectoryName(NewItemPath);
                  Globals.Settings.Save();

                  AddAndSelectPathInComboBox(NewItemPath);
                }

                if(NewItemPath.ToLower().EndsWith(".rdlc"))
                {
                  //Switch to ReportViewer
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,true);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.ReportViewer;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  //Remember the path
                  Globals.Settings.PrintTemplates.LocalPrintTemplatesFolder=Path.GetDirectoryName(NewItemPath);
                  Globals.Settings.Save();

                  AddAndSelectPathInComboBox(NewItemPath);
                }

                if(NewItemPath.ToLower().EndsWith(".dot") || NewItemPath.ToLower().EndsWith(".dotx"))
                {
                  //Word
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,true);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.Word;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  //Remember the path
                  Globals.Settings.PrintTemplates.LocalPrintTemplatesFolder=Path.GetDirectoryName(NewItemPath);
                  Globals.Settings.Save();

                  AddAndSelectPathInComboBox(NewItemPath);
                }

                if(NewItemPath.ToLower().EndsWith(".xml") || NewItemPath.ToLower().EndsWith(".xsl"))
                {
                  //XSLT
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,true);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.XSLT;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  //File type
                  if(DialogResult.Yes==MsgBox.Show(this,Resources.Main.Strings.ImportXmlTypeQuestion,Resources.Main.Strings.ImportXmlTypeQuestion_Caption,MessageBoxButtons.YesNo))
                  {
                    ti.FileType=PrintTemplateInfo.FileTypeEnum.Image;
                  }

                  ti.WriteXmlOnServer=true;
                  ti.SaveSettings();

                  //Remember the path
                  Globals.Settings.PrintTemplates.LocalPrintTemplatesFolder=Path.GetDirectoryName(NewItemPath);
                  Globals.Settings.Save();

                  AddAndSelectPathInComboBox(NewItemPath);
                }
              }

              //Select the first one
              if(NewItemPath!=null)
                SelectTemplateFile(NewItemPath,false);
            }
          }
          break;

        case "AddServerFile":
          // The button acts only when the license names a templates folder that exists, and the
          // file dialog starts in that folder; otherwise the click does nothing.
          if(!String.IsNullOrEmpty(Globals.Config.Licensing.License.ExtendedPrintTemplatesFolder) && Directory.Exists(Globals.Config.Licensing.License.ExtendedPrintTemplatesFolder))
          {
            using(OpenFileDialog fd=new OpenFileDialog())
            {
              fd.Multiselect=true;
              fd.Filter=_LLWrapper.List.GetFileOpenDialogFilter();
              fd.InitialDirectory=Globals.Config.Licensing.License.ExtendedPrintTemplatesFolder;
              if(fd.ShowDialog()==DialogResult.OK)
              {
                //Add it
                String NewItemPath=fd.FileName;

                if(NewItemPath.ToLower().EndsWith(".lst"))
                {
                  //Switch to ListLabel
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  // Templates from the server folder are initialised with false as the second
                  // argument, while local files and AddAndSelectPathInComboBox use true.
                  ti.Init(NewItemPath,false);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.ListLabel;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  AddAndSelectPathInComboBox(NewItemPath);
                }

                if(NewItemPath.ToLower().EndsWith(".rdlc"))
                {
                  //Switch to ReportViewer
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,false);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.ReportViewer;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  AddAndSelectPathInComboBox(NewItemPath);
                }

                if(NewItemPath.ToLower().EndsWith(".dot") || NewItemPath.ToLower().EndsWith(".dotx"))
                {
                  //Word
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,false);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.Word;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  AddAndSelectPathInComboBox(NewItemPath);
                }

                if(NewItemPath.ToLower().EndsWith(".xml") || NewItemPath.ToLower().EndsWith(".xsl"))
                {
                  //XSLT
                  PrintTemplateInfo ti=new PrintTemplateInfo();
                  ti.Init(NewItemPath,false);
                  ti.RenderEngine=PrintTemplateInfo.RenderEngineEnum.XSLT;
                  ti.FileType=PrintTemplateInfo.FileTypeEnum.Printed;

                  //File type
                  if(DialogResult.Yes==MsgBox.Show(this,Resources.Main.Strings.ImportXmlTypeQuestion,Resources.Main.Strings.ImportXmlTypeQuestion_Caption,MessageBoxButtons.YesNo))
                  {
                    ti.FileType=PrintTemplateInfo.FileTypeEnum.Image;
                  }

                  ti.WriteXmlOnServer=true;
                  ti.SaveSettings();

                  AddAndSelectPathInComboBox(NewItemPath);
                }
              }
            }
          }
          break;
      }
    }

    /// <summary>
    /// The fields are set before FillComboBoxWithTemplatesFromFolder runs, because it reads both
    /// the filter and the list. Leaving out the filter shows every file type.
    /// </summary>
    public void Init(ListLabelDataBindingWrapperBase x_LLWrapper,bool x_PrintOnServer,PrintTemplateInfo.FileTypeEnum? x_FilterFileType=null)
    {
      _LLWrapper=x_LLWrapper;
      _PrintOnServer=x_PrintOnServer;
      _FilterFileType=x_FilterFileType;
      _TemplateInfos=_LLWrapper.List;

      //Fill the combobox
      FillComboBoxWithTemplatesFromFolder();
    }

    public PrintTemplateInfo SelectedTemplateInfo
    {
      // The combo's items are the PrintTemplateInfo objects themselves, so the value is cast back
      // to that type.
      get { return (PrintTemplateInfo)cboTemplate.Value; }
    }

    /// <summary>
    /// The text the combo shows while no template is selected.
    /// </summary>
    public String NoTemplateText
    {
      get
      {
        return cboTemplate.NullText;
      }
      set
      {
        cboTemplate.NullText=value;
      }
    }

    /// <summary>
    /// With x_SelectFirstIfNotFound the first combo entry is selected before the search, so a path
    /// that is not found leaves that entry selected. Without it, an unmatched path leaves the
    /// selection as it was. Paths must match exactly, and the search covers the whole list, not
    /// only the filtered combo entries.
    /// </summary>
    public void SelectTemplateFile(String x_Path,Boolean x_SelectFirstIfNotFound=true)
    {
      if(x_SelectFirstIfNotFound)
        cboTemplate.SelectedIndex=0;

      foreach(PrintTemplateInfo item in _TemplateInfos)
      {
        if(item.Path==x_Path)
        {
          cboTemplate.Value=item;
          break;
        }
      }
    }

    private void lnkNewOrEditTemplate_LinkClicked(object sender,Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      using(ListLabelDesigner f=new ListLabelDesigner())
      {
        // The combo is refilled only when the designer ends with OK, so it picks up templates
        // created or changed there.
        f.Init(SelectedTemplateInfo,_LLWrapper);
        if(f.ShowDialog()==DialogResult.OK)
        {
          FillComboBoxWithTemplatesFromFolder();
        }
      }
    }

    private void cboTemplate_ValueChanged(object sender,EventArgs e)
    {
      if(SelectedTemplateInfoChanged!=null)
        SelectedTemplateInfoChanged(this,EventArgs.Empty);
    }

    private Boolean IsTemplateNameInComboBox(String x_FileName)
    {
      // True if any template in the list has exactly this Name.
      return _TemplateInfos.FirstOrDefault(item1=>item1.Name==x_FileName)!=null;
    }

    private PrintTemplateInfo DuplicateExistingTemplate(PrintTemplateInfo x_TemplateInfo)
    {
      // The copy goes into the wrapper's local templates folder under the same file name. If that
      // is the template's own folder, the name gets a "Copy of " prefix instead, so a.lst becomes
      // "Copy of a.lst" next to it. The path is then passed through Paths.MakeUnique, and the
      // template is cloned to that path.
      String NewFilePath=Path.Combine(_LLWrapper.LocalTemplatesFolder,Path.GetFileName(x_TemplateInfo.Path));

      //It could be the same folder
      if(LanviNix.WinAPI.IO.Paths.SameFolder(NewFilePath,x_TemplateInfo.Path))
        NewFilePath=Path.Combine(Path.GetDirectoryName(x_TemplateInfo.Path),"Copy of "+Path.GetFileName(x_TemplateInfo.Path));

      NewFilePath=LanviNix.WinAPI.IO.Paths.MakeUnique(NewFilePath);

      PrintTemplateInfo newInfo=x_TemplateInfo.Clone(NewFilePath);
      return newInfo;
    }

    private void FillComboBoxWithTemplatesFromFolder()
    {
      // The combo is rebuilt from scratch, and templates are added in list order.
      cboTemplate.Items.Clear();

      foreach(PrintTemplateInfo ti in _TemplateInfos)
      {
        if((ti.FileType==_FilterFileType) || (_FilterFileType==null))
          cboTemplate.Items.Add(ti);
      }

      //Validate all
      _LLWrapper.List.ValidatePrintTemplates();
      _LLWrapper.List.LoadPrintTemplates();
    }

    /// <summary>
    /// A new path is wrapped in a PrintTemplateInfo, and the user is asked whether to set its
    /// properties first. On OK the template is added only if the property dialog also returns OK;
    /// on Cancel it is added unchanged. The path is then selected, which falls back to the first
    /// entry if the template was not added.
    /// </summary>
    private void AddAndSelectPathInComboBox(String x_PathToAdd)
    {
      //Reason for this is that DataBinding is not yet set. So the Binding List would be empty and needs to be updated
      if(!IsTemplateNameInComboBox(x_PathToAdd))
      {
        PrintTemplateInfo ti=new PrintTemplateInfo();
        ti.Init(x_PathToAdd,true);
        DialogResult msgResult=MsgBox.Show(this,Resources.Main.Strings.PrintTemplateProperties_Question,Resources.Main.Strings.PrintTemplateProperties_Question_Caption,MessageBoxButtons.OKCancel);
        if(msgResult==DialogResult.OK)
        {
          // let user modify template
          if(DialogResult.OK==ListLabelDesigner.ModifyTemplateProperties(this, ti))
            _TemplateInfos.Add(ti);
        }
        else
          _TemplateInfos.Add(ti);
      }
      SelectTemplateFile(x_PathToAdd);
    }

    public event EventHandler SelectedTemplateInfoChanged;
  }
}
