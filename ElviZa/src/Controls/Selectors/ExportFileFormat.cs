namespace ElviZa.Controls.Selectors
{
    /// <summary>
    /// The file type of the chosen export configuration, as FExportDialog hands it to its file selector
    /// (ExportFormatSelector.SelectedFileFormat).
    /// </summary>
    public class ExportFileFormat
    {
        public string FileFilter { get; set; }
        public string DefaultExtension { get; set; }
    }
}
