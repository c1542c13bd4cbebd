using Utils.Sys;

namespace ElviZa.CLR_Interface
{
    /// <summary>
    /// The List &amp; Label side of the program (used by MyEbayApp; the print
    /// jobs hand their external functions to it): the status listener of the print runs, set by the window that
    /// shows their messages (null before).
    /// </summary>
    public static partial class ListLabelHandler
    {
        public static StatusListener _ListLabelStatusListener;
    }
}
