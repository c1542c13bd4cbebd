using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL;
using ElviZa.BLL.Engines;
using ElviZa.Config;
using Utils;
using ElviZa.Config.Data;
using Infragistics.Win;
using System.Collections;

namespace ElviZa.Controls.Editors
{
	public partial class CopyFieldSettingEditor : UserControl
	{
		/// <summary>
		/// Orders allowed fields for the source and destination combos. Returning 0 treats two
		/// fields as equal in position.
		/// </summary>
		public class CopyFieldAllowedFieldComparer : IComparer<CopyFieldAllowedField>
		{
			/// <summary>
			/// Compares the specified x.
			/// </summary>
			/// <param name="x">The x.</param>
			/// <param name="y">The y.</param>
			/// <returns></returns>
			public int Compare(CopyFieldAllowedField x, CopyFieldAllowedField y)
			{
				return 0;
			}
		}

		CopyFieldAllowedFieldCollection _AllowedFields;
		#region Construction and Destruction

		/// <summary>
		/// Fields that may be copied between orders. Its counterpart below covers stock items.
		/// </summary>
		public static CopyFieldAllowedFieldCollection GetAllowedOrderFields()
		{
			return null;
		}

		public static CopyFieldAllowedFieldCollection GetAllowedStockItemFields()
		{
			return null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CopyFieldSettingEditor"/> class.
		/// </summary>
		public CopyFieldSettingEditor()
		{
	
		}

		#endregion

		#region Events



		private void lnkImportScriptResultScript_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
		
		}

		private void chkCopyIfToIsEmpty_CheckedChanged(object sender, EventArgs e)
		{
			
		}
		private void chkCopyIfFromIsNotEmpty_CheckedChanged(object sender, EventArgs e)
		{

		}

		#endregion
		#region Properties

		/// <summary>
		/// The edited setting as the caller reads it after Save.
		/// </summary>
		public CopyFieldSetting Setting
		{
			get 
			{
			  return null;
			}
		}


		string CurrentCustomValue
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		#endregion

		#region LoadFromSetting

		private System.Windows.Forms.Panel _CurrentShownPanel;
		/// <summary>
		/// Guards combo refills so that selection events raised while refilling do not cascade into
		/// further updates.
		/// </summary>
		bool _UpdateComboboxes;
		CopyFieldSetting _Setting;
		/// <summary>
		/// The editor currently used for the custom value. It can be a text box, a masked edit or a
		/// combo, depending on the destination field.
		/// </summary>
		Control _CurrentCustomValueEditor;

		/// <summary>
		/// Inits the specified x_ entity type.
		/// </summary>
		/// <param name="x_EntityType">Type of the x_ entity.</param>
		/// <param name="x_Setting">The x_ setting.</param>
		public void Init(EntityType x_EntityType, CopyFieldSetting x_Setting)
		{

		}

		/// <summary>
		/// Fills the operation combobox.
		/// </summary>
		private void FillOperationCombobox()
		{
		}

		/// <summary>
		/// Fills the source combobox.
		/// </summary>
		private void FillSourceCombobox()
		{
		   
		}

		private void FillDestinationCombobox()
		{
			
		}

		/// <summary>
		/// Updates the GUI from setting.
		/// </summary>
		private void UpdateGuiFromSetting()
		{
		
		}

		/// <summary>
		/// Saves this instance.
		/// </summary>
		public void Save()
		{
			
		}

		/// <summary>
		/// Combo-based custom values have to be turned into strings before the setting is stored.
		/// </summary>
		private void ConvertCustomComboboxValuesToString()
		{
			
		}
		/// <summary>
		/// Setups the restricted values.
		/// </summary>
		/// <param name="x_DestField">The x_ dest field.</param>
		/// <returns></returns>
		private bool SetupRestrictedValues(CopyFieldAllowedField x_DestField)
		{

		  return true;
		}

		/// <summary>
		/// Updates the GUI_ additional settings panel.
		/// </summary>
		private void UpdateGui_AdditionalSettingsPanel()
		{
			

		}

		/// <summary>
		/// Updates the GUI_ action description.
		/// </summary>
		private void UpdateGui_ActionDescription()
		{
		}

		/// <summary>
		/// Updates the GUI_ site comboboxes.
		/// </summary>
		private void UpdateGui_SiteComboboxes()
		
		{
			
		}

		private string GenerateActionDescription()
		{
			
		  return "";
		}
		/// <summary>
		/// Each change of operation, field or number is followed by a refresh of the action
		/// description, so the summary text follows the selection.
		/// </summary>
		private void cboOperation_SelectionChanged(object sender, EventArgs e)
		{
			
			UpdateGui_ActionDescription();
		}
		private void cboSrcField_SelectionChanged(object sender, EventArgs e)
		{
			
			UpdateGui_ActionDescription();
		}
		private void cboDestField_SelectionChanged(object sender, EventArgs e)
		{
			
		}

		private void nudSimpleMath_Leave(object sender, EventArgs e)
		{
			
			UpdateGui_ActionDescription();
		}

		/// <summary>
		/// Handles the ValueChanged event of the CustomValueEditor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void CustomValueEditor_ValueChanged(object sender, EventArgs e)
		{
			// Value changes go through the same path as text changes, so both kinds of editor
			// behave the same way.
			CustomValueEditor_TextChanged(sender, e);
		}

		/// <summary>
		/// Handles the TextChanged event of the CustomValueEditor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void CustomValueEditor_TextChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Used to delay the description refresh while the user is still typing, instead of
		/// rebuilding it on every keystroke.
		/// </summary>
		System.Windows.Forms.Timer _tmrUpdateActionDescription;

		/// <summary>
		/// Handles the Tick event of the _tmrUpdateActionDescription control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _tmrUpdateActionDescription_Tick(object sender, EventArgs e)
		{
			UpdateGui_ActionDescription();
		}


		/// <summary>
		/// Determines whether [is compatible type] [the specified x_ from].
		/// </summary>
		/// <param name="x_From">The x_ from.</param>
		/// <param name="x_To">The x_ to.</param>
		/// <returns>
		///   <c>true</c> if [is compatible type] [the specified x_ from]; otherwise, <c>false</c>.
		/// </returns>
		private bool IsCompatibleType(CopyFieldAllowedField x_From, CopyFieldAllowedField x_To)
		{
			
		  return true;
		}



		#endregion

		#region Dispose

		/// <summary>
		/// Bereinigt alle verwendeten Ressourcen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

	}
}
