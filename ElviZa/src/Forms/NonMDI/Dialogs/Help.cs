using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Dialogs
{
	/// <summary>The dialogs' help link: opens the help for the owner form (HelpLauncher: local CHM, else the online page).</summary>
	internal static class Help
	{
		public static void ShowHelp(Control x_Owner)
		{
			ElviZa.Helpers.Misc.HelpLauncher.Instance.LaunchHelp(x_Owner);
		}
	}
}
