using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using ElviZa.BLL.Misc;
using ElviZa.Helpers;

namespace ElviZa.Controls.Selectors
{
  public partial class ExportFormatSelector:UserControl
  {
    private PersistentItemManager _Pim=null;
    private PersistentItemCollection _ExportConfigList=null;
    private ExportConfig.ExportDataSource _DataToExport=ExportConfig.ExportDataSource.ActiveList;

    public ExportFormatSelector()
    {
      InitializeComponent();
    }

    private void cboExportConfig_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
      // Wrap is called before every button action so the manager points at the current table.
      _Pim.Wrap(Globals.CurrentTable);
      switch (e.Button.Key)
      {
        case "Edit":
          {
            // With no config selected the editor starts with a new one.
            ExportConfig ec=SelectedExportConfig;
            using(var f=new ExportConfigManageListForm())
            {
              f.Init(_Pim,ec);
              f.DataToExport=_DataToExport;
              f.ShowDialog(this);
              // The list is reloaded after the dialog because it may have added, renamed or
              // removed configs; the config it showed last is selected.
              UpdateExportConfigCombobox(f.ExportConfigName);
            }
            break;
          }
      }
    }

    private void cboExportConfig_SelectionChanged(object sender, EventArgs e)
    {
      OnSelectionChanged(new EventArgs());
    }

    public void Init(ExportConfig.ExportDataSource x_DataToExport)
    {
      _DataToExport=x_DataToExport;
      _Pim=new PersistentItemManager(Globals.CurrentNamespaceName, PersistentItemCollection.PersistentItemTypes.ExportConfiguration);
      _ExportConfigList=GlobalListLists.GetList_ListMgrExportFormats(_Pim);
      FillExportConfigCombobox();
    }

    // Properties
    [RefreshProperties(RefreshProperties.All)]
    [Bindable(true)]
    [DefaultValue("")]
    public string SelectedExportFormatName
    {
      get
      {
        if(cboExportConfig.SelectedItem!=null)
          return cboExportConfig.SelectedItem.DataValue as string;
        else
          return "";
      }
      set
      {
        UpdateExportConfigCombobox(value);
      }
    }
    public event EventHandler SelectedExportFormatNameChanged;

    public ExportConfig SelectedExportConfig
    {
      // Looks up by name each call; returns null before Init has filled the list or when no name
      // matches.
      get { return _ExportConfigList?.FirstOrDefault(item=>((ExportConfig)item).Name==SelectedExportFormatName) as ExportConfig; }
    }

    /// <summary>
    /// The file type of the selected configuration, from the extension of its default file name.
    /// </summary>
    public ExportFileFormat SelectedFileFormat
    {
      get
      {
        ExportConfig ec=SelectedExportConfig;
        string ext=ec==null ? "" : System.IO.Path.GetExtension(ec.DefaultFilename ?? "");
        return new ExportFileFormat { DefaultExtension=ext.TrimStart('.'), FileFilter=ext.Length==0 ? null : "*"+ext+"|*"+ext };
      }
    }

    /// <summary>
    /// Offers the loaded configurations of the data to export (all of them for the active list) in the combo.
    /// </summary>
    void FillExportConfigCombobox()
    {
      var valueList=new ValueList();
      foreach(ExportConfig ec in _ExportConfigList.OfType<ExportConfig>())
        if(_DataToExport==ExportConfig.ExportDataSource.ActiveList || ec.DataToExport==_DataToExport)
          valueList.ValueListItems.Add(ec.Name, ec.Name);
      cboExportConfig.ValueList=valueList;
    }

    void UpdateExportConfigCombobox(String x_ExportConfigName)
    {
      // Ensure list gets reloaded even if layout is not active (important if user clicks edit button)
      _Pim.Wrap(Globals.CurrentTable);

      _ExportConfigList=GlobalListLists.GetList_ListMgrExportFormats(_Pim);
      FillExportConfigCombobox();
      // Matches on DataValue text; an unknown name clears the selection with index -1.
      var item = cboExportConfig.ValueList.ValueListItems.Cast<ValueListItem>().FirstOrDefault(item1 => item1.DataValue.ToString() == x_ExportConfigName);
      if(item!=null)
        cboExportConfig.SelectedItem=item;
      else
        cboExportConfig.SelectedIndex=-1;
    }

    public event EventHandler<EventArgs> SelectionChanged;
    protected virtual void OnSelectionChanged(EventArgs e)
    {
      if(SelectionChanged!=null)
        SelectionChanged(this,e);
    }
  }
}
