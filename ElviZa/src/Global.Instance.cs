using System.Drawing;
using Infragistics.Win.UltraWinToolbars;

namespace ElviZa
{
	/// <summary>
	/// The instance of Global the list forms reach the shared eBay colors through (FBaseMdiList2 sets its toolbar's
	/// colors when the system colors change). Global has only static state, so one instance serves all.
	/// </summary>
	public sealed partial class Global
	{
		private static readonly Global _Instance = new Global();
		private readonly EbayColors _Ebay = new EbayColors();

		public static Global Instance
		{
			get { return _Instance; }
		}

		public EbayColors Ebay
		{
			get { return _Ebay; }
		}

		/// <summary>The colors the application's toolbars take (the system colors of the theme).</summary>
		public class EbayColors
		{
			public void SetGlobalEbayColors(UltraToolbarsManager x_Toolbars)
			{
				x_Toolbars.Appearance.BackColor = SystemColors.Control;
				x_Toolbars.Appearance.ForeColor = SystemColors.ControlText;
			}
		}
	}
}
