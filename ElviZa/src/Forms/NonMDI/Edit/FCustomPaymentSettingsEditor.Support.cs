using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
	public partial class FCustomPaymentSettingsEditor
	{
		/// <summary>
		/// The older dialog base's second panel, which the designer code shows; FBaseDialog has none.
		/// </summary>
		private Panel panel2 = new Panel();
	}
}

namespace ElviZa.Forms
{
	public partial class FBase
	{
		/// <summary>
		/// The program's form style for x_Form. The program's FBase already styles its forms in its own designer
		/// code (UltraFormManager, AppStyleManager), so there is nothing more to set.
		/// </summary>
		public static void SetFormStyle(Form x_Form)
		{
		}
	}

	/// <summary>
	/// The program's stored images (assets).
	/// </summary>
	public static class FAssetBase
	{
		/// <summary>
		/// The icon shown for a payment type that names no icon of its own: the store's "DefaultPaymentIcon"
		/// (TypeUtils.GetItemFromStore; null while the resources hold none).
		/// </summary>
		public static PictureBox GetDefaultPaymentIconFromStore()
		{
			return new PictureBox { Image = ElviZa.Base.TypeUtils.GetItemFromStore<Image>("DefaultPaymentIcon") };
		}
	}
}

namespace ElviZa
{
	/// <summary>
	/// A window showing the wait text while the work it stands for runs; it stays until it is closed.
	/// </summary>
	public class FWaitScreen : Form
	{
		private Label lblWaitText;

		/// <summary>
		/// x_AllowCancel: whether the work may be cancelled; this screen offers no cancel of its own.
		/// </summary>
		public FWaitScreen(string x_WaitText, bool x_AllowCancel)
		{
			this.lblWaitText = new Label();
			this.lblWaitText.Dock = DockStyle.Fill;
			this.lblWaitText.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWaitText.Text = x_WaitText;
			this.ClientSize = new Size(300, 80);
			this.Controls.Add(this.lblWaitText);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
		}
	}
}

namespace ElviZa.Base
{
	/// <summary>
	/// Items of the program's resource store by name.
	/// </summary>
	public static class TypeUtils
	{
		/// <summary>
		/// The resource named x_Name as T (Properties.Resources); null when the store holds no such item.
		/// </summary>
		public static T GetItemFromStore<T>(string x_Name) where T : class
		{
			return ElviZa.Properties.Resources.ResourceManager?.GetObject(x_Name) as T;
		}
	}

	/// <summary>
	/// Addresses of help pages; blanked in this code (null), as the program's other URLs are.
	/// </summary>
	public static class UrlUtils
	{
		public static string eBayWorldwideShippingMappingUrl => null;
	}
}

namespace System
{
	public static class SystemCollectionExtensions
	{
		/// <summary>
		/// True when the collection is null or holds no item.
		/// </summary>
		public static bool IsNullOrEmptyCollection<T>(this ICollection<T> x_Collection)
		{
			return x_Collection == null || x_Collection.Count == 0;
		}
	}

	public static class SystemStringFormatExtensions
	{
		/// <summary>
		/// The format text with its placeholders filled (string.Format).
		/// </summary>
		public static string FormatString(this string x_Format, params object[] x_Args)
		{
			return string.Format(x_Format, x_Args);
		}
	}
}
