/*
 * Shows one auto-import setting in a modal dialog built around an embedded
 * AutoImportSettingEditor. ShowForm hands the setting object to the editor before the dialog
 * opens. OK has the editor write its values back into that same object; Cancel closes without that
 * step, so the caller can look at the returned DialogResult and read the setting it passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;
using ElviZa.Config.Data;
using ElviZa.Controls.Editors;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Modules.AutoImport;

namespace ElviZa.Forms.NonMDI.Edit
{
    public class FAutoImportSettingEditor : ElviZa.Forms.Base.FBaseDialogWithTab
    {
        /// <summary>
        /// Hands the setting to the embedded editor and returns the dialog result. OK and Cancel
        /// only close the form; any saving happens in the caller.
        /// </summary>
        public static DialogResult ShowForm(IWin32Window x_Owner, AutoImportSetting x_Setting)
        {
            // The using block disposes the form as soon as ShowDialog returns. The caller
            // therefore gets only the DialogResult and its own setting object back, never the
            // form.
            using (FAutoImportSettingEditor frm = new FAutoImportSettingEditor())
            {
                // InitializeComponent runs in the constructor and sets this property to null. It
                // must therefore be assigned here, after construction and before ShowDialog, for
                // the editor to show the setting's values when the dialog first appears.
                frm.autoImportSettingEditor1.AutoImportSetting = x_Setting;
                return frm.ShowDialog(x_Owner);
            }
        }

        public FAutoImportSettingEditor()
        {
            InitializeComponent();
        }

        private void autoImportSettingEditor1_ImportTypeChanged(object sender, AutoImportSettingEditor.ImportTypeChangedEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Nothing is validated here; what the embedded editor holds at close is written into the
        /// setting, which the caller sees.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // SaveSettings has to run before Close, because the form is disposed right after
            // ShowDialog returns in ShowForm.
            this.autoImportSettingEditor1.SaveSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
            this.tabPageStockItemImport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.stockItemImportOptions = new ElviZa.Controls.Editors.StockItemImportDataEditor();
            this.importOptionsControl = new ElviZa.Controls.Editors.StockItemImportOptionsEditor();
            this.autoImportSettingEditor1 = new ElviZa.Modules.AutoImport.AutoImportSettingEditor();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).BeginInit();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetails)).BeginInit();
            this.tabPageStockItemImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSettings
            // 
            // 
            // pnlSettings.ClientArea
            // 
            this.pnlSettings.ClientArea.Controls.Add(this.autoImportSettingEditor1);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(454, 230);
            this.pnlSettings.TabIndex = 1;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.pnlDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(520, 261);
            // 
            // pnlDetails
            // 
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.BackColor = System.Drawing.Color.Transparent;
            // 
            // pnlDetails.ClientArea
            // 
            this.pnlDetails.ClientArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(520, 261);
            this.pnlDetails.TabIndex = 5;
            // 
            // tabPageStockItemImport
            // 
            this.tabPageStockItemImport.Controls.Add(this.stockItemImportOptions);
            this.tabPageStockItemImport.Location = new System.Drawing.Point(0, 0);
            this.tabPageStockItemImport.Name = "tabPageStockItemImport";
            this.tabPageStockItemImport.Size = new System.Drawing.Size(520, 261);
            // 
            // stockItemImportOptions
            // 
            this.stockItemImportOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockItemImportOptions.Location = new System.Drawing.Point(0, 0);
            this.stockItemImportOptions.Name = "stockItemImportOptions";
            this.stockItemImportOptions.Size = new System.Drawing.Size(520, 261);
            this.stockItemImportOptions.TabIndex = 0;
            // 
            // importOptionsControl
            // 
            this.importOptionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importOptionsControl.Location = new System.Drawing.Point(0, 0);
            this.importOptionsControl.Name = "importOptionsControl";
            this.importOptionsControl.Size = new System.Drawing.Size(520, 261);
            this.importOptionsControl.TabIndex = 2;
            // 
            // autoImportSettingEditor1
            // 
            this.autoImportSettingEditor1.AutoImportSetting = null;
            this.autoImportSettingEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoImportSettingEditor1.Location = new System.Drawing.Point(0, 0);
            this.autoImportSettingEditor1.MinimumSize = new System.Drawing.Size(427, 219);
            this.autoImportSettingEditor1.Name = "autoImportSettingEditor1";
            this.autoImportSettingEditor1.Size = new System.Drawing.Size(454, 230);
            this.autoImportSettingEditor1.TabIndex = 0;
            this.autoImportSettingEditor1.ImportTypeChanged += new System.EventHandler<ElviZa.Modules.AutoImport.AutoImportSettingEditor.ImportTypeChangedEventArgs>(this.autoImportSettingEditor1_ImportTypeChanged);
            // 
            // FAutoImportSettingEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 340);
            this.Controls.Add(this.pnlSettings);
            this.Text = "Import-Task";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).EndInit();
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetails)).EndInit();
            this.tabPageStockItemImport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private ElviZa.Modules.AutoImport.AutoImportSettingEditor autoImportSettingEditor1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageStockItemImport;
        private ElviZa.Controls.Editors.StockItemImportOptionsEditor importOptionsControl;
        private Infragistics.Win.Misc.UltraPanel pnlSettings;
        private ElviZa.Controls.Editors.StockItemImportDataEditor stockItemImportOptions;
        private Infragistics.Win.Misc.UltraPanel pnlDetails;
        #endregion

    }
}
