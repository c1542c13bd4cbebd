using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinGrid;

// FEndIdenticalItems uses an older generation (its item model's names, Nethelp, LayoutUtil,
// AppearanceConstants, FEditStringValue). What it calls of them is defined here.

namespace ElviZa.Forms.NonMDI.Item
{
	public static class FEndIdenticalItemsExtensions
	{
		// The older item model's names of an item's fields; EbayUser and QuantitySold read the seller and the
		// selling state fetched with the item (DbUtilFb.GetItemsIdentical).
		extension(ItemsEntity x_Item)
		{
			public int Id => x_Item.ID;
			public int SiteId => x_Item.SiteID;
			public string EbayUser => x_Item.Dbuser != null ? x_Item.Dbuser.EBayUser : null;
			public string DbTitle => x_Item.Title;
			/// <summary>A fixed-price listing's price (its start price).</summary>
			public decimal OurBuyItNowPrice => x_Item.StartPrice;
			public int StockItemId => x_Item.StockItemDBID;
			public int QuantitySold => x_Item.Sellingstatus != null ? x_Item.Sellingstatus.QuantitySold : 0;
			public string ItemId => x_Item.ItemID;
			public int DbUserId => x_Item.DbUserID;
		}
	}
}

namespace ElviZa
{
	/// <summary>The older trace helper: a line to the trace listeners.</summary>
	public static class Nethelp
	{
		public static void TraceLine(string x_Text)
		{
			Trace.WriteLine(x_Text);
		}
	}

	public static class LayoutUtil
	{
		/// <summary>Reads the grid's rows again from its data source.</summary>
		public static void RefreshGridLayoutDataSource(UltraGrid x_Grid)
		{
			x_Grid.Rows.Refresh(RefreshRow.ReloadData);
		}
	}

	public static class AppearanceConstants
	{
		/// <summary>A checked criterion of the identical items (the green of FEndIdenticalItems' done state).</summary>
		public static readonly Color IdenticalItemsMatchColor = Color.FromArgb(0x65, 0xB4, 0x6C);
		public static readonly Color DefaultForeColor = SystemColors.ControlText;
	}
}

namespace ElviZa.Forms.NonMDI
{
	/// <summary>A dialog showing a text to read or edit (DialogText), on one line or several (MultiLine).</summary>
	public class FEditStringValue : FBaseDialog
	{
		private TextBox txtValue;

		public FEditStringValue()
		{
			InitializeComponent();
		}

		public bool MultiLine
		{
			get { return this.txtValue.Multiline; }
			set { this.txtValue.Multiline = value; }
		}

		public string DialogText
		{
			get { return this.txtValue.Text; }
			set { this.txtValue.Text = value; }
		}

		private void InitializeComponent()
		{
			this.txtValue = new TextBox();
			this.SuspendLayout();
			// 
			// txtValue
			// 
			this.txtValue.Dock = DockStyle.Fill;
			this.txtValue.Name = "txtValue";
			this.txtValue.ScrollBars = ScrollBars.Both;
			this.txtValue.TabIndex = 0;
			// 
			// FEditStringValue
			// 
			this.ClientSize = new Size(480, 320);
			this.Controls.Add(this.txtValue);
			this.Name = "FEditStringValue";
			this.Controls.SetChildIndex(this.txtValue, 0);
			this.ResumeLayout(false);
		}
	}
}
