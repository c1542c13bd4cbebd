/*
 * Lets the user pick a data file and an XML format file, and turns the data file into a DataTable.
 * The format file path is kept in _OrgImportDefinition and is set by SetImportDefinition or the
 * Open button. A DataTableMappingConfig can be supplied through the second SetImportDefinition
 * overload. ConvertToDataTable first checks that a mapping config can be obtained and that the
 * data file exists. It then builds an empty destination table from DataTableTemplate or from the
 * format file's field descriptors, reads the format file again and fills the table through
 * DataTableFlatFileImporter, forwarding its status events. The data file comes from
 * FileSelectorToUse when that is set, else from the embedded file selector.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Utils;
using Utils.Sys;
using Utils.DataMapping.Mapping;

using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL;

namespace ElviZa.Controls.Selectors
{
  public partial class ImportDefinitionSelector : System.Windows.Forms.UserControl
  {
    
    /// <summary>
    /// Container for components created in InitializeComponent. Dispose releases it.
    /// </summary>
    private System.ComponentModel. IContainer  components   =   null;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImportFormatFile;
    private Infragistics.Win.Misc.UltraLabel lblImportFile;
    private Infragistics.Win.Misc.UltraLabel lblFormatFile;
    private System.Windows.Forms.Panel pnlDataFile;
    private System.Windows.Forms.Panel pnlDefinitionFile;
    private FileSelector fileSelectorImportFile;
    private ElviZa.AppStyle.AppStyleManager appStyleManager1;

    /// <summary>
    /// When this table has columns, CreateDestinationTable clears its rows and returns this same
    /// instance, so each import refills the caller's table.
    /// </summary>
    private DataTable _DataTableTemplate;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public DataTable DataTableTemplate
    {
      get { 
            // Created on first read so the getter never returns null. A template without columns
            // is not treated as defined by CreateDestinationTable.
            if (_DataTableTemplate == null)
                _DataTableTemplate = new DataTable();
            return _DataTableTemplate; 
      }
      set { _DataTableTemplate = value;  }
    }

    /// <summary>
    /// External file selector. When set, it replaces the embedded one as the source of
    /// FileToImport.
    /// </summary>
    private FileSelector _FileSelectorToUse;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public FileSelector FileSelectorToUse
    {
      get { return _FileSelectorToUse; }
      set { _FileSelectorToUse = value; }
    }

    private string _ImportFileExtension;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public string ImportFileExtension
    {
      get { return _ImportFileExtension; }
      set { _ImportFileExtension = value; }
    }



    /// <summary>
    /// Mapping config set through SetImportDefinition. While non-null, GetMappingConfig returns it
    /// without consulting user settings.
    /// </summary>
    private DataTableMappingConfig _OverrideImportDefinition;

    /// <summary>
    /// Path of the XML format file. CreateDestinationTable and ConvertToDataTable read it, and the
    /// Edit button passes it on.
    /// </summary>
    private string _OrgImportDefinition;
    public string OrgImportDefinition
    {
        get { return _OrgImportDefinition; }
        set { _OrgImportDefinition = value; }
    }
    /// <summary>
    /// Resolution order: FileSelectorToUse, then the embedded fileSelectorImportFile, else null.
    /// </summary>
    public FileSelector FileSelectorResolved
    {
      get {
        if (_FileSelectorToUse == null)
        {
          if (this.fileSelectorImportFile != null)
            return fileSelectorImportFile;

          return null;
        }
        else
          return _FileSelectorToUse;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public string FileToImport          
    {
      get 
      { 
        FileSelector fsResolved = this.FileSelectorResolved;
        // Null when no selector resolves. File.Exists(null) returns false, so ConvertToDataTable
        // then throws its file-not-found exception.
        return (fsResolved == null)? null:fsResolved.SelectedFile;
      }
    }


    /// <summary>
    /// Both flags start true, matching the panels, which InitializeComponent leaves visible. Each
    /// setter toggles its panel.
    /// </summary>
    private bool _ShowImportDefinitionSelector = true;   
    public bool ShowImportDefinitionSelector
    {
      get { return _ShowImportDefinitionSelector; }
      set 
      {
        _ShowImportDefinitionSelector = value;
        this.pnlDefinitionFile.Visible = value;
      }
    }

    private bool _ShowDataFileSelector = true;   
    public bool ShowDataFileSelector
    {
      get { return _ShowDataFileSelector; }
      set 
      {
        _ShowDataFileSelector = value;
        this.pnlDataFile.Visible = value;
      }
    }

    /// <summary>
    /// Reads and writes the label text directly, with no backing field.
    /// </summary>
    public string CaptionDataFileSelector
    {
      get { return lblImportFile.Text; }
      set 
      {
        lblImportFile.Text = value;
      }
    }
  
    /// <summary>
    /// Carries a mapping config to ImportConfigChanged handlers.
    /// </summary>
    public class ImportConfigChangedEventArgs : EventArgs
    {
      public readonly DataTableMappingConfig Config;

      public ImportConfigChangedEventArgs(DataTableMappingConfig dConfig)
      {
        this.Config = dConfig;
      }
    }

    #region import config changed event
    private EventHandler<ImportConfigChangedEventArgs> ImportConfigChangedEventHandlerDelegate;

    public event EventHandler<ImportConfigChangedEventArgs> ImportConfigChanged
    {
      add { ImportConfigChangedEventHandlerDelegate += value; }
      remove { ImportConfigChangedEventHandlerDelegate -= value; }
    }

    protected virtual void OnImportConfigChanged(ImportConfigChangedEventArgs e)
    {
      if (ImportConfigChangedEventHandlerDelegate != null)
      {
        ImportConfigChangedEventHandlerDelegate(this, e);
      }
    }
    #endregion



    public ImportDefinitionSelector()
    {
      InitializeComponent();
    }

    private void fileSelectorImportFile_SelectedFileChanged(object sender, EventArgs args)
    {
    }

    /// <summary>
    /// Stores only the path. It neither reads nor checks the file, and it leaves any override
    /// config in place, so GetMappingConfig keeps returning the override.
    /// </summary>
    public void SetImportDefinition(string x_ImportDefinition)
    {
      string sFormatFile = x_ImportDefinition;

      _OrgImportDefinition = sFormatFile;
    }

    /// <summary>
    /// The raw value defaults to an empty string, which replaces any earlier path. Passing a null
    /// config clears the override, so GetMappingConfig goes back to user settings.
    /// </summary>
    public void SetImportDefinition(DataTableMappingConfig x_ImportDefinition, string x_ImportDefinitionRaw="")
    {
      _OverrideImportDefinition = x_ImportDefinition;
      _OrgImportDefinition = x_ImportDefinitionRaw;
    }

    #region import mapping support

    private void txtImportFormatFile_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      // The keys match the EditorButton keys created in InitializeComponent. Any other key is
      // ignored.
      switch (e.Button.Key)
      {
        case "Open":  DoOpenFormatFile(); break;
        case "CreateNew": DoCreateNewFormatFile(); break;
        case "Edit": DoEditFormatFile(); break;

      }
    }

    private void DoOpenFormatFile()
    {
      using (OpenFileDialog ofd = new OpenFileDialog())
      {
        ofd.Title = "XML-Formatdatei öffnen";
        ofd.DefaultExt = ".xml";
        ofd.Filter = "XML-Formatdateien|*.xml";
        ofd.Multiselect = false;
        if (ofd.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
          // The chosen path goes through the string overload, so a previously set override config
          // stays in effect.
          SetImportDefinition(ofd.FileName);
        }
      }
    }

    private void DoCreateNewFormatFile()
    {
      using (SaveFileDialog sfd = new SaveFileDialog())
      {
        sfd.Title = "XML-Format anlegen";
        sfd.DefaultExt = ".xml";
        sfd.Filter = "XML-Format|*.xml";
          sfd.FileName = "MeinFormat.xml";
        if (sfd.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
          string sOutputFile = sfd.FileName;

          // The sample data comes from the embedded selector, not from FileSelectorResolved.
          string sDataFile = this.fileSelectorImportFile.SelectedFile;
          EditConfig(sOutputFile, sDataFile);
        }
      }

    }

    private void DoEditFormatFile()
    {
      string sSampleDataFile = this.fileSelectorImportFile.SelectedFile;

      // Passes the current format path, which is null if no path has been set.
      this.EditConfig(_OrgImportDefinition, sSampleDataFile);
    }

    /// <summary>
    /// Accepts only an absolute path. A relative path is rejected before any file check.
    /// </summary>
    private bool CheckFormatFile()
    {
        string sFormatFile = this._OrgImportDefinition;
        if (_OrgImportDefinition == null)
            return false;

      if (!Path.IsPathRooted(sFormatFile))
      {
        return false;
      }
      else
        return Support.GetFileExistsFlag(sFormatFile);
    }

    private bool CheckImportFile()
    {
      string sImportFile = this.fileSelectorImportFile.SelectedFile;
      return Support.GetFileExistsFlag(sImportFile);
    }

    private bool EditConfig(string x_ConfigFile, string x_SampleFile = "")
    {
      if (ShowImportDefinitionSelector)
      {
        DataTable dtbl = CreateDestinationTable();

        return false;
      }
      else
        return false;
    }




    #endregion



    #region convert data to data table 

    /// <summary>
    /// create and return new source data table from data table template (if defined in designer)
    /// </summary>
    /// <returns></returns>
    private DataTable CreateDestinationTable()
    {
      // delivery destination template
      DataTable destinationTableTemplate = _DataTableTemplate;
      // Tests the field, not the property. Once DataTableTemplate has been assigned or given
      // columns, that table is used and the format file is not consulted for columns.
      if (this._DataTableTemplate == null || this._DataTableTemplate.Columns.Count == 0)
      {
        // create regular external source table from format configuration file
        DataTableFlatFileImportConfig diconfig = new DataTableFlatFileImportConfig();
        // If Read fails, the result is the template field as it was: null, or the table without
        // columns.
        if (diconfig.Read(this._OrgImportDefinition))
        {
          destinationTableTemplate = DataTableFlatFileImporter.CreateDatatableFromFieldDescriptorList(diconfig.FieldDescriptors);
        }
      }

      // reset for new data
      if (destinationTableTemplate != null)
        destinationTableTemplate.Rows.Clear();
      
      // Returns null only when the template field was null and the format file could not be read.
      return destinationTableTemplate;
    }

    /// <summary>
    /// An override config takes precedence. Otherwise the first receipt definition code from user
    /// settings is parsed as DefintionCode and mapped through App.GetMappingConfig. An empty code
    /// list yields null.
    /// </summary>
    public DataTableMappingConfig GetMappingConfig()
    {
      if (_OverrideImportDefinition != null)
        return _OverrideImportDefinition;
      else
      {
          var defCodes=UserSettingsHandler.GetReceiptDefCodes();
          DataTableMappingConfig rMappingConfig = null;
        if (defCodes.Count <= 0)
            return rMappingConfig;
        else
        {
            // Only the first code is used. Enum.Parse throws ArgumentException if the code is not
            // a member name of DefintionCode.
            DefintionCode defCode = (DefintionCode)Enum.Parse(typeof(DefintionCode), defCodes[0]);
            rMappingConfig = App.GetMappingConfig(defCode);
        }
      
        return rMappingConfig;
      }
    }

    public DataTable ConvertToDataTable(StatusPublisherHelper x_Sph)
    {
      // The config is only checked for null here. The import itself uses the format file's field
      // descriptors.
      DataTableMappingConfig oMappingConfig = GetMappingConfig();

      if (oMappingConfig == null)
      {
        throw new Exception("Es konnte kein Importdefinition ermittelt werden");
      }
      

      string sFileToImport = this.FileToImport;
      if (!System.IO.File.Exists(sFileToImport))
        throw new Exception("Die Datei "+sFileToImport+" konnte nicht gefunden werden");


      // Built before the format file check below. With a template this succeeds even when the
      // format file is missing, and the exception that follows then stops the import.
      DataTable dtbl = CreateDestinationTable();

      string sImportFormatFile = this._OrgImportDefinition;
      DataTableFlatFileImportConfig diconfig = new DataTableFlatFileImportConfig();
      if (!diconfig.Read(sImportFormatFile))
        throw new Exception("Die Formatdatei "+sImportFormatFile+" konnte nicht gefunden werden");

       DataTableFlatFileImporter dtimport = new DataTableFlatFileImporter();
      // The status handler is attached just around ImportDataTable, so progress reaches x_Sph only
      // during this import.
      dtimport.StatusEventHandlerDelegate += new EventHandler<StatusPublisherArgs>(x_Sph.OnStatusEventHandler);
      dtimport.ImportDataTable(sFileToImport, diconfig.FieldDescriptors, dtbl);
      dtimport.StatusEventHandlerDelegate -= x_Sph.OnStatusEventHandler;

      // The table is filled in place. With a template, this is the template instance itself.
      return dtbl;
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
      Infragistics.Win.UltraWinEditors.EditorButton editorButtonOpen = new Infragistics.Win.UltraWinEditors.EditorButton("Open");
      Infragistics.Win.UltraWinEditors.EditorButton editorButtonCreateNew = new Infragistics.Win.UltraWinEditors.EditorButton("CreateNew");
      Infragistics.Win.UltraWinEditors.EditorButton editorButtonEdit = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
      this.pnlDefinitionFile = new System.Windows.Forms.Panel();
      this.txtImportFormatFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.lblFormatFile = new Infragistics.Win.Misc.UltraLabel();
      this.pnlDataFile = new System.Windows.Forms.Panel();
      this.fileSelectorImportFile = new FileSelector();
      this.lblImportFile = new Infragistics.Win.Misc.UltraLabel();
      this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
      this.pnlDefinitionFile.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtImportFormatFile)).BeginInit();
      this.pnlDataFile.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlDefinitionFile
      // 
      this.pnlDefinitionFile.Controls.Add(this.txtImportFormatFile);
      this.pnlDefinitionFile.Controls.Add(this.lblFormatFile);
      this.pnlDefinitionFile.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDefinitionFile.Location = new System.Drawing.Point(0, 28);
      this.pnlDefinitionFile.Name = "pnlDefinitionFile";
      this.pnlDefinitionFile.Size = new System.Drawing.Size(400, 28);
      this.pnlDefinitionFile.TabIndex = 1;
      // 
      // txtImportFormatFile
      // 
      editorButtonOpen.Text = "Öffnen";
      editorButtonCreateNew.Text = "Neu";
      editorButtonEdit.Text = "Bearbeiten";
      this.txtImportFormatFile.ButtonsRight.Add(editorButtonOpen);
      this.txtImportFormatFile.ButtonsRight.Add(editorButtonCreateNew);
      this.txtImportFormatFile.ButtonsRight.Add(editorButtonEdit);
      this.txtImportFormatFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtImportFormatFile.Location = new System.Drawing.Point(100, 0);
      this.txtImportFormatFile.Name = "txtImportFormatFile";
      this.txtImportFormatFile.Size = new System.Drawing.Size(300, 21);
      this.txtImportFormatFile.TabIndex = 1;
      this.txtImportFormatFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtImportFormatFile_EditorButtonClick);
      // 
      // lblFormatFile
      // 
      this.lblFormatFile.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblFormatFile.Location = new System.Drawing.Point(0, 0);
      this.lblFormatFile.Name = "lblFormatFile";
      this.lblFormatFile.Size = new System.Drawing.Size(100, 28);
      this.lblFormatFile.TabIndex = 0;
      this.lblFormatFile.Text = "Formatdatei:";
      // 
      // pnlDataFile
      // 
      this.pnlDataFile.Controls.Add(this.fileSelectorImportFile);
      this.pnlDataFile.Controls.Add(this.lblImportFile);
      this.pnlDataFile.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDataFile.Location = new System.Drawing.Point(0, 0);
      this.pnlDataFile.Name = "pnlDataFile";
      this.pnlDataFile.Size = new System.Drawing.Size(400, 28);
      this.pnlDataFile.TabIndex = 0;
      // 
      // fileSelectorImportFile
      // 
      this.fileSelectorImportFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fileSelectorImportFile.Location = new System.Drawing.Point(100, 0);
      this.fileSelectorImportFile.Name = "fileSelectorImportFile";
      this.fileSelectorImportFile.Size = new System.Drawing.Size(300, 28);
      this.fileSelectorImportFile.TabIndex = 1;
      this.fileSelectorImportFile.SelectedFileChanged += this.fileSelectorImportFile_SelectedFileChanged;
      // 
      // lblImportFile
      // 
      this.lblImportFile.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblImportFile.Location = new System.Drawing.Point(0, 0);
      this.lblImportFile.Name = "lblImportFile";
      this.lblImportFile.Size = new System.Drawing.Size(100, 28);
      this.lblImportFile.TabIndex = 0;
      this.lblImportFile.Text = "Importdatei:";
      // 
      // ImportDefinitionSelector
      // 
      this.Controls.Add(this.pnlDefinitionFile);
      this.Controls.Add(this.pnlDataFile);
      this.Name = "ImportDefinitionSelector";
      this.Size = new System.Drawing.Size(400, 56);
      this.pnlDefinitionFile.ResumeLayout(false);
      this.pnlDefinitionFile.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtImportFormatFile)).EndInit();
      this.pnlDataFile.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
