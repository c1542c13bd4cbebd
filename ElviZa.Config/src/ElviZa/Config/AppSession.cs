namespace ElviZa.Config
{
    /// <summary>
    /// State of the running session that screens read: the view style (skin) name stored in the
    /// settings; null while none is chosen.
    /// </summary>
    public static class AppSession
    {
        public static string CurrentAppViewStyle
        {
            get { return Settings.Instance.GetValue("AppViewStyle") as string; }
            set { Settings.Instance.SetValue("AppViewStyle", value); }
        }
    }
}
