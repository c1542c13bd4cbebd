using System.Windows.Forms;

namespace ElviZa
{
    public static class AppEngine
    {
        /// <summary>
        /// The form the application runs as its main window: the first form opened, or null while
        /// none is open.
        /// </summary>
        public static Form GetMainForm()
        {
            return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
        }
    }
}
