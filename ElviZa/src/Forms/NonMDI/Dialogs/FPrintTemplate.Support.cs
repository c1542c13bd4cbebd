using System;
using System.IO;
using System.Windows.Forms;
using ElviZa.Helpers.ListLabelDataBindingWrapper;

// FPrintTemplate uses an older print generation (a wrapper per print source with its print object, the
// template selector of that generation, a message dialog). What it calls of them is defined here.

namespace ElviZa.Forms.NonMDI.Dialogs
{
	/// <summary>The older generation's message dialog: shown as a message box over the owner window.</summary>
	internal static class MessageDialog
	{
		/// <summary>
		/// Shows the text; the two last arguments of the older dialog (an empty string and 20 at its one call) have
		/// nothing to stand for in a message box.
		/// </summary>
		public static DialogResult ShowMessage(IntPtr x_Owner, string x_Text, string x_Caption, MessageDialogButtons x_Buttons, MessageDialogIcon x_Icon, MessageBoxDefaultButton x_DefaultButton, string x_Key, int x_Value)
		{
			return MessageBox.Show(Control.FromHandle(x_Owner), x_Text, x_Caption, (MessageBoxButtons)x_Buttons, (MessageBoxIcon)x_Icon, x_DefaultButton);
		}
	}

	internal enum MessageDialogButtons
	{
		OK = MessageBoxButtons.OK,
	}

	internal enum MessageDialogIcon
	{
		Exclamation = MessageBoxIcon.Exclamation,
	}

	internal static partial class DalResources
	{
		/// <summary>The print dialog's texts: not given: blank.</summary>
		internal static class PrintForm
		{
			public static readonly string MsgToManyEntries = string.Empty;
			public static readonly string MsgTemplateDoesNotContainNecessaryData = string.Empty;
		}
	}

	/// <summary>
	/// The older generation's per-template query and view settings of a print source. The program keeps none: a
	/// template's settings are its PrintTemplateInfo's, stored beside it, so there is nothing to load or clean up.
	/// </summary>
	internal static class ListLabelActions
	{
		public static void LoadQueryAndViewSettings(ListLabelPrint x_LlPrint, PrintSource x_PrintSource)
		{
		}

		public static void CleanupQueriesAndFormatSettings(ListLabelPrint x_LlPrint, int x_PrintSourceID)
		{
		}
	}
}

namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
	public abstract partial class ListLabelDataBindingWrapperBase
	{
		private ListLabelPrint _LlPrint;

		/// <summary>The older generation's print object of the wrapper: the template it prints.</summary>
		public ListLabelPrint LlPrint
		{
			get
			{
				if (this._LlPrint == null)
					this._LlPrint = new ListLabelPrint(this);
				return this._LlPrint;
			}
		}

		/// <summary>What the wrapper prints from (the older generation's print source); null for the factory's wrappers.</summary>
		public PrintSource PrintSource { get; protected set; }
	}

	/// <summary>The older generation's print object: the template file (project) a wrapper prints.</summary>
	public class ListLabelPrint
	{
		public ListLabelPrint(ListLabelDataBindingWrapperBase x_Wrapper)
		{
			this.Wrapper = x_Wrapper;
		}

		public ListLabelDataBindingWrapperBase Wrapper { get; }

		public string ProjectFile { get; set; }

		/// <summary>Reads the project anew: throws when its file is gone or the wrapper cannot print it.</summary>
		public void Refresh()
		{
			if (!File.Exists(this.ProjectFile))
				throw new FileNotFoundException(null, this.ProjectFile);
			if (!this.Wrapper.IsTemplateSupported(this.ProjectFile))
				throw new NotSupportedException();
		}
	}

	/// <summary>A print source of the older generation; its ID is the source type's number.</summary>
	public class PrintSource
	{
		public PrintSource(PrintSourceType x_Type)
		{
			this.Type = x_Type;
		}

		public PrintSourceType Type { get; }

		public int ID
		{
			get { return (int)this.Type; }
		}
	}

	// The older generation's wrappers per print source. The program's print data is the stock item wrapper's (the
	// stock items with their sales, orders and buyers; the factory makes no other), so each is that wrapper with
	// its own print source.

	public class ListLabelDataBindingSalesWrapper : StockItemListLabelDataBindingWrapper
	{
		public ListLabelDataBindingSalesWrapper()
		{
			this.PrintSource = new PrintSource(PrintSourceType.Sales);
		}
	}

	public class ListLabelDataBindingStockItemsWrapper : StockItemListLabelDataBindingWrapper
	{
		public ListLabelDataBindingStockItemsWrapper()
		{
			this.PrintSource = new PrintSource(PrintSourceType.StockItems);
		}
	}

	public class ListLabelDataBindingSalesAndLocationsWrapper : StockItemListLabelDataBindingWrapper
	{
		public ListLabelDataBindingSalesAndLocationsWrapper()
		{
			this.PrintSource = new PrintSource(PrintSourceType.SalesLocation);
		}
	}

	public class ListLabelDataBindingCollectionsWrapper : StockItemListLabelDataBindingWrapper
	{
		public ListLabelDataBindingCollectionsWrapper()
		{
			this.PrintSource = new PrintSource(PrintSourceType.Collection);
		}
	}

	public class ListLabelDataBindingStorageLocationsWrapper : StockItemListLabelDataBindingWrapper
	{
		public ListLabelDataBindingStorageLocationsWrapper()
		{
			this.PrintSource = new PrintSource(PrintSourceType.StorageLocations);
		}
	}
}

namespace ElviZa.Controls.Selectors
{
	/// <summary>The older generation's selector Init (an extension, so the selector's own Init stays its only one).</summary>
	public static class PrintTemplateSelectorExtensions
	{
		/// <summary>The print object's wrapper, printed here (not on the server).</summary>
		public static void Init(this PrintTemplateSelector x_Selector, ListLabelPrint x_LlPrint)
		{
			x_Selector.Init(x_LlPrint.Wrapper, false);
		}
	}

	public partial class PrintTemplateSelector
	{
		/// <summary>The chosen template's file; empty when none is chosen.</summary>
		public string SelectedFilename
		{
			get { return this.SelectedTemplateInfo == null ? string.Empty : this.SelectedTemplateInfo.Path; }
		}
	}
}
