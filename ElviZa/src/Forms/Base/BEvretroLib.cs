/*
 * Opens a help page in a new window that holds a web browser filling the window. A null or empty
 * url throws before any window is made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eBay.Service.Help
{
  /// <summary>
  /// Opens help topics (given by their url) in a help viewer window.
  /// </summary>
  public static class BEvretroLib
  {
    public static void ShowHelpTopic(IWin32Window x_Owner, string x_TopicUrl, Size x_ViewerSize)
    {
      if (string.IsNullOrEmpty(x_TopicUrl))
        throw new ArgumentException("No help topic is set.");

      Form x_Viewer = new Form();
      x_Viewer.StartPosition = FormStartPosition.CenterParent;
      // An empty size keeps the form's default size.
      if (!x_ViewerSize.IsEmpty)
        x_Viewer.Size = x_ViewerSize;
      WebBrowser x_Browser = new WebBrowser();
      x_Browser.Dock = DockStyle.Fill;
      x_Viewer.Controls.Add(x_Browser);
      x_Browser.Navigate(x_TopicUrl);
      // Show returns at once, so the viewer stays open without blocking its owner.
      x_Viewer.Show(x_Owner);
    }
  }
}
