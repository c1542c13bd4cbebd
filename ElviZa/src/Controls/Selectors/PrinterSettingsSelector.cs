/*
 * Shows the printer name of a PrintSettings object in a read-only text editor and lets the user
 * change the settings through ListLabelPrinterSelector. Init stores the settings and shows the
 * name. The editor's "..." button hands the stored settings to the dialog. After OK, it re-reads
 * the name from them and raises PrinterSettingsChanged.
 */
namespace ElviZa.Controls.Selectors
{
	#region Using Directives
	using System;
	using Infragistics.Win.UltraWinEditors;
	using ElviZa.Docucom.Printer;
	using ElviZa.Config.Data;
	#endregion Using Directives


	/// <summary>
	/// Read-only box showing the printer name. The "..." button opens the printer dialog.
	/// </summary>
	public class PrinterSettingsSelector : System.Windows.Forms.UserControl
	{
		#region Class Members

		private PrintSettings _PrintSettings;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrinterInfo;
		private ElviZa.AppStyle.AppStyleManager appStyleManager1;

		#endregion Class Members


		#region Class Constructor

		public PrinterSettingsSelector()
		{
			InitializeComponent();
		}

		#endregion Class Constructor


		#region Methods

		#region Button Events

		/// <summary>
		/// The holding-station and copies options are hidden in the dialog. The text is refreshed
		/// and the change event raised only after OK.
		/// </summary>
		private void txtPrinterInfo_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			// A new dialog is built on each click and starts from the current _PrintSettings.
			ListLabelPrinterSelector printerSelector = new ListLabelPrinterSelector();

			printerSelector.ShowHoldingStationSettings = false;
			printerSelector.ShowCopiesPrintSettings = false;

			printerSelector.Init(_PrintSettings);

			printerSelector.ShowDialog();

			if( printerSelector.WasOkPressed)
			{
				UpdateGui_PrinterInfo();
				OnPrinterSettingsChanged();
			}

		}
		#endregion Button Events


		/// <summary>
		/// Must run before the first display or button click, because the printer name is read from
		/// _PrintSettings.
		/// </summary>
		public void Init(PrintSettings x_PrinterSettings)
		{
			_PrintSettings = x_PrinterSettings;

			UpdateGui_PrinterInfo();
		}

		public PrintSettings PrintSettings
		{
			get
			{
				return _PrintSettings;
			}
			set
			{
				// Assigning here does not refresh the shown name. Only Init and a confirmed dialog
				// update the text box.
				_PrintSettings = value;
			}
		}

		#region UpdateGui

		private void UpdateGui_PrinterInfo()
		{
			// Throws if _PrintSettings is still null, which is why Init must come first.
			this.txtPrinterInfo.Text = _PrintSettings.PrinterName;
		}

		#endregion UpdateGui



		private void OnPrinterSettingsChanged()
		{
			// Raising is skipped when no handler is attached.
			if (this.PrinterSettingsChanged != null)
			{
				this.PrinterSettingsChanged(this, System.EventArgs.Empty);
			}
		}

		#endregion Methods

		public event EventHandler PrinterSettingsChanged;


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


		#region Designer Generated

		#region InitializeComponent

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			this.txtPrinterInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
			((System.ComponentModel.ISupportInitialize)(this.txtPrinterInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// txtPrinterInfo
			// 
			editorButton1.Text = "...";
			this.txtPrinterInfo.ButtonsRight.Add(editorButton1);
			this.txtPrinterInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPrinterInfo.Location = new System.Drawing.Point(0, 0);
			this.txtPrinterInfo.Name = "txtPrinterInfo";
			this.txtPrinterInfo.ReadOnly = true;
			this.txtPrinterInfo.Size = new System.Drawing.Size(250, 21);
			this.txtPrinterInfo.TabIndex = 0;
			this.txtPrinterInfo.Tag = "Dialog";
			this.txtPrinterInfo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtPrinterInfo_EditorButtonClick);
			// 
			// appStyleManager1
			// 
			this.appStyleManager1.DefaultWinExplorerBarAppearance.BackColor = System.Drawing.Color.Transparent;
			// 
			// PrinterSettingsSelector
			// 
			this.Controls.Add(this.txtPrinterInfo);
			this.Name = "PrinterSettingsSelector";
			this.Size = new System.Drawing.Size(250, 21);
			((System.ComponentModel.ISupportInitialize)(this.txtPrinterInfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion InitializeComponent

		#endregion Designer Generated
	}
}
