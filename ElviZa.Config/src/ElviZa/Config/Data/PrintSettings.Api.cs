namespace ElviZa.Config.Data
{
    public partial class PrintSettings
    {
        /// <summary>
        /// Print straight away instead of showing the preview (the API's label print sets it).
        /// </summary>
        public bool PrintInsteadPreview { get; set; }
    }
}
