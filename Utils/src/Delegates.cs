/*
 * Declares shared callback signatures: a parameterless deactivation callback, download completion
 * and progress callbacks, and two WPF event handlers. The Delegates class itself holds nothing but
 * an empty constructor.
 */
using System;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>  
    /// Summary description for Delegates.
    /// </summary>
    public class Delegates
    {
        #region constructors
        /// <summary>  
        /// constructor
        /// </summary>
        public Delegates()
        {
        }
        #endregion

     
    }

    public delegate void DeActivateEventHandler();

    public delegate void DownloadCompleteHandler(byte[] x_DataDownloaded, Exception x_Exception);

    /// <summary>
    /// Progress is reported as two int byte counts, read and total.
    /// </summary>
    public delegate void DownloadProgressHandler(int x_BytesRead, int x_TotalBytes);
}

namespace Utils.WPF
{
    public delegate void BeforeDragStartRoutedEventHandler(object sender, ControlBehaviours.BeforeDragStartEventArgs e);

    public delegate void ListBoxBeforeUISelectionChangedEventHandler(object sender, ListBoxBeforeUISelectionChangedEventArgs e);
}
