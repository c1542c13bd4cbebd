using Infragistics.Win;
using System.Windows.Forms;

namespace Utils.Ig
{
	//********************************** Tooltip ***************************
	/// <summary>
	/// Class to show a tooltip
	/// </summary>
	public class Tooltip
	{
		//------------- ShowTooltip --------------
		/// <summary>
		/// Shows a tooltip
		/// </summary>
		/// <param name="x_Ctrl">Parent control</param>
		public static void ShowTooltip(Control x_Ctrl, string x_Title, string x_Text, ToolTipImage x_Image)
		{
			// Uses a delay of 1000, which the overload below passes on.
			ShowTooltip(x_Ctrl, x_Title, x_Text, x_Image, 1000);
		}


		//------------- ShowTooltip --------------
		/// <summary>
		/// Shows a tooltip
		/// </summary>
		/// <param name="x_Ctrl">Parent control</param>
		public static void ShowTooltip(
			Control x_Ctrl,
			string x_Title,
			string x_Text,
			ToolTipImage x_Image,
			int x_Delay)
		{
			// The control is passed both as owner and as the child the tooltip is shown for.
			ShowTooltip(x_Ctrl, x_Ctrl, x_Title, x_Text, x_Image, x_Delay);
		}

		//------------- ShowTooltip --------------
		/// <summary>
		/// Shows a tooltip
		/// </summary>
		/// <param name="x_Owner">Parent control</param>
		/// <param name="x_Ctrl">Child control</param>
		public static void ShowTooltip(
				Control x_Owner,
				Control x_Ctrl,
				string x_Title,
				string x_Text,
				ToolTipImage x_Image,
				int x_Delay)
		{
		}

		/// <summary>
		/// C-tor
		/// </summary>
		public Tooltip()
		{
		}
	}
}
