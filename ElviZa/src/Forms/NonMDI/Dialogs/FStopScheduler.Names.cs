namespace ElviZa.Forms.NonMDI.Dialogs
{
    /// <summary>The older texts FStopScheduler shows: not given: blank (no text in their place), handed through as they are.</summary>
    internal static class Language
    {
        public static string Translate(string x_Text)
        {
            return x_Text;
        }
    }

    internal static partial class DalResources
    {
        internal static class UpDateForm
        {
            public static readonly string MsgWaitingDownloadStopUploadTask = string.Empty;
            public static readonly string MsgThereAreNoTasksRunning = string.Empty;
        }
    }
}

// Named by FStopScheduler's usings; nothing of it is called.
namespace ElviZa.Forms.MDI.DockForms
{
}
