/*
 * Implements the MSHTML change-sink callback so that each change notification writes the editor's
 * whole current document text to the trace output.
 */
using mshtml;
using System.Runtime.InteropServices;


namespace Utils.Controls.HtmlEditor
{
    [ComVisible(true)]
    public class ChangeMonitor : IHTMLChangeSink
    {
        private HtmlEditor mHtmlEditor;
        public ChangeMonitor(HtmlEditor he)
        {
            mHtmlEditor = he;
        }
        public void Notify()
        {
            System.Diagnostics.Trace.WriteLine(mHtmlEditor.DocumentText);
        }
    }
}
