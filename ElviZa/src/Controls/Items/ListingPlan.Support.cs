using System.Windows.Forms;

namespace ElviZa.Controls.Items
{
	/// <summary>Texts in the user's language (ListingPlan's weekday names); the tree holds no translations: the key as written.</summary>
	public static class CultureManager
	{
		public static string Translate(string x_Key, string x_Section)
		{
			return x_Key;
		}
	}

	/// <summary>The log of the older screens: errors and debug lines to the application log (log4net).</summary>
	public static class L
	{
		private static readonly log4net.ILog _Log = log4net.LogManager.GetLogger(typeof(L));

		public static void E(string x_Text)
		{
			_Log.Error(x_Text);
		}

		public static void D(string x_Text)
		{
			_Log.Debug(x_Text);
		}
	}

	/// <summary>The listing-plan options ListingPlan's options link sends to the carrier-lists windows.</summary>
	public class EvpListingPlanOptions
	{
	}

	/// <summary>The carrier-lists window of the older lister that shows listing-plan options (message ShowListingPlanOptions); the program opens none.</summary>
	public class LoCarrierListsForm : Form
	{
	}
}

// Namespaces ListingPlan's using lines name (older listing-event, popup and settings libraries); they are empty.
namespace ElviZa.BLL.ScheduledListingEvents { }
namespace ElviZa.BLL.ExternalLinkPopups { }
namespace Utils.UI.Settings { }
