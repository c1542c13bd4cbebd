namespace ElviZa.Forms
{
    /// <summary>
    /// High-resolution timer an MDI list (FBaseMdiList._Perf) measures its loading with.
    /// </summary>
    public class HiPerfTimer : System.Diagnostics.Stopwatch
    {
    }
}
