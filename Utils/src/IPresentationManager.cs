namespace Utils
{
    /// <summary>
    /// The application's own dialogs, where it registers one; DeferedFileWriter falls back to the
    /// WinForms SaveFileDialog while none is registered.
    /// </summary>
    public abstract class IPresentationManager
    {
        private static IPresentationManager _Instance;

        public static IPresentationManager GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// The last one created is the one in use.
        /// </summary>
        protected IPresentationManager()
        {
            _Instance = this;
        }

        /// <summary>
        /// Returns the chosen file, or an empty string when cancelled.
        /// </summary>
        public abstract string ShowSaveDialog(string x_Title, string x_DefaultFile, string x_Filter, string x_InitialDirectory, bool x_OverwritePrompt);
    }
}
