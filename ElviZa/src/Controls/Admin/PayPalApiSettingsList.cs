/*
 * Lists the PayPal API settings in one list editor and hands its edit, remove and add requests to
 * BL_Paypal. The layout and binding steps match the auto export settings list. The button tooltips
 * are fixed text set on Load. The editor's list is bound while the control's bindings are
 * suspended. The event handlers are attached in InitializeComponent during construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL;
using ElviZa.Config.Data;
using ElviZa.Connectors;

namespace ElviZa.Controls.Admin
{
	public partial class PayPalApiSettingsList : UserControl
	{
		private System.ComponentModel.IContainer components;

		public PayPalApiSettingsList()
		{
			InitializeComponent();
		}

		private void PayPalApiSettingsList_Load(object sender, EventArgs e)
		{
			// Fixed English text, unlike the localized tooltips on the auto export list.
			settingListEditor1.EditButtonToolTip = "Edit PayPal API setting";
			settingListEditor1.RemoveButtonToolTip = "Remove PayPal API setting";

			// Bindings are suspended so rebinding the editor does not push partial values, then
			// resumed.
			foreach (BindingManagerBase binding in this.BindingContext.GetAllBindings())
			{
				binding.Suspend();
			}
			settingListEditor1.DoDataBinding();
			foreach (BindingManagerBase binding in this.BindingContext.GetAllBindings())
			{
				binding.Resume();
			}
		}

		/// <summary>
		/// Opens the PayPal API settings editor on the setting taken from the event arguments.
		/// </summary>
		private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			BL_Paypal.OpenPayPalApiSettingsEditor(e.Setting, true);
		}

		/// <summary>
		/// The cast to PayPalApiSetting requires every item in the editor to be of that type.
		/// </summary>
		private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			// Deleted in the stored settings at once; there is no pending list or Save here.
			BL_Paypal.DeletePayPalApiSettings((PayPalApiSetting)e.Setting);
		}

		private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
		{
			// The editor takes the single new API setting as its new item.
			e.Item = BL_Paypal.NewPayPalApiSettings(false);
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
		/// Designer layout: the editor fills the control, and its edit, remove and add events are
		/// hooked here.
		/// </summary>
		private void InitializeComponent()
		{
			this.settingListEditor1 = new Utils.Controls.SettingListEditor();
			this.SuspendLayout();
			// 
			// settingListEditor1
			// 
			this.settingListEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.settingListEditor1.Location = new System.Drawing.Point(0, 0);
			this.settingListEditor1.Name = "settingListEditor1";
			this.settingListEditor1.Size = new System.Drawing.Size(500, 300);
			this.settingListEditor1.TabIndex = 0;
			this.settingListEditor1.EditSetting += this.settingListEditor1_EditSetting;
			this.settingListEditor1.RemoveSetting += this.settingListEditor1_RemoveSetting;
			this.settingListEditor1.AddSetting += this.settingListEditor1_AddSetting;
			// 
			// PayPalApiSettingsList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.settingListEditor1);
			this.Name = "PayPalApiSettingsList";
			this.Size = new System.Drawing.Size(500, 300);
			this.Load += new System.EventHandler(this.PayPalApiSettingsList_Load);
			this.ResumeLayout(false);
		}
	}
}
