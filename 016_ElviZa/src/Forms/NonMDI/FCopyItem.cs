using System;
using System.Windows.Forms;

using ElviZa.BLL.IntegrationLibrary;

using ElviZa.Config.Data;
using ElviZa.Controls.Lists;
using ElviZa.Controls;
using CommonControls;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FCopyItem.
	/// </summary>
	public class FCopyItem : FBaseDialog
	{
		private Infragistics.Win.Misc.UltraLabel lblHeading;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddTitlePrefix;
		private NumericUpDown spnQuantity;
		private Infragistics.Win.Misc.UltraLabel lblQuantity;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpenDestinationFolder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKeepScheduleTimePlan;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optDestination;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ElviZa.Controls.Lists.ItemCommodityGroupList itemCommodityGroupList1;

		private System.ComponentModel.Container components = null;
		
		public FCopyItem()
		{
			InitializeComponent();
		}

		#region Events

		private void optDestination_ValueChanged(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Public

		/// <summary>
		/// Shows the copy dialog modally and writes the user's choices back into x_Options only
		/// when the result is OK; on Cancel the options object is left untouched.
		/// </summary>
		public static DialogResult ShowForm(Form x_Owner, CopyItemOptions x_Options, bool x_ShowOptions)
		{
			DialogResult res = DialogResult.Cancel;
			// The using block disposes the form once it closes, so Save must run inside it while
			// the controls still exist.
			using(FCopyItem from = new FCopyItem())
			{
				// Init runs before ShowDialog so the commodity group list and destination option
				// reflect x_Options when the dialog appears.
				from.Init(x_Options);
				from.ShowOptions(x_ShowOptions);
				res = from.ShowDialog(x_Owner);
				if (res == DialogResult.OK)
				{
					from.Save(x_Options);
				}
			}
			return res;
		}

		/// <summary>
		/// Same flow as ShowForm, with the captions switched for creating items from stock items
		/// and the options always shown.
		/// </summary>
		public static DialogResult ShowFormForCreateItemsFromStockItems(Form x_Owner, CopyItemOptions x_Options)
		{
			DialogResult res = DialogResult.Cancel;
			using (FCopyItem dialog = new FCopyItem())
			{
				// Captions are set before Init so the loaded values are not overwritten by the
				// caption change.
				dialog.InitCaptionsForCreateItemsFromStockItems();
				dialog.Init(x_Options);
				dialog.ShowOptions(true);
				res = dialog.ShowDialog(x_Owner);
				if (res == DialogResult.OK)
				{
					dialog.Save(x_Options);
				}
			}
			return res;
		}
		#endregion

		#region Private

		private void InitCaptionsForCreateItemsFromStockItems()
		{
		}

		/// <summary>
		/// x_Options must not be null; DestinationFolder is used directly as the option set's
		/// checked index, so it has to match an existing option position.
		/// </summary>
		private void Init(CopyItemOptions x_Options)
		{
			itemCommodityGroupList1.FillLists(x_Options.ItemCommodityGroups);
			optDestination.CheckedIndex = x_Options.DestinationFolder;
		}

		private void ShowOptions(bool x_ShowOptions)
		{
		}

		/// <summary>
		/// The list's own Save runs first, so the selected groups and the UpdateDatabase flag are
		/// read after the list has stored its state.
		/// </summary>
		private void Save(CopyItemOptions x_Options)
		{
			itemCommodityGroupList1.Save();
			x_Options.ItemCommodityGroups = itemCommodityGroupList1.GetSelectedItemCommodityGroups();
			x_Options.UpdateDatabase = itemCommodityGroupList1.UpdateDatabase;
		}
		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		#region Public Properties

		/// <summary>
		/// As written this always returns true and ignores assignment.
		/// </summary>
		internal bool AppendTitlePrefix
		{
			get { return true; }
			set { }
		}

		/// <summary>
		/// As written this always returns 0 and ignores assignment.
		/// </summary>
		internal int Quantity
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		#endregion Public Properties
	}
}
