/*
 * A WinForms panel edits one CopyFieldSetting through two combo editors (cboFrom, cboTo), a check
 * box and an Options link. The To label, cboTo and the link sit in row 1 of a three-column table.
 * The constructor creates the setting, and callers reach that same instance through Setting. The
 * setting must be initialised before Init(Mode) is called, because Init checks IsInitialized
 * first. The type lists and the display-text dictionary are static, so every instance sees the
 * same collections.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

using Infragistics.Win;

using Utils;

using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.Data;
using ElviZa.BLL.Engines;

using System.Runtime.CompilerServices;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.Controls.Items
{
	/// <summary>
	/// Panel that sets up one copy-field rule: the source field (cboFrom), the target field (cboTo)
	/// and whether to copy at all (chkDoCopy).
	/// </summary>
	public class ItemFieldCopyEditor : UserControl
	{
		/// <summary>
		/// Chooses which allowed-field collection fills the combo boxes.
		/// </summary>
		public enum Mode
		{
			StockItem,
			StockItemDetails,
			Item
		}

		/// <summary>
		/// Shared by every instance; the public getters below return the live collections, so
		/// callers must not change them.
		/// </summary>
		static private Dictionary<CopyFieldOperation, string> _CopyFieldOperationDisplayText;
		static private List<Type> _DecimalTypes;
		static private List<Type> _IntegerTypes;

		private CopyFieldAllowedFieldCollection _AllowedStockItemFields;
		private CopyFieldAllowedFieldCollection _AllowedStockItemDetailFields;
		private CopyFieldAllowedFieldCollection _AllowedItemFields;

		Mode _Mode;
		/// <summary>
		/// Only the constructor assigns this field, so Setting returns one object for the panel's
		/// whole lifetime.
		/// </summary>
		CopyFieldSetting _Setting;

		/// <summary>
		/// Guard flag against re-entry while the combo boxes are being refilled from code.
		/// </summary>
		bool _UpdateComboboxes = false;

		#region Controls

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoCopy;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkOptions;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemFieldCopyEditor_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemFieldCopyEditor_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemFieldCopyEditor_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFrom;

		#endregion

		public static Dictionary<CopyFieldOperation, string> CopyFieldOperationDisplayText
		{
			get
			{
				return _CopyFieldOperationDisplayText;
			}
		}
		public static List<Type> DecimalTypes
		{
			get
			{
				return _DecimalTypes;
			}
		}
		public static List<Type> IntegerTypes
		{
			get
			{
				return _IntegerTypes;
			}
		}

		public ItemFieldCopyEditor()
		{
			InitializeComponent();

			// A fresh setting is created here, so Setting is never null, but Init still requires
			// that it has been initialised.
			_Setting = new CopyFieldSetting();
		}

		private void chkDoCopy_CheckedChanged(object sender, EventArgs e)
		{
		}

		private CopyFieldAllowedFieldCollection AllowedStockItemFields
		{
			get
			{
				return _AllowedStockItemFields;
			}
		}
		private CopyFieldAllowedFieldCollection AllowedStockItemDetailFields
		{
			get
			{
				return _AllowedStockItemDetailFields;
			}
		}

		/// <summary>
		/// The designer sets LinkClickAction to RequiresCtrlKey, so this handler runs only for a
		/// Ctrl-click on the link; a plain click does not reach it.
		/// </summary>
		private void lnkOptions_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
		}

		#region Tooltip and Options Link Helpers

		private void UpdateLnkOptionToolTip()
		{

		}

		private void UpdateLnkOptionEnabled()
		{
		}

		#endregion

		#region Combobox Magic
		private void UpdateCboTo()
		{

		}

		private void UpdateCboFrom()
		{

		}

		private void cboTo_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void cboFrom_SelectionChanged(object sender, EventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// Precondition: the setting must be initialised before Init is called, or Requires.That
		/// fails with "Must set setting first".
		/// </summary>
		public void Init(Mode x_Mode)
		{
			Requires.That(_Setting.IsInitialized, "Must set setting first");


		}

		/// <summary>
		/// Decides whether a source field may be copied into a target field; the type lists above
		/// group numeric kinds for this check.
		/// </summary>
		private bool IsCompatibleType(CopyFieldAllowedField x_From, CopyFieldAllowedField x_To)
		{
			return false;
		}

		/// <summary>
		/// Returns the live object, not a copy, so changes made by the caller show up in this
		/// panel.
		/// </summary>
		public CopyFieldSetting Setting
		{
			get
			{
				return _Setting;
			}
		}

		/// <summary>
		/// The tooltip manager and the toolbars manager were both constructed with the components
		/// container, so disposing the container releases them; base.Dispose then handles the
		/// control itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// chkDoCopy gets Checked = true before its CheckedChanged handler is attached, so that
		/// starting value raises no event. The combo and link handlers are also attached here, so
		/// any later change made from code to a combo selection or the check box reaches them.
		/// Auto-scaling takes AppDefaults.Data.MainApplicationScaling for both dimensions.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Misc.UltraLabel ultraLabel1;
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.cboTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkDoCopy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lnkOptions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.cboFrom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.cboTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDoCopy)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFrom)).BeginInit();
			this.SuspendLayout();

			// 
			// ultraLabel1
			// 
			ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			ultraLabel1.AutoEllipsis = true;
			ultraLabel1.AutoSize = true;
			ultraLabel1.Location = new System.Drawing.Point(12, 168);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new System.Drawing.Size(23, 14);
			ultraLabel1.TabIndex = 74;
			ultraLabel1.Text = "From";
			// 
			// cboTo
			// 
			this.cboTo.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanel1.SetColumnSpan(this.cboTo, 2);
			this.cboTo.Location = new System.Drawing.Point(27, 3);
			this.cboTo.Name = "cboTo";
			this.cboTo.Size = new System.Drawing.Size(175, 21);
			this.cboTo.TabIndex = 68;
			this.cboTo.SelectionChanged += new System.EventHandler(this.cboTo_SelectionChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ultraLabel2.AutoEllipsis = true;
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(13, 137);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(16, 14);
			this.ultraLabel2.TabIndex = 73;
			this.ultraLabel2.Text = "To";
			// 
			// chkDoCopy
			// 
			this.chkDoCopy.AutoSize = true;
			this.chkDoCopy.Checked = true;
			this.chkDoCopy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDoCopy.DisplayStyle = Infragistics.Win.UltraWinEditors.CheckStyle.Standalone;
			this.chkDoCopy.Location = new System.Drawing.Point(63, 113);
			this.chkDoCopy.Name = "chkDoCopy";
			this.chkDoCopy.Size = new System.Drawing.Size(168, 18);
			this.chkDoCopy.TabIndex = 61;
			this.chkDoCopy.Text = "When listing to extensions, copy";
			this.chkDoCopy.CheckedChanged += new System.EventHandler(this.chkDoCopy_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.Controls.Add(this.lnkOptions, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.cboTo, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(231, 37);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// lnkOptions
			// 
			this.lnkOptions.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lnkOptions.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkOptions.LinkClickAction = Infragistics.Win.FormattedLinkLabel.LinkClickActivation.RequiresCtrlKey;
			this.lnkOptions.Location = new System.Drawing.Point(208, 3);
			this.lnkOptions.Name = "lnkOptions";
			this.lnkOptions.Size = new System.Drawing.Size(25, 28);
			this.lnkOptions.TabIndex = 1;
			this.lnkOptions.Text = "Options";
			this.lnkOptions.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkOptions_LinkClicked);
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.AutoPopDelay = 60000;
			this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.FormattedText;
			// 
			// _ItemFieldCopyEditor_Toolbars_Dock_Area_Left
			// 
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			appearance3.BackColor = System.Drawing.SystemColors.WindowText;
			this.ultraToolbarsManager1.Appearance = appearance3;
			this.ultraToolbarsManager1.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.RuntimeCustomizationOptions = ((Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions)(((((((Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideMenus | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideContextMenus) 
            | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideFloating) 
            | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideChevrons) 
            | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideShortcuts) 
            | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideDocking) 
            | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideHorizontalDocking)));
			// 
			// _ItemFieldCopyEditor_Toolbars_Dock_Area_Right
			// 
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ItemFieldCopyEditor_Toolbars_Dock_Area_Top
			// 
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom
			// 
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ItemFieldCopyEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// cboFrom
			// 
			this.cboFrom.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.cboFrom.AutoSizeMode = Infragistics.Win.UltraWinEditors.UltraComboAutoSizeMode.DisplayItems;
			this.cboFrom.Location = new System.Drawing.Point(18, 165);
			this.cboFrom.Name = "cboFrom";
			this.cboFrom.Size = new System.Drawing.Size(175, 21);
			this.cboFrom.TabIndex = 75;
			this.cboFrom.SelectionChanged += new System.EventHandler(this.cboFrom_SelectionChanged);
			// 
			// ItemFieldCopyEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(AppDefaults.Data.MainApplicationScaling, AppDefaults.Data.MainApplicationScaling);
			this.AutoScaleMode = ElviZa_AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MinimumSize = new System.Drawing.Size(236, 39);
			this.Name = "ItemFieldCopyEditor";
			this.Size = new System.Drawing.Size(236, 39);
			((System.ComponentModel.ISupportInitialize)(this.cboTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDoCopy)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFrom)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
