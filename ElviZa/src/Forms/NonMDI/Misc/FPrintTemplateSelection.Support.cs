using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

// FPrintTemplateSelection uses an older generation (its Program, DAL.Global's channel ids,
// the print-field form of the List & Label layer). What it calls of them is defined here.

namespace ElviZa.Forms.NonMDI.Misc
{
	/// <summary>The texts of the template selection (the application's string resources).</summary>
	internal static class Program
	{
		internal static string GetText(string x_Key)
		{
			return ElviZa.Controls.Translator.GetText(x_Key);
		}
	}
}

namespace ElviZa.DAL
{
	/// <summary>The ids of the data channels (INVENTORY, EBAY, ...) the print engine's tables are kept under.</summary>
	public static class Global
	{
		public static AuctionSiteIdList AuctionSiteIDs { get; } = new AuctionSiteIdList();
	}

	/// <summary>Each channel name has one id, the same on every run (made from the name).</summary>
	public class AuctionSiteIdList
	{
		readonly Dictionary<string, Guid> _Ids = new Dictionary<string, Guid>(StringComparer.OrdinalIgnoreCase);

		public object Item(string x_Channel)
		{
			lock (_Ids)
			{
				Guid id;
				if (!_Ids.TryGetValue(x_Channel, out id))
					using (MD5 md5 = MD5.Create())
						_Ids[x_Channel] = id = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(x_Channel.ToUpperInvariant())));
				return id;
			}
		}
	}
}

namespace ElviZa.BL.Atomic.ListLabel
{
	public static class ListLabelStuffing
	{
		/// <summary>What the print-field form is opened with (no options are set by its caller).</summary>
		public class PrintFieldParameters
		{
		}
	}
}

namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>The print-field form the template designer opens beside its project (no fields are listed: the List &amp; Label stand-in has no designer).</summary>
	public class FPrintField : ElviZa.Forms.FBase
	{
		public static void ShowNonMDI(System.Windows.Forms.Form x_Owner, ElviZa.BL.Atomic.ListLabel.ListLabelStuffing.PrintFieldParameters x_Parameters, combit.Reporting.LlProject x_Project, Infragistics.Win.UltraWinTabbedMdi.SelectionMode x_SelectionMode)
		{
			FPrintField p_Form = new FPrintField();
			p_Form.Show(x_Owner);
		}
	}
}
