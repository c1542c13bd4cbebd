using System.Reflection;
using System.Windows.Forms;

// FGenerateSupplierOrders uses names of an older generation (its texts, resource keys and message helpers). What it
// calls of them is defined here; the texts are blank.

namespace ElviZa.Forms.NonMDI.Dialogs
{
	public partial class FGenerateSupplierOrders
	{
		/// <summary>The dialog's caption for its messages: not given: blank.</summary>
		public static readonly string FormCaption = string.Empty;

		/// <summary>
		/// The suggestion is loaded (UpdateTransactionQuantities): the grid shows it, and the details tab again.
		/// </summary>
		private void DlgUpdateGUI()
		{
			ug.DataSource = _dtSupplierOrderSuggestion;
			tabFaderWithStatus1.SelectedTab = tabPageDetails.Tab;
		}

		/// <summary>The older texts: not given (blank), handed through as they are; a control's texts stay as they are.</summary>
		private static class Language
		{
			public static string Translate(string x_Text)
			{
				return x_Text;
			}

			public static void Translate(Control x_Control)
			{
			}
		}

		/// <summary>
		/// The older generation's resource keys: the text (blanked here) is set on the named property of the target, a dotted
		/// path such as "Header.Caption"; a property that does not stand on the target gets nothing.
		/// </summary>
		private static class ResourceKeys
		{
			public static void Add(Control x_Owner, object x_Target, string x_Property, string x_Text)
			{
				string[] path = x_Property.Split('.');
				for (int i = 0; i < path.Length - 1 && x_Target != null; i++)
				{
					PropertyInfo step = x_Target.GetType().GetProperty(path[i]);
					x_Target = step == null ? null : step.GetValue(x_Target, null);
				}
				PropertyInfo property = x_Target == null ? null : x_Target.GetType().GetProperty(path[path.Length - 1]);
				if (property != null)
					property.SetValue(x_Target, x_Text, null);
			}
		}

		private static class MsgBox
		{
			public static void Info(string x_Text)
			{
				MessageBox.Show(x_Text, FormCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}

	internal static partial class DalResources
	{
		/// <summary>The supplier-order dialog's texts: not given: blank.</summary>
		internal static class StockItem
		{
			public static readonly string FieldCostPransactionTotalCostPrice = string.Empty;
			public static readonly string FieldCostPriceTypeHintPriceIsGross = string.Empty;
			public static readonly string FieldCostPriceTypeHintPriceIsNet = string.Empty;
			public static readonly string FieldTitlePriceIsNetto = string.Empty;
			public static readonly string FieldTitlePriceIsGross = string.Empty;
		}

		internal static class PurchaseItem
		{
			public static readonly string LabelScheduleStatus = string.Empty;
		}

		internal static class General
		{
			public static readonly string MsgSupplierOrderGenerated = string.Empty;
			public static readonly string MsgSupplierOrdersGenerated = string.Empty;
			public static readonly string MsgErrorNoDataFoundForGeneratingSupplierOrders = string.Empty;
		}
	}
}

// Named by FGenerateSupplierOrders' usings; nothing of them is called.
namespace ElviZa.Controls.Common
{
}

namespace Infragistics.Documents.Excel
{
}
