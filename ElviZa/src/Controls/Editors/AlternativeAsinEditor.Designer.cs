using System.Windows.Forms;
using System.ComponentModel;

namespace ElviZa.Controls.Editors 
{
    partial class AlternativeAsinEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblHint = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHint
            // 
            this.lblHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHint.Location = new System.Drawing.Point(0, 0);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(400, 20);
            this.lblHint.TabIndex = 0;
            // 
            // ug
            // 
            this.ug.Location = new System.Drawing.Point(0, 20);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(390, 220);
            this.ug.TabIndex = 1;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ug_AfterRowInsert);
            this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
            this.ug.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ug_BeforeExitEditMode);
            // 
            // lnkCmd
            // 
            this.lnkCmd.Location = new System.Drawing.Point(0, 250);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(400, 20);
            this.lnkCmd.TabIndex = 2;
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // AlternativeAsinEditor
            // 
            this.Controls.Add(this.ug);
            this.Controls.Add(this.lnkCmd);
            this.Controls.Add(this.lblHint);
            this.Name = "AlternativeAsinEditor";
            this.Size = new System.Drawing.Size(400, 270);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private Infragistics.Win.Misc.UltraLabel lblHint;
    }
}
