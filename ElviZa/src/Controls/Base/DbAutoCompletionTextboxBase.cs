/*
 * Wraps an Infragistics combo editor in a user control that refills its drop-down list as the user
 * types, and raises InputCommitted when an entry is confirmed by Enter or by leaving the field.
 * Each text change runs UpdateAutoCompleteDataSource. It reloads the list only when the trimmed
 * text differs from the last searched text and has at least two characters. Derived classes supply
 * the items by overriding LoadAutoCompleteData. Each item's DBID is bound as the combo value and
 * its DisplayText as the shown text, so SelectedDBID reads the id of the chosen entry. Two shared
 * flags stop commits while a load runs and stop searches while Text is set from code.
 */
namespace ElviZa.Controls.Base
{
	#region Using Directives
	using System;
	using System.Collections.Generic;
	using Infragistics.Win.UltraWinEditors;
	using Utils;
	#endregion Using Directives


	public class DbAutoCompletionTextboxBase : System.Windows.Forms.UserControl
	{
		#region Inner Classes

		/// <summary>
		/// Row type bound to the combo: DBID becomes the item value and DisplayText the shown text,
		/// through the member names set as strings in UpdateAutoCompleteDataSource.
		/// </summary>
		public class AutoCompletionItem
		{
			long _DBID;
			string _DisplayText;

			public AutoCompletionItem(long x_DBID, string x_DisplayText)
			{
				this._DBID = x_DBID;
				this._DisplayText = x_DisplayText;
			}

			public long DBID
			{
				get
				{
					return _DBID;
				}
				set
				{
					_DBID = value;
				}
			}

			public string DisplayText
			{
				get
				{
					return _DisplayText;
				}
				set
				{
					_DisplayText = value;
				}
			}
		}

		#endregion Inner Classes


		#region Class Members


		/// <summary>
		/// Trimmed text of the last search, compared with the current text so that the same text is
		/// never loaded twice in a row.
		/// </summary>
		string _LastSearchText;

		/// <summary>
		/// True only while the Text setter writes into the combo, so the TextChanged it causes does
		/// not start a search.
		/// </summary>
		bool _PreventLoadingDataSource;
		protected int MaxAutoCompletionItemsCount;
		/// <summary>
		/// Set only around the LoadAutoCompleteDataAsync call; CommitEnteredValue ignores commits
		/// while it is true.
		/// </summary>
		bool _LoadingData;
		bool _InputComittedWhileLoading;
		public event System.EventHandler InputCommitted;

		private System.ComponentModel.IContainer components;
		protected Infragistics.Win.UltraWinEditors.UltraComboEditor cbo;


		#endregion Class Members


		#region Class Constructor

		protected DbAutoCompletionTextboxBase()
		{
			InitializeComponent();
		}

		#endregion Class Constructor


		#region Methods

		#region General Events

		private void cbo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter is marked handled before the value is committed.
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				e.Handled = true;

				CommitEnteredValue();
			}
		}

		private void CommitEnteredValue()
		{
			// Nothing is committed while a load runs or while the combo has no value.
			if (this._LoadingData == false && cbo.Value != null)
			{
				// If the text moved on since the last search, the list is reloaded for the current
				// text before listeners are told.
				if (ValueHelper.TrimNull(_LastSearchText) != ValueHelper.TrimNull(cbo.Text.ToString()))
				{
					UpdateAutoCompleteDataSource();
				}

				OnInputCommitted();
			}
		}

		private void cbo_Leave(object sender, EventArgs e)
		{
			CommitEnteredValue();
		}

		#endregion General Events


		#region Base Class Events


		public long SelectedDBID
		{
			get
			{
				// Returns -1 when the text is blank or there is no value; otherwise the value goes
				// through TrimNull with -1 as fallback, so choosing the item with DBID 3 gives 3.
				if (ValueHelper.TrimNull(this.cbo.Text.ToString()).Length > 0 && this.cbo.Value != null)
				{
					return ValueHelper.TrimNull(this.cbo.Value.ToString(), -1);
				}
				return -1;
			}
		}

		public override string Text
		{
			get
			{
				// The getter drops trailing spaces before TrimNull.
				return ValueHelper.TrimNull(this.cbo.Text.ToString().TrimEnd());
			}
			set
			{
				// The flag makes the TextChanged raised by the two writes below skip the search;
				// finally clears it even if the combo throws.
				_PreventLoadingDataSource = true;
				try
				{
					this.cbo.DataSource = null;
					this.cbo.Text = value;
				}
				finally
				{
					_PreventLoadingDataSource = false;
				}
			}
		}

		private void UpdateGui_ErrorSymbol()
		{
			if (string.IsNullOrEmpty(this.cbo.Text) || this.cbo.Value == null)
			{
				cbo.Appearance.Image = ElviZa.Properties.Resources.Error16x16;
			}
			else
			{
				this.cbo.Appearance.Image = null;
			}
			this.cbo.Refresh();
		}


		private void DbAutoCompletionTextboxBase_Load(object sender, EventArgs e)
		{

		}

		private void cbo_TextChanged(object sender, EventArgs e)
		{
			UpdateAutoCompleteDataSource();
		}


		/// <summary>
		/// Example: typing "a" clears the list and loads nothing, since LoadAutoCompleteDataAsync
		/// returns null under two characters; typing "ab" next differs from "a", so the list is
		/// loaded and bound.
		/// </summary>
		private void UpdateAutoCompleteDataSource()
		{
			if (_PreventLoadingDataSource == false)
			{
				string strSearchText = ValueHelper.TrimNull(this.cbo.Text.ToString());

				if (strSearchText != _LastSearchText)
				{
					// Updated before loading, so any later call with the same text returns early.
					_LastSearchText = strSearchText;

					_LoadingData = true;

					List<AutoCompletionItem> lstDataSource;
					// The finally clears _LoadingData even if the loader throws; the exception
					// still reaches the caller.
					try
					{
						lstDataSource = LoadAutoCompleteDataAsync(strSearchText);
					}
					finally
					{
						_LoadingData = false;
					}

					if (lstDataSource != null)
					{
						cbo.DataSource = lstDataSource;
						// These names must match the AutoCompletionItem property names; renaming a
						// property breaks the binding.
						cbo.ValueMember = "DBID";
						cbo.DisplayMember = "DisplayText";
					}
				}
			}
		}

		private void UpdateGui_RemoveTextSelection()
		{
			// Puts the caret after the last character with nothing selected.
			this.cbo.SelectionStart = this.cbo.Text.Length;
			this.cbo.SelectionLength = 0;
		}



		private List<AutoCompletionItem> LoadAutoCompleteDataAsync(string x_SearchText)
		{
			// The list is cleared first, so text shorter than two characters, e.g. "x", leaves the
			// combo without items.
			this.cbo.DataSource = null;

			if (x_SearchText.Length >= 2)
			{
				return LoadAutoCompleteData(x_SearchText);
			}

			return null;
		}

		/// <summary>
		/// Override point for derived controls; this base version returns four fixed entries with
		/// ids 1 to 4 whose text includes the search text.
		/// </summary>
		protected virtual List<AutoCompletionItem> LoadAutoCompleteData(string x_SearchText)
		{
			List<AutoCompletionItem> lst = new List<AutoCompletionItem>();

			lst.Add(new AutoCompletionItem(1, "Item 1: " + x_SearchText));
			lst.Add(new AutoCompletionItem(2, "Item 2: " + x_SearchText));
			lst.Add(new AutoCompletionItem(3, "Item 3: " + x_SearchText));
			lst.Add(new AutoCompletionItem(4, "Item 4: " + x_SearchText));

			return lst;
		}



		protected void SelectItem(AutoCompletionItem x_Item)
		{
			SelectItem(x_Item.DBID, x_Item.DisplayText);
		}

		public void SelectItem(long DBID, string x_DisplayText)
		{
			if (_LoadingData)
			{
				_InputComittedWhileLoading = true;
			}
			// Text is set first: its TextChanged runs UpdateAutoCompleteDataSource, which may
			// clear and rebind the list, and only then is Value assigned.
			this.cbo.Text = x_DisplayText;
			this.cbo.Value = DBID;
		}

		public virtual void ResetSelection()
		{
			// Goes through the overridden Text setter, so the list is cleared without starting a
			// search.
			this.Text = "";
		}

		protected void OnInputCommitted()
		{
			if (this.InputCommitted != null)
			{
				this.InputCommitted(this, EventArgs.Empty);
			}
		}


		#endregion Base Class Events


		#region Base Class Methods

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

		#endregion Base Class Methods

		#endregion Methods


		#region Designer Generated

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.cbo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.cbo)).BeginInit();
			this.SuspendLayout();
			// 
			// cbo
			// 
			this.cbo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cbo.BackColor = System.Drawing.Color.Transparent;
			this.cbo.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo.Location = new System.Drawing.Point(0, 0);
			this.cbo.Name = "cbo";
			this.cbo.Size = new System.Drawing.Size(173, 20);
			this.cbo.TabIndex = 0;
			this.cbo.Tag = "Dialog";
			this.cbo.TextChanged += new System.EventHandler(this.cbo_TextChanged);
			this.cbo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_KeyDown);
			this.cbo.Leave += new System.EventHandler(this.cbo_Leave);
			// 
			// DbAutoCompletionTextboxBase
			// 
			this.Controls.Add(this.cbo);
			this.Name = "DbAutoCompletionTextboxBase";
			this.Size = new System.Drawing.Size(173, 20);
			this.Load += new System.EventHandler(this.DbAutoCompletionTextboxBase_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbo)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion InitializeComponent

		#endregion Designer Generated
	}
}
