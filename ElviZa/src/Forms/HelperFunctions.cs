using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Small helpers of the forms (FStockItemDetails reuses an open details window).
    /// </summary>
    public static class HelperFunctions
    {
        /// <summary>The first open form of type T, or null when none is open.</summary>
        public static T FindFormOfType<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }
    }
}
