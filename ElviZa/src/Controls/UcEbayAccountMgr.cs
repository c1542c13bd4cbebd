using System;
using System.Windows.Forms;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls
{
	/// <summary>
	/// Pane of the startup wizard's eBay accounts page (FStartupWizzard.wpEbayAccounts): lists the eBay accounts of the
	/// session's environment (its DbUsers' eBay names) and adds one through eBay's sign-in (FAquireTokenOAuth, which
	/// stores the account with its token).
	/// </summary>
	public class UcEbayAccountMgr : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private ListBox lstAccounts;
		private FlowLayoutPanel pnlButtons;
		private Infragistics.Win.Misc.UltraButton btnAdd;

		private EbaySessionManager _EbaySessionMgr;

		public UcEbayAccountMgr()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists the accounts of the session.
		/// </summary>
		public void Init(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
			RefreshList();
		}

		/// <summary>
		/// Lists the accounts as they are stored now.
		/// </summary>
		public void RefreshList()
		{
			this.lstAccounts.Items.Clear();
			if (_EbaySessionMgr == null)
				return;
			foreach (object name in _EbaySessionMgr.DbUserMgr.GetUserList())
				this.lstAccounts.Items.Add(name);
		}

		/// <summary>
		/// The number of accounts listed.
		/// </summary>
		public int AccountCount
		{
			get { return this.lstAccounts.Items.Count; }
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			ElviZa.Forms.NonMDI.FAquireTokenOAuth.ShowDialog(this.FindForm(), _EbaySessionMgr, "");
			RefreshList();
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
			this.lstAccounts = new ListBox();
			this.pnlButtons = new FlowLayoutPanel();
			this.btnAdd = new Infragistics.Win.Misc.UltraButton();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstAccounts
			// 
			this.lstAccounts.Dock = DockStyle.Fill;
			this.lstAccounts.Name = "lstAccounts";
			this.lstAccounts.TabIndex = 0;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnAdd);
			this.pnlButtons.Dock = DockStyle.Right;
			this.pnlButtons.FlowDirection = FlowDirection.TopDown;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Width = 110;
			this.pnlButtons.TabIndex = 1;
			// 
			// btnAdd
			// 
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(100, 24);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// UcEbayAccountMgr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lstAccounts);
			this.Controls.Add(this.pnlButtons);
			this.Name = "UcEbayAccountMgr";
			this.Size = new System.Drawing.Size(500, 300);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
