/*
 * Loads one CategoryReplaceData into the dialog and writes the edited IDs back into that same
 * object when OK is pressed. ShowForm calls LoadData before the dialog opens, so _Data is set
 * before any button can be clicked. LoadData and EditCategory each look up a category's display
 * name with a one-row query on the configured primary site. SaveData runs only from the OK
 * handler; Cancel leaves the caller's object as it was loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuctionStudio.UI.Controls.Base;
using System.Data.SqlClient;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config.UI;
using ElviZa.Config.Data;
using Convert = System.Convert;

namespace ElviZa.Forms.NonMDI.Item
{
    /// <summary>
    /// Edits the old and new category IDs of a single CategoryReplaceData, showing each category's
    /// name from the local eBayCategories table.
    /// </summary>
    public class FCategoryReplaceDetails : FBaseDialog
    {
        #region Class Members

        /// <summary>
        /// The caller's object, stored by LoadData. SaveData writes into it directly, so the caller
        /// sees the edit without any return value.
        /// </summary>
        CategoryReplaceData _Data;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCatOld;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblCatNewName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCatNew;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblCatOldName;

        #endregion

        #region Constructor

        public FCategoryReplaceDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edits x_Data in place on OK. The return value only says whether it was changed.
        /// </summary>
        public static bool ShowForm(Form x_Owner, CategoryReplaceData x_Data)
        {
            using (FCategoryReplaceDetails dlg = new FCategoryReplaceDetails())
            {
                dlg.LoadData(x_Data);
                bool ch=false;
                // Only btnOK_Click sets OK, and it has already copied both text boxes into x_Data.
                // A true result therefore means x_Data now holds the typed IDs.
                ch=(dlg.ShowDialog(x_Owner)==DialogResult.OK);
                if (ch)
                    return true;
            }
            return false;
        }


        #endregion


        #region Events
        private void btnOK_Click(object sender, EventArgs e)
        {
                // Writes into the object stored by LoadData, so the edit lands on the caller's
                // instance and not on a copy.
                SaveData(this._Data);
                this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void LoadData(CategoryReplaceData x_Data)
        {
            this._Data = x_Data;

            txtCatOld.Text = x_Data.CatIdOld;
            txtCatNew.Text = x_Data.CatIdNew;

            // A null or empty old ID skips the lookup, and the name label keeps its designer
            // default, which is empty.
            if (false == string.IsNullOrEmpty(x_Data.CatIdOld))
            {
                // Names are looked up for the configured primary site. An unknown ID gives an
                // empty label, since Convert.ToString(null) returns an empty string.
                string sql = "SELECT TOP 1 [Name] FROM eBayCategories WHERE SiteID = @Site AND CategoryID = @CategoryID";
                using (SqlConnection sqlcon = new ASConnection().OpenDatabaseConnection())
                using (SqlCommand sqlcmd = new SqlCommand(sql, sqlcon))
                {
                    sqlcmd.CommandTimeout = ASCommon.CmdDatabaseTimeout;

                    // The primary site's code is converted to a SiteCodeType and passed as its
                    // integer value, to match the SiteID column.
                    sqlcmd.Parameters.Add("Site", System.Data.SqlDbType.Int).Value = (int)ElviZa.eBayProduct.GetSiteCodeTypes(BLL.Service.Global.BaseEbayGlobals.CfgPrimarySite.SiteCode);
                    sqlcmd.Parameters.Add("CategoryID", System.Data.SqlDbType.NVarChar).Value = x_Data.CatIdOld;

                    // TOP 1 keeps the result to one name even if several rows share this ID on the
                    // site.
                    lblCatOldName.Text = Convert.ToString(sqlcmd.ExecuteScalar());
                }
            }

            if (false == string.IsNullOrEmpty(x_Data.CatIdNew))
            {
                // The same query appears three times: here, for the old ID above, and in
                // EditCategory. Change all three together, or the labels will show names from
                // different rows.
                string sql = "SELECT TOP 1 [Name] FROM eBayCategories WHERE SiteID = @Site AND CategoryID = @CategoryID";
                using (SqlConnection sqlcon = new ASConnection().OpenDatabaseConnection())
                using (SqlCommand sqlcmd = new SqlCommand(sql, sqlcon))
                {
                    sqlcmd.CommandTimeout = ASCommon.CmdDatabaseTimeout;

                    sqlcmd.Parameters.Add("Site", System.Data.SqlDbType.Int).Value = (int)ElviZa.eBayProduct.GetSiteCodeTypes(BLL.Service.Global.BaseEbayGlobals.CfgPrimarySite.SiteCode);
                    sqlcmd.Parameters.Add("CategoryID", System.Data.SqlDbType.NVarChar).Value = x_Data.CatIdNew;

                    lblCatNewName.Text = Convert.ToString(sqlcmd.ExecuteScalar());
                }
            }
        }

        private void SaveData(CategoryReplaceData x_Data)
        {
            // Raw text is stored without checking, so hand-typed IDs that are not in
            // eBayCategories are accepted.
            x_Data.CatIdOld = txtCatOld.Text;
            // No trimming is done, so leading or trailing spaces typed by the user are stored in
            // the ID as well.
            x_Data.CatIdNew = txtCatNew.Text;
        }
        private void txtCatOld_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            EditCategory(txtCatOld, lblCatOldName);
        }


        private void txtCatNew_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            EditCategory(txtCatNew, lblCatNewName);
        }

        /// <summary>
        /// Shared by both editor buttons. The text box and label passed in decide whether the old
        /// side or the new side is updated. The browser opens with the box's current text as its
        /// starting point.
        /// </summary>
        private void EditCategory(Infragistics.Win.UltraWinEditors.UltraTextEditor x_txtCatId, Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel x_lblCaption)
        {
            // A null result means the browser was cancelled, and the text box and label stay as
            // they were.
            eBayCategoriesEntity category = ApplicationLogic.ShowExtendedCategoryTreeBrowser(
                this,
                BLL.Service.Global.BaseEbayGlobals.CfgPrimarySite.SiteCode,
                x_txtCatId.Text, null);
            if (category != null)
            {
                // Only the text box changes here. _Data is updated later by SaveData on OK, so a
                // category picked in the browser is dropped on Cancel.
                x_txtCatId.Text = category.CategoryId;

                // The name is read again from the database instead of taken from the entity, so it
                // always uses the primary-site row that LoadData shows.
                string sql = "SELECT TOP 1 [Name] FROM eBayCategories WHERE SiteID = @Site AND CategoryID = @CategoryID";
                using (SqlConnection sqlcon = new ASConnection().OpenDatabaseConnection())
                using (SqlCommand sqlcmd = new SqlCommand(sql, sqlcon))
                {
                    sqlcmd.CommandTimeout = ASCommon.CmdDatabaseTimeout;

                    sqlcmd.Parameters.Add("Site", System.Data.SqlDbType.Int).Value = (int)ElviZa.eBayProduct.GetSiteCodeTypes(BLL.Service.Global.BaseEbayGlobals.CfgPrimarySite.SiteCode);
                    sqlcmd.Parameters.Add("CategoryID", System.Data.SqlDbType.NVarChar).Value = category.CategoryId;

                    x_lblCaption.Text = Convert.ToString(sqlcmd.ExecuteScalar());
                }
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each ID editor gets one right-hand EditorButton, and its click opens the category
        /// browser through EditCategory. The name labels sit 26 pixels below their editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCatOld = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblCatOldName = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.txtCatNew = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblCatNewName = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(12, 15);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(100, 20);
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.Value = "Old Category:";
            // 
            // txtCatOld
            // 
            this.txtCatOld.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton());
            this.txtCatOld.Location = new System.Drawing.Point(118, 12);
            this.txtCatOld.Name = "txtCatOld";
            this.txtCatOld.Size = new System.Drawing.Size(150, 21);
            this.txtCatOld.TabIndex = 1;
            this.txtCatOld.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCatOld_EditorButtonClick);
            // 
            // lblCatOldName
            // 
            this.lblCatOldName.Location = new System.Drawing.Point(118, 38);
            this.lblCatOldName.Name = "lblCatOldName";
            this.lblCatOldName.Size = new System.Drawing.Size(300, 20);
            this.lblCatOldName.TabIndex = 2;
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(12, 68);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(100, 20);
            this.ultraFormattedLinkLabel3.TabIndex = 3;
            this.ultraFormattedLinkLabel3.Value = "New Category:";
            // 
            // txtCatNew
            // 
            this.txtCatNew.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton());
            this.txtCatNew.Location = new System.Drawing.Point(118, 65);
            this.txtCatNew.Name = "txtCatNew";
            this.txtCatNew.Size = new System.Drawing.Size(150, 21);
            this.txtCatNew.TabIndex = 4;
            this.txtCatNew.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCatNew_EditorButtonClick);
            // 
            // lblCatNewName
            // 
            this.lblCatNewName.Location = new System.Drawing.Point(118, 91);
            this.lblCatNewName.Name = "lblCatNewName";
            this.lblCatNewName.Size = new System.Drawing.Size(300, 20);
            this.lblCatNewName.TabIndex = 5;
            // 
            // FCategoryReplaceDetails
            // 
            this.ClientSize = new System.Drawing.Size(440, 170);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Controls.Add(this.txtCatOld);
            this.Controls.Add(this.lblCatOldName);
            this.Controls.Add(this.ultraFormattedLinkLabel3);
            this.Controls.Add(this.txtCatNew);
            this.Controls.Add(this.lblCatNewName);
            this.Name = "FCategoryReplaceDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Category Replacement";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
