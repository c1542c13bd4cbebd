using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ElviZa.Config;
using ElviZa.Forms.NonMDI;

namespace ElviZa.Controls
{
	/// <summary>
	/// Pane of the startup wizard's e-mail accounts page (FStartupWizzard.wpEmailAccounts): lists the e-mail accounts
	/// kept in the settings (MailEngine.AccountsSettingKey, the accounts as XML), adds and edits one in the account form
	/// FEmailAccount and removes one; each change is stored at once.
	/// </summary>
	public class EmailAccountsEditor : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private ListBox lstAccounts;
		private FlowLayoutPanel pnlButtons;
		private Infragistics.Win.Misc.UltraButton btnAdd;
		private Infragistics.Win.Misc.UltraButton btnEdit;
		private Infragistics.Win.Misc.UltraButton btnRemove;

		private List<EmailAccount> _Accounts = new List<EmailAccount>();

		public EmailAccountsEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists the stored accounts.
		/// </summary>
		public void Init()
		{
			_Accounts = BLL.MailEngine.LoadAccounts();
			FillList();
		}

		/// <summary>
		/// Stores the accounts listed: an "EmailAccounts" element with one EmailAccount element each (as MailEngine.LoadAccounts
		/// reads them); none removes the setting.
		/// </summary>
		private void Save()
		{
			string xml = null;
			if (_Accounts.Count > 0)
			{
				XmlDocument doc = new XmlDocument();
				XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement("EmailAccounts"));
				foreach (EmailAccount account in _Accounts)
					account.SerializeXml(root, true);
				xml = doc.OuterXml;
			}
			Settings.Default.SetValue(BLL.MailEngine.AccountsSettingKey, xml);
		}

		private void FillList()
		{
			this.lstAccounts.Items.Clear();
			foreach (EmailAccount account in _Accounts)
				this.lstAccounts.Items.Add(account);
		}

		/// <summary>
		/// The account form on the account (null: a new one); true when it was closed with OK.
		/// </summary>
		private bool EditAccount(ref EmailAccount x_Account)
		{
			using (FEmailAccount form = new FEmailAccount())
			{
				form.Init(ref x_Account);
				return form.ShowDialog(this.FindForm()) == DialogResult.OK;
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			EmailAccount account = null;
			if (!EditAccount(ref account))
				return;
			_Accounts.Add(account);
			Save();
			FillList();
			this.lstAccounts.SelectedItem = account;
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			EmailAccount account = this.lstAccounts.SelectedItem as EmailAccount;
			if (account == null || !EditAccount(ref account))
				return;
			Save();
			FillList();
			this.lstAccounts.SelectedItem = account;
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			EmailAccount account = this.lstAccounts.SelectedItem as EmailAccount;
			if (account == null)
				return;
			_Accounts.Remove(account);
			Save();
			FillList();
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
			this.btnEdit = new Infragistics.Win.Misc.UltraButton();
			this.btnRemove = new Infragistics.Win.Misc.UltraButton();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstAccounts
			// 
			this.lstAccounts.Dock = DockStyle.Fill;
			this.lstAccounts.Name = "lstAccounts";
			this.lstAccounts.TabIndex = 0;
			this.lstAccounts.DoubleClick += new System.EventHandler(this.btnEdit_Click);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnAdd);
			this.pnlButtons.Controls.Add(this.btnEdit);
			this.pnlButtons.Controls.Add(this.btnRemove);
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
			// btnEdit
			// 
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(100, 24);
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(100, 24);
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// EmailAccountsEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lstAccounts);
			this.Controls.Add(this.pnlButtons);
			this.Name = "EmailAccountsEditor";
			this.Size = new System.Drawing.Size(500, 300);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
