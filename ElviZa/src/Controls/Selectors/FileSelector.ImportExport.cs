using System.ComponentModel;

namespace ElviZa.Controls.Selectors
{
    /// <summary>
    /// The older Utils.Controls.Selectors file selector's members, as the designer code of FExportList sets them:
    /// the file, extension, start folder and dialog kind forward to this selector's; the rest are kept as set.
    /// </summary>
    public partial class FileSelector
    {
        public Infragistics.Win.AppearanceBase Appearance { get; set; }
        public bool AutoUpdateExtensionOnFormatChanged { get; set; }
        public bool EnsureFileExists { get; set; }
        public bool EnsurePathExists { get; set; }
        public bool ExplorerStyleFilenames { get; set; }
        public bool ValidateNames { get; set; }
        public bool ReadOnly { get; set; }
        public Utils.Controls.Selectors.OperationTypeCode OperationType { get; set; }

        [DefaultValue("")]
        public string DefaultExtension
        {
            get { return DefaultExt; }
            set { DefaultExt = value; }
        }

        [DefaultValue("")]
        public string FileName
        {
            get { return File; }
            set { File = value; }
        }

        /// <summary>The chosen file as text ("" when none).</summary>
        [Browsable(false)]
        public string Value
        {
            get { return File ?? ""; }
        }

        public string InitialDirectory
        {
            get { return DefaultInitialFolder; }
            set { DefaultInitialFolder = value; }
        }

        /// <summary>The chosen file (the older selector's name for File).</summary>
        [Browsable(false)]
        public string SelectedFile
        {
            get { return File; }
            set { File = value; }
        }

        public string FileDialogFilter
        {
            get { return FileFilter; }
            set { FileFilter = value; }
        }

        // The older selector's layout switches (its buttons, label, drag icon) as designer code sets them: kept.
        public bool AddFileButtonVisible { get; set; }
        public bool ChooseFileButtonVisible { get; set; }
        public bool EditFileButtonVisible { get; set; }
        public bool File_Visible { get; set; }
        public bool FileBrowserButtonVisible { get; set; }
        public bool FileTextBoxVisible { get; set; }
        public bool FolderBrowserButtonVisible { get; set; }
        public bool OpenFileButtonVisible { get; set; }
        public bool RemoveFileButtonVisible { get; set; }
        public bool RemoveSelection { get; set; }
        public bool IsStory { get; set; }
        public string LabelText { get; set; }
        public int MaximumLabelWidth { get; set; }
        public System.Drawing.Image DragIcon { get; set; }

        public Utils.Controls.Selectors.DialogTypeCode DialogType
        {
            get { return Mode == FileSelectorMode.Save ? Utils.Controls.Selectors.DialogTypeCode.SaveFile : Utils.Controls.Selectors.DialogTypeCode.OpenFile; }
            set { Mode = value == Utils.Controls.Selectors.DialogTypeCode.SaveFile ? FileSelectorMode.Save : FileSelectorMode.Open; }
        }
    }
}
