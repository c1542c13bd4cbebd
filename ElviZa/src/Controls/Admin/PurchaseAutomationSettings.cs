/*
 * Collects the purchase automation options inside one group box and writes them to the application
 * settings. There are two options: a check box for automatic supplier order generation and a
 * quantity options editor. The constructor builds the layout and puts the group box under the
 * auto-size manager. Nothing is stored until the owner calls Save.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.Controls;
using ElviZa.Config.Data;
using ElviZa.Controls.Misc;

namespace ElviZa.Controls.Admin
{
	public class PurchaseAutomationSettings : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox grpGenerateSupplierOrders;
		private ElviZa.Controls.Editors.GenerateSupplierOrderQuantityOptionsEditor generateSupplierOrderQuantityOptionsEditor1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGenerateSupplierOrders;
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;

        public PurchaseAutomationSettings()
		{
			InitializeComponent();
            // Sizes the group box for the screen layout named by this preset.
            autoSizeManager1.SetAutoSizeGroupForScreenSize(grpGenerateSupplierOrders, AutoSizeControlGroupLayouts.Size1680x1050);
		}

        public void Save()
        {
            // A new setting object is built from the controls on each save instead of changing a
            // loaded one.
            PurchaseAutomationSetting setting = new PurchaseAutomationSetting();

            setting.AutoGenerateSupplierOrders = chkAutoGenerateSupplierOrders.Checked;
            // The editor's current Value is stored as it is, with no check made here.
            setting.GenerateSupplierOrderQuantityOptions = generateSupplierOrderQuantityOptionsEditor1.Value;

            // Only these two values are saved; nothing in this control loads them back into the
            // controls.
            ThisApplication.Settings.SaveSetting(setting);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The check box sits at the top of the group box, and the quantity editor sits below it at
		/// 50 pixels.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpGenerateSupplierOrders = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAutoGenerateSupplierOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.generateSupplierOrderQuantityOptionsEditor1 = new ElviZa.Controls.Editors.GenerateSupplierOrderQuantityOptionsEditor();
			this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
			((System.ComponentModel.ISupportInitialize)(this.grpGenerateSupplierOrders)).BeginInit();
			this.grpGenerateSupplierOrders.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGenerateSupplierOrders
			// 
			this.grpGenerateSupplierOrders.Controls.Add(this.chkAutoGenerateSupplierOrders);
			this.grpGenerateSupplierOrders.Controls.Add(this.generateSupplierOrderQuantityOptionsEditor1);
			this.grpGenerateSupplierOrders.Location = new System.Drawing.Point(3, 3);
			this.grpGenerateSupplierOrders.Name = "grpGenerateSupplierOrders";
			this.grpGenerateSupplierOrders.Size = new System.Drawing.Size(480, 200);
			this.grpGenerateSupplierOrders.TabIndex = 0;
			this.grpGenerateSupplierOrders.Text = "Supplier orders";
			// 
			// chkAutoGenerateSupplierOrders
			// 
			this.chkAutoGenerateSupplierOrders.Location = new System.Drawing.Point(10, 22);
			this.chkAutoGenerateSupplierOrders.Name = "chkAutoGenerateSupplierOrders";
			this.chkAutoGenerateSupplierOrders.Size = new System.Drawing.Size(460, 20);
			this.chkAutoGenerateSupplierOrders.TabIndex = 0;
			this.chkAutoGenerateSupplierOrders.Text = "Generate supplier orders automatically";
			// 
			// generateSupplierOrderQuantityOptionsEditor1
			// 
			this.generateSupplierOrderQuantityOptionsEditor1.Location = new System.Drawing.Point(10, 50);
			this.generateSupplierOrderQuantityOptionsEditor1.Name = "generateSupplierOrderQuantityOptionsEditor1";
			this.generateSupplierOrderQuantityOptionsEditor1.Size = new System.Drawing.Size(460, 140);
			this.generateSupplierOrderQuantityOptionsEditor1.TabIndex = 1;
			// 
			// PurchaseAutomationSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpGenerateSupplierOrders);
			this.Name = "PurchaseAutomationSettings";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.grpGenerateSupplierOrders)).EndInit();
			this.grpGenerateSupplierOrders.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
