// Names of the older list-form generation that FMdiStockItems and its main window share (the list
// kinds, the translation target kinds of OpenMdiFormOrShowIt), the dialogs' localization and its exception helper.
using System;
using System.Windows.Forms;

namespace ElviZa
{
	/// <summary>The kind of an MDI list form; AuctionFormClass is the list of listings made from it.</summary>
	public class FormClass
	{
		public static readonly FormClass Auctions = new FormClass("Auctions", null);
		public static readonly FormClass StockItems = new FormClass("StockItems", Auctions);

		private FormClass(string x_Name, FormClass x_AuctionFormClass)
		{
			this.Name = x_Name;
			this.AuctionFormClass = x_AuctionFormClass ?? this;
		}

		public string Name { get; private set; }
		public FormClass AuctionFormClass { get; private set; }

		public override string ToString()
		{
			return this.Name;
		}
	}

	/// <summary>What a form opened for a translation shows.</summary>
	public enum TranslateType
	{
		StockItems
	}

	/// <summary>How the navigation names a form opened from another one.</summary>
	public enum NavLinkAppearance
	{
		Default,
		TranslationsOf
	}
}

namespace ElviZa.Forms
{
	public static class FormLocalization
	{
		/// <summary>Puts the texts of the control and of its children into the user's language (FItemGenerator's constructor).</summary>
		public static void ApplyLocalization(this Control x_Control)
		{
			if (x_Control == null)
				return;
			if (!string.IsNullOrEmpty(x_Control.Text))
				x_Control.Text = ElviZa.Controls.Translator.GetText(x_Control.Text) ?? x_Control.Text;
			foreach (Control child in x_Control.Controls)
				ApplyLocalization(child);
		}
	}
}

namespace ElviZa.Helpers
{
	public static class ExceptionHelper
	{
		/// <summary>Logs the exception and shows it to the user of x_Owner.</summary>
		public static void HandleException(Exception x_Exception, Control x_Owner)
		{
			global::Utils.Error.LogError(x_Exception, "");
			MessageBox.Show(x_Owner, x_Exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
