using System;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Pane of the startup wizard's category sync page (FStartupWizzard.wpSyncCategories): lists the eBay sites of the
	/// session's environment with the number of categories stored for each; its button fetches all of eBay's categories
	/// for the sites that hold none (EbayTasks.SyncFullCategories over the application's synchronizer) and stores them.
	/// </summary>
	public class CategoryCheck : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private ListView lstSites;
		private ColumnHeader colSite;
		private ColumnHeader colCategories;
		private Infragistics.Win.Misc.UltraButton btnSync;

		private EbaySessionManager _EbaySessionMgr;

		public CategoryCheck()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists the environment's sites with their category counts.
		/// </summary>
		public void Init(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
			this.lstSites.Items.Clear();
			EntityCollection<SiteEntity> sites = new EntityCollection<SiteEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(sites, new RelationPredicateBucket(SiteFields.EnvironmentID == x_EbaySessionMgr.EnvId));
				foreach (SiteEntity site in sites)
				{
					ListViewItem item = new ListViewItem(site.Name ?? site.SiteId.ToString()) { Tag = site.SiteId };
					item.SubItems.Add(x_EbaySessionMgr.SiteMgr.GetCategoriesCount(x_EbaySessionMgr.EnvId, site.SiteId, adapter).ToString());
					this.lstSites.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// Fetches and stores the categories of the listed sites that hold none; the counts are listed again.
		/// </summary>
		private void btnSync_Click(object sender, EventArgs e)
		{
			ElviZa.Common.EbaySynchronizer es = Global.EbayApp?.CreateSynchronizer();
			if (es == null || _EbaySessionMgr == null)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				foreach (ListViewItem item in this.lstSites.Items)
				{
					if (item.SubItems[1].Text == "0")
						EbayTasks.SyncFullCategories(es, (int)item.Tag);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
				Init(_EbaySessionMgr);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lstSites = new ListView();
			this.colSite = new ColumnHeader();
			this.colCategories = new ColumnHeader();
			this.btnSync = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// lstSites
			// 
			this.lstSites.Columns.AddRange(new ColumnHeader[] { this.colSite, this.colCategories });
			this.lstSites.Dock = DockStyle.Fill;
			this.lstSites.FullRowSelect = true;
			this.lstSites.Name = "lstSites";
			this.lstSites.TabIndex = 0;
			this.lstSites.View = View.Details;
			this.colSite.Width = 250;
			this.colCategories.Width = 120;
			// 
			// btnSync
			// 
			this.btnSync.Dock = DockStyle.Bottom;
			this.btnSync.Name = "btnSync";
			this.btnSync.Size = new System.Drawing.Size(500, 26);
			this.btnSync.TabIndex = 1;
			this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
			// 
			// CategoryCheck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lstSites);
			this.Controls.Add(this.btnSync);
			this.Name = "CategoryCheck";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
