/*
 * Shows the automatic sales export settings in one list editor and sends its edit, remove and add
 * requests to BL_AutoSalesExport. On Load it sets localized tooltips for the edit and remove
 * buttons. It then binds the editor's list while every binding in the control's binding context is
 * suspended. The three editor events are hooked in InitializeComponent, which the constructor
 * calls, so they are attached before Load can run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL;
using ElviZa.Config.Data;
using ElviZa.Config.Data.AutoExport;

namespace ElviZa.Controls.Admin
{
	public partial class AutoExportSettingsList : UserControl
	{
		private System.ComponentModel.IContainer components;

		public AutoExportSettingsList()
		{
			InitializeComponent();
		}

		private void AutoExportSettingsList_Load(object sender, EventArgs e)
		{
			settingListEditor1.EditButtonToolTip = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_GoogleShoppingExportSettings_AddCountryLanguageWindow_EditButtonToolTipText);
			settingListEditor1.RemoveButtonToolTip = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_GoogleShoppingExportSettings_AddCountryLanguageWindow_RemoveButtonToolTipText);

			// Bindings are suspended while the editor rebinds, so no half-bound state is pushed
			// back to the settings, then resumed.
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
		/// Each edit request opens the export editor on the setting the list editor passes in its
		/// event arguments.
		/// </summary>
		private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			BL_AutoSalesExport.OpenAutoSalesExportEditor(e.Setting, true);
		}

		/// <summary>
		/// The setting is cast to AutoExportSetting, so the editor must only hold items of that
		/// type.
		/// </summary>
		private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
		{
			// Removal is made in the application settings at once; this list has no separate Save step.
			BL_AutoSalesExport.DeleteAutoSalesExport((AutoExportSetting)e.Setting);
		}

		private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
		{
			// The editor takes the single new export as its new item.
			e.Item = BL_AutoSalesExport.NewAutoSalesExport(false);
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
		/// Designer layout: the editor is docked to fill the 500 by 300 control.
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
			// AutoExportSettingsList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.settingListEditor1);
			this.Name = "AutoExportSettingsList";
			this.Size = new System.Drawing.Size(500, 300);
			this.Load += new System.EventHandler(this.AutoExportSettingsList_Load);
			this.ResumeLayout(false);
		}
	}
}
