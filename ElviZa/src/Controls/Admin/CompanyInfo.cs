using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Pane of the startup wizard's company data page (FStartupWizzard.wpCompanyInfo): the company data (CompanyInfo) of
	/// the session's DbUser, the row with UseDefault first, as the documents and shipping connectors read it; one editor
	/// per field (captions blank as the program's texts are). Save stores it (a new row for the environment and DbUser
	/// when it has none).
	/// </summary>
	public class CompanyInfo : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tblFields;

		/// <summary>The fields shown, in their order (CompanyInfoEntity's names).</summary>
		private static readonly string[] FieldNames = {
			"Company", "Name", "Street1", "Street2", "PostalCode", "CityName", "CountryBaseValue", "StateOrProvince",
			"Phone", "Fax", "Email", "Homepage", "BankAccountOwner", "BankName", "IBAN", "BIC", "TaxAccountNr",
			"SalesTaxAccountNr", "CommercialRegisterNr" };

		private CompanyInfoEntity _CompanyInfo;

		public CompanyInfo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the company data of the session's environment and DbUser (none stored: a new row).
		/// </summary>
		public void Init(EbaySessionManager x_EbaySessionMgr)
		{
			EntityCollection<CompanyInfoEntity> infos = new EntityCollection<CompanyInfoEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(infos, new RelationPredicateBucket(CompanyInfoFields.DbUserDBID == x_EbaySessionMgr.ActiveDBUserID));
			_CompanyInfo = infos.OrderByDescending(l_Info => l_Info.UseDefault).ThenBy(l_Info => l_Info.ID).FirstOrDefault()
				?? new CompanyInfoEntity { EnvironmentID = x_EbaySessionMgr.EnvId, DbUserDBID = x_EbaySessionMgr.ActiveDBUserID, UseDefault = true };
			foreach (string name in FieldNames)
				this.tblFields.Controls[name].Text = (string)_CompanyInfo.Fields[name].CurrentValue ?? "";
		}

		/// <summary>
		/// Stores the edited company data.
		/// </summary>
		public void Save()
		{
			if (_CompanyInfo == null)
				return;
			foreach (string name in FieldNames)
				_CompanyInfo.SetNewFieldValue(name, this.tblFields.Controls[name].Text.Trim());
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.SaveEntity(_CompanyInfo, true);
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
			this.tblFields = new TableLayoutPanel();
			this.SuspendLayout();
			// 
			// tblFields: a label and an editor per field
			// 
			this.tblFields.ColumnCount = 2;
			this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
			this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tblFields.Dock = DockStyle.Fill;
			this.tblFields.AutoScroll = true;
			this.tblFields.Name = "tblFields";
			foreach (string name in FieldNames)
			{
				this.tblFields.Controls.Add(new Infragistics.Win.Misc.UltraLabel { Name = "lbl" + name, Dock = DockStyle.Fill });
				this.tblFields.Controls.Add(new CommonControls.UltraTextEditorEx { Name = name, Dock = DockStyle.Fill });
			}
			// 
			// CompanyInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblFields);
			this.Name = "CompanyInfo";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
