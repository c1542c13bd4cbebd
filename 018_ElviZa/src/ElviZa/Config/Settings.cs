namespace ElviZa.Config
{
    /// <summary>
    /// The local settings of this installation, as the configuration file holds them; the
    /// program's own start state sits beside them.
    /// </summary>
    public class Settings
    {
        private static Settings _Default = new Settings();

        public static Settings Default
        {
            get { return _Default; }
        }

        /// <summary>
        /// Set by the start once the program runs as the main application (not as a terminal
        /// client launcher or a command-line tool).
        /// </summary>
        public static bool IsAppRunning { get; set; }

        /// <summary>
        /// Location (path or file URI) of the shared settings file; relative image paths are
        /// resolved beside it.
        /// </summary>
        public string SmartSettings { get; set; }
    }
}
