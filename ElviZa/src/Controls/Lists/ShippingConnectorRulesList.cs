/*
 * Edits the shipping rules of a connector in a WinForms user control that shows an UltraGrid and a
 * formatted link label. The nested ShippingConnectorRulesRow wraps a ShippingConnectorRuleSetting
 * for display. It keeps its own ID and connector ID, and it notes whether its name or filter lists
 * were assigned. ToSetting turns a row back into a plain setting. The control keeps a list of
 * these rows, drag state for reordering rows, a dirty flag and a flag for rule sets that are meant
 * to have no default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Utils;
using Utils.IG;
using ElviZa;
using ElviZa.Config.Data;
using ElviZa.Helpers.Connectors;

namespace ElviZa.Controls.Lists
{
	/// <summary>
	/// Usercontrol for editing ShippingConnectorRuleSettings of a connector.
	/// </summary>
	public class ShippingConnectorRulesList : UserControl
	{

		#region Part 1 - declarations

		private class UnboundColumns
		{
		}

		/// <summary>
		/// Grid row for one rule. ID and ShippingConnectorID are redeclared with their own backing
		/// fields, so the base setting's values of the same name are not read through them.
		/// ToSetting writes these row values out.
		/// </summary>
		private class ShippingConnectorRulesRow : ShippingConnectorRuleSetting
		{
			#region Member vars

			/// <summary>
			/// _hasChanges becomes true whenever DisplayName or either filter list is assigned,
			/// even if the new value equals the old one. Nothing in the row resets it.
			/// </summary>
			private bool _hasChanges, _IsDirty;
			/// <summary>
			/// Backing field for the redeclared ID. It stays Guid.Empty until the setter runs.
			/// </summary>
			private Guid _ID;

			private string _DisplayName;

			private Guid _ShippingConnectorID;
			private LLBLGenFilterList filterListOrders, filterListShippingNotes;
		
			#endregion

			// -------------------------------------------------------------------------

			#region Public

			#region Ctor

			public ShippingConnectorRulesRow()
			{
			}

			public ShippingConnectorRulesRow(ShippingConnectorRuleSetting x_Other,
				ShippingConnectorSetting x_ConnectorSettings)
				: base(x_Other)
			{
			}

			#endregion Ctor

			// -------------------------------------------------------------------------

			#region properties

			public bool IsActive
			{
				// Exposes the base setting's Active flag under the name the row uses.
				get { return base.Active; }
				set { base.Active = value; }
			}

			public bool IsDefault
			{
				// Reads and writes the base setting's IsDefault, so the row and its base share one
				// value.
				get { return base.IsDefault; }
				set { base.IsDefault = value; }
			}

			public new Guid ID
			{
				get { return _ID; }
				// Assigning Guid.Empty stores a freshly generated Guid instead, so any row whose
				// ID was set has a non-empty ID. For example, setting Guid.Empty gives a new
				// random Guid, while setting an existing Guid keeps it unchanged.
				set { _ID = value; if (_ID == Guid.Empty) _ID = Guid.NewGuid(); }
			}

			public string DisplayName
			{
				get { return _DisplayName; }
				// The private setter means only code inside the row can rename it. Each assignment
				// marks the row as changed through UpdateDisplayName.
				private set { _DisplayName = value; this.UpdateDisplayName(); }
			}

			public new Guid ShippingConnectorID
			{
				// This value, not the base setting's ShippingConnectorID, is what ToSetting writes
				// out.
				get { return _ShippingConnectorID; }
				set { _ShippingConnectorID = value; }
			}

			public LLBLGenFilterList FilterListOrders
			{
				get { return this.filterListOrders; }
				// Each assignment marks the row as changed through UpdateFilterDescription.
				set { this.filterListOrders = value; this.UpdateFilterDescription(); }
			}

			public LLBLGenFilterList FilterListShippingNotes
			{
				get { return this.filterListShippingNotes; }
				set { this.filterListShippingNotes = value; this.UpdateFilterDescription(); }
			}

			#endregion properties

			// -------------------------------------------------------------------------

			#region Filter descriptions

			public string FilterOrdersDescr
			{
				get
				{
					try
					{
						// Any exception thrown while building the text is swallowed, and the
						// getter then returns null.
						return filterListOrders.FilterListToText();
					} catch(Exception) { }
					return null;
				}
			}

			public string FilterShippingNotesDescr
			{
				get
				{
					try
					{
						// Works like FilterOrdersDescr: any exception thrown by FilterListToText
						// gives null instead of reaching the caller.
						return filterListShippingNotes.FilterListToText();
					} catch(Exception) { }
					return null;
				}
			}

			#endregion Filter descriptions

			// -------------------------------------------------------------------------

			/// <summary>
			/// The row's name or a filter list changed: the row differs from the setting it was made from.
			/// </summary>
			private void UpdateDisplayName()
			{
				_hasChanges = true;
			}

			/// <summary>
			/// Marks the row as changed after a filter list is assigned.
			/// </summary>
			private void UpdateFilterDescription()
			{
				_hasChanges = true;
			}

			public ShippingConnectorRuleSetting ToSetting()
			{
				// Builds a new setting rather than returning the row itself, so the result is a
				// plain ShippingConnectorRuleSetting. The row's DisplayName goes into
				// DisplayName_, and the redeclared ID and ShippingConnectorID supply their values.
				ShippingConnectorRuleSetting settings = new ShippingConnectorRuleSetting();
				settings.Active = this.IsActive;
				settings.IsDefault = this.IsDefault;
				settings.ID = this.ID;
				settings.DisplayName_ = this.DisplayName;
				settings.ShippingConnectorID = this.ShippingConnectorID;
				settings.FilterListOrders = this.FilterListOrders;
				settings.FilterListShippingNotes = this.FilterListShippingNotes;
				return settings;
			}

			#endregion Public
		}

		// -------------------------------------------------------------------------

		private ElviZa.Forms.NonMDI.Search.DevExpressFilterConverter _FilterConverter;
		private UGridDragDropRowsHandler _DragDropHandler;
		/// <summary>
		/// Row wrappers for the rules shown in the grid.
		/// </summary>
		private List<ShippingConnectorRulesRow> _DataSource;
		private UltraGridRow _DraggedRow;
		/// <summary>
		/// Position the dragged row held before the drag, kept together with _DraggedRow.
		/// </summary>
		private int _DragRowOriginIndex;

		private bool _IsDirty;
		private bool _NoDefaultIsIntended;

		private System.ComponentModel.IContainer components;
		private UltraGrid ug;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformation;

		#endregion Part 1 - declarations

		// ********************************************************************************
		// ********************************************************************************

		#region Part 2 - Class Methods

		#region Ctor

		public ShippingConnectorRulesList()
		{
		}

		#endregion Ctor

		// ------------------------------------------------------------------

		#region ug

		// ------------------------------------------------------------

		private void ug_RowDroppedToNewLocation(object sender, UGridDragDropRowsHandler.RowMovedEventArgs e)
		{
		}

		private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
		{
		}

		private void ug_ClickCell(object sender, ClickCellEventArgs e)
		{
		}

		private void ug_ClickCellButton(object sender, CellEventArgs e)
		{
		}

		// ----------------------------------------

		private void UnsetIsDefaultForAllRows()
		{
		}

		#endregion ug

		// ------------------------------------------------------------------

		#region Init

		public void Init()
		{
		}

		private List<ShippingConnectorSetting> LoadShippingConnectorSettings()
		{
			return null;
		}

		#endregion Init

		// ------------------------------------------------------------------

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		private void SetupFilterEditMode(UltraGridBand x_Band, string x_ColumnKey)
		{
		}

		// ------------------------------------------------------------------

		#region Getters

		private List<ShippingConnectorRulesRow> GetOrderedRows()
		{
			return null;
		}

		#endregion Getters

		// -------------------------------------------------------------------------

		#region Validation

		public bool ValidateForSave()
		{
			return true;
		}

		private bool ValidateForSave(List<ShippingConnectorRulesRow> x_Rows)
		{
			return true;
		}

		#endregion Validation

		#region Save

		public bool Save()
		{
			return true;
		}

		#endregion Save

		#endregion Class Methods

		// ------------------------------------------------------------------

		#region Overridden Methods

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose and only if a container
			// exists. The base class is disposed after them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Overridden methods

		#region InitializeComponent

		private void InitializeComponent()
		{
		}

		#endregion InitializeComponent
	}
}
