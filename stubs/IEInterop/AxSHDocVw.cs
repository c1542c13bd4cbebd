// Stand-in for the Internet Explorer ActiveX wrapper (AxSHDocVw): only the members this project calls.
// There is no Internet Explorer on this host: the control shows nothing and has no document.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
        public object pDisp;
        public object uRL;
        public DWebBrowserEvents2_DocumentCompleteEvent(object pDisp, object uRL) { this.pDisp = pDisp; this.uRL = uRL; }
    }

    public class AxWebBrowser : Control, ISupportInitialize
    {
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

        public AxHost.State OcxState { get; set; }
        public object Document { get; private set; }
        public string LocationURL { get; private set; }

        /// <summary>Remembers the address and reports the load as complete; no page is loaded.</summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            LocationURL = URL;
            DocumentComplete?.Invoke(this, new DWebBrowserEvents2_DocumentCompleteEvent(null, URL));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
