/*
 * Defines a WinForms user control that shows one formatted link label filling the whole control,
 * for catalog options of an item, an item variation or a stock item. Three nested wrapper types
 * each keep the entity or entities passed to their constructor and expose them through one private
 * interface with a site code and four string properties. The control keeps one such wrapper in
 * _Item. The constructor runs the designer layout and then adjusts the label's font, click
 * behaviour and text. Link activations and plain clicks both end in the same click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win;

using Utils;

using ElviZa;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL.Engines;
using ElviZa.Data;
using eBay.Service.Core.Soap;


namespace ElviZa.Controls.Items
{
	public class ItemCatalogOptions : UserControl
	{
		/// <summary>
		/// Keeps the item entity passed to its constructor so the control can work with it through
		/// IItemWithCatalogData.
		/// </summary>
		public class ItemCatalogDataWrapper : IItemWithCatalogData
		{
			private ItemsEntity _Item;

			public ItemCatalogDataWrapper(ItemsEntity x_ItemEntity)
			{
				_Item = x_ItemEntity;
			}

			public SiteCodeType SiteCode
			{
				get
				{
					return default(SiteCodeType);
				}
			}

			public string PLD_DetailsURL
			{
				get
				{
					return null;
				}
				set
				{

				}
			}

			public string PLD_ProductID
			{
				get
				{
					return null;
				}
				set
				{

				}
			}

			public string PLD_Title
			{
				get
				{
					return null;
				}
				set
				{

				}
			}

			public string PLD_StockPhotoURL
			{
				get
				{
					return null;
				}
				set
				{

				}
			}
		}

		/// <summary>
		/// Keeps both an item and one of its variation instances, so catalog data can belong to a
		/// single variation rather than the whole item.
		/// </summary>
		public class ItemVariationCatalogDataWrapper : IItemWithCatalogData
		{
			private ItemsEntity _Item;
			private ItemVariationInstance _VariationInstance;

			public ItemVariationCatalogDataWrapper(ItemsEntity x_Item, ItemVariationInstance x_VariationInstance)
			{
				_Item = x_Item;
				_VariationInstance = x_VariationInstance;
			}

			public SiteCodeType SiteCode
			{
				get
				{
					return default(SiteCodeType);
				}
			}

			public string PLD_DetailsURL
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public string PLD_ProductID
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public string PLD_Title
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public string PLD_StockPhotoURL
			{
				get
				{
					return null;
				}
				set
				{
				}
			}
		}

		/// <summary>
		/// Wraps a stock item entity, and adds primary and secondary category properties beyond the
		/// interface members.
		/// </summary>
		public class StockItemCatalogDataWrapper : IItemWithCatalogData
		{
			private StockItemEntity _StockItem;

			public StockItemCatalogDataWrapper(StockItemEntity x_StockItem)
			{
				_StockItem = x_StockItem; 
			}

			public string PrimaryCategory
			{
				get 
				{
					return null;
				}
			}

			public string SecondaryCategory
			{
				get
				{
					return null;
				}
			}

			public SiteCodeType SiteCode
			{
				get
				{
					return default(SiteCodeType);
				}
			}

			public string PLD_ProductID 
			{ 
				get 
				{
					return null;
				} 
				set 
				{
				} 
			}

			public string PLD_DetailsURL
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public string PLD_Title
			{
				get
				{
					return null;
				}
				set
				{
				}
			}

			public string PLD_StockPhotoURL
			{
				get
				{
					return null;
				}
				set
				{
				}
			}
		}

		/// <summary>
		/// Common shape the control works through in _Item, whichever kind of entity is supplied.
		/// </summary>
		private interface IItemWithCatalogData
		{
			SiteCodeType SiteCode { get; }
			string PLD_DetailsURL { get; set; }
			string PLD_ProductID { get; set; }
			string PLD_Title { get; set; }
			string PLD_StockPhotoURL { get; set; }
		}

		/// <summary>
		/// Typed by the interface, so this one field can hold an item, variation or stock item
		/// wrapper.
		/// </summary>
		IItemWithCatalogData _Item;
		bool _InsertNewLineAfterCaption;
		/// <summary>
		/// Backing field for IsDirty, false until something assigns it.
		/// </summary>
		bool _IsDirty;

		#region Controls
		private IContainer components;
		private UltraFormattedLinkLabel lnkCatalog;
		private System.Windows.Forms.BindingSource bs;
		#endregion

		public ItemCatalogOptions()
		{
			InitializeComponent();

			// Builds a new Font from the designer font with FontStyle.Regular, which drops any
			// bold or italic style it carried.
			lnkCatalog.Font = new Font(lnkCatalog.Font, FontStyle.Regular);
			// Links activate only when Ctrl is held during the click, repeating the designer
			// setting.
			lnkCatalog.LinkClickAction = LinkClickActivation.RequiresCtrlKey;
			// The text stays empty until an Init call fills in the real text.
			lnkCatalog.Text = String.Empty;
		}

		#region Initialisation

		public void InitForStockItem(StockItemEntity x_StockItem)
		{

		}

		public void InitForVariation(ItemsEntity x_Item, ItemVariationInstance x_ItemVariation)
		{

		}

		public void Init(ItemsEntity x_Item)
		{

		}

		private void lnkCatalog_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
		}

		/// <summary>
		/// Passes null sender and arguments, so lnkCatalog_Click must not depend on its parameters
		/// when reached this way.
		/// </summary>
		private void lnkCatalog_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			lnkCatalog_Click(null, null);
		}

		private void lnkCatalog_Click(object sender, EventArgs e)
		{
		}

		private void UpdateText()
		{

		}

		#endregion

		#region General

		/// <summary>
		/// Keeps the current width and takes the height from PreferredSize, so the label fits its
		/// text. Call it after the text or the width changes.
		/// </summary>
		public void UpdateGui_ControlHeights()
		{
			lnkCatalog.Size = new Size(lnkCatalog.Width, lnkCatalog.PreferredSize.Height);
		}

		/// <summary>
		/// UpdateText runs only when the value actually changes, so assigning the same value again
		/// does nothing.
		/// </summary>
		public bool InsertNewLineAfterCaption
		{
			get
			{
				return _InsertNewLineAfterCaption;
			}
			set
			{
				if (_InsertNewLineAfterCaption != value)
				{
					_InsertNewLineAfterCaption = value;
					UpdateText();
				}
			}
		}

		/// <summary>
		/// Plain flag with no change notification: the getter returns whatever was last assigned.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return _IsDirty;
			}
			set
			{
				_IsDirty = value;
			}
		}

		#endregion

		/// <summary>
		/// Disposes the designer container, which owns bs, only on an explicit Dispose and not from
		/// a finalizer, then lets the base class release the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks one link label to fill a 150x120 control with no margin and wires up LinkClicked
		/// and Click. The constructor replaces the designer text right after this runs.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.lnkCatalog = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			this.SuspendLayout();

			this.lnkCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lnkCatalog.LinkClickAction = Infragistics.Win.FormattedLinkLabel.LinkClickActivation.RequiresCtrlKey;
			this.lnkCatalog.Location = new System.Drawing.Point(0, 0);
			this.lnkCatalog.Name = "lnkCatalog";
			this.lnkCatalog.Size = new System.Drawing.Size(150, 120);
			this.lnkCatalog.TabIndex = 0;
			this.lnkCatalog.Text = "Add to your Product Catalog this item will appear under with the product identifie" +
    "r above and the below link(s) will redirect to your website to purchase";
			this.lnkCatalog.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCatalog_LinkClicked);
			this.lnkCatalog.Click += new System.EventHandler(this.lnkCatalog_Click);
			// 
			// ItemCatalogOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lnkCatalog);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ItemCatalogOptions";
			this.Size = new System.Drawing.Size(150, 120);
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
