using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Sys;
using ElviZa.Helpers.DatabaseConverter;
using ElviZa.Config;
using ElviZa.Forms.Base;

namespace ElviZa.Forms.NonMDI.Import
{
	/// <summary>
	/// Dialog für den Import von Access-Datenbanken. Hier werden die Datenstrukturversionen verglichen. Bei erkannten
	/// Unterschieden wird der Datenbankinhalte in die neue Datenbank umkopiert.
	/// </summary>
	public class FImportAccessDatabase : FBaseDialogWithTab
	{
		private System.ComponentModel.IContainer components;
		private delegate void UpdateProgressDelegate(int x_Progress);		
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Utils.Sys.StatusMessageList statusMessageList1;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;

		private bool _AutoStart;
		private bool _AutoClose;
		private string _SourceDbFile;
		private string _DestDbFile;

		// Flag zum Abbrechen
		private bool _Cancel;

		/// <summary>
		/// Null means no result has been chosen yet; ShowDialog resets it before every show.
		/// </summary>
		private DialogResult? _DialogResult;

		private ThreadHelper _ThreadHelper;
		private DataConvertionManager _DbConverter;
		private StatusPublisher _StatusPublisher;
		private StatusListener _StatusListener;


		#region Constructor, Dispose
		public FImportAccessDatabase()
		{
			InitializeComponent();
			DoSetLayout();
		}

		/// <summary>
		/// The header above the pages; ShowDialog colours it.
		/// </summary>
		private Panel headerHost2;

		/// <summary>
		/// Puts the designer's pages (the explanation, the status list with its progress bar) on the dialog's tab
		/// control below the header, above the dialog's footer.
		/// </summary>
		private void DoSetLayout()
		{
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			foreach (var page in new[] { this.ultraTabPageControl1, this.ultraTabPageControl2 })
			{
				var tab = new Infragistics.Win.UltraWinTabControl.UltraTab(page.Name) { TabPage = page };
				this.ultraTabControl1.Controls.Add(page);
				this.ultraTabControl1.Tabs.AddRange(new[] { tab });
			}
			this.ultraTabControl1.Dock = DockStyle.Fill;
			this.headerHost2 = new Panel { Dock = DockStyle.Top, Height = 8 };
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.headerHost2);
			this.ultraTabControl1.BringToFront();
		}

		/// <summary>
		/// Shows or hides the dialog's OK and Cancel buttons.
		/// </summary>
		private bool ShowEditModeButtons
		{
			get { return this.btnOk.Visible; }
			set { this.btnOk.Visible = value; this.btnCancel.Visible = value; }
		}

		/// <summary>
		/// The dialog of this type the form manager holds (made anew when none is open).
		/// </summary>
		private static Form GetForm(Type x_FormType)
		{
			return ElviZa.Common.FormMgr.Instance.GetForm(x_FormType);
		}

		private static DialogResult ShowTheFkingDialog(Form x_Form, Form x_Owner)
		{
			return x_Form.ShowDialog(x_Owner);
		}

		private static void ShowTheFkingForm(Form x_Form, Form x_Owner)
		{
			x_Form.Show(x_Owner);
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// With AutoStart the OK handler runs from Load with null sender and arguments, so
		/// btnOK_Click must not use them.
		/// </summary>
		private void FImportAccessDatabase_Load(object sender, System.EventArgs e)
		{
			this.Text = "Import data from Access Database";
			// Wenn AutoStart = true, dann wird OK gedrückt

			// EventHandler aufrufen
			if(_AutoStart)
				btnOK_Click(null,null);		
		}

		/// <summary>
		/// Closing while the worker still runs sets the cancel flag and blocks the UI thread until
		/// the worker has stopped; a finished or failed worker is not waited for.
		/// </summary>
		private void FImportAccessDatabase_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Thread unterbrechen
			if(_ThreadHelper != null && !_ThreadHelper.IsFinished && !_ThreadHelper.IsError)
			{
				// Cancel-Flag setzen
				_Cancel = true;

				// Warten bis Abbruch erfolgt ist	
				_ThreadHelper.WaitForFinishing();
			}
		}

		/// <summary>
		/// Only sets the flag; the dialog stays open and the background work has to notice the flag
		/// itself.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel-Flag setzen
			_Cancel = true;
		}


		#endregion

		#region StaticShow-Helper

		/// <summary>
		/// Zeigt den Importassistenten an
		/// </summary>
		public static DialogResult ShowDialog(Form x_Owner, string x_SourceAccessDatabaseFile, string x_DestFirebirdDatabaseFile, bool x_AutoStart, bool x_AutoClose)
		{
			// Externe Parameter
			FImportAccessDatabase frm = (FImportAccessDatabase)GetForm(typeof(FImportAccessDatabase));
			frm._SourceDbFile = x_SourceAccessDatabaseFile;
			frm._DestDbFile = x_DestFirebirdDatabaseFile;
			frm.ShowEditModeButtons = true;
			// Reset on every show so a cancel left from an earlier run on this instance cannot
			// stop this one.
			frm._Cancel = false;
			frm.AutoClose = x_AutoClose;
			frm.AutoStart = x_AutoStart;
			// grün
			frm.headerHost2.BackColor = Color.GreenYellow;

			frm._DialogResult = null; 
			return ShowTheFkingDialog(frm,x_Owner);
		}

		public static void ShowForm(Form x_Owner, string x_SourceAccessDatabaseFile, string x_DestFirebirdDatabaseFile)
		{
			// Externe Parameter
			FImportAccessDatabase frm = (FImportAccessDatabase)GetForm(typeof(FImportAccessDatabase));
			frm._SourceDbFile = x_SourceAccessDatabaseFile;
			frm._DestDbFile = x_DestFirebirdDatabaseFile;
			// The modeless variant never starts or closes on its own and hides the edit-mode
			// buttons.
			frm.ShowEditModeButtons = false;
			frm._Cancel = false;
			frm.AutoClose = false;
			frm.AutoStart = false;

			ShowTheFkingForm(frm, x_Owner);
		}
		#endregion


		#region Wert-Übergabe zum ThreadHelper/Callback-Methoden: Status, Progress



		private void UpdateStatus(string x_Text, int x_Progress, int x_LogId,StatusPublisherResult? x_Result)
		{

			// Message-Objekt erstellen
			StatusMessage msg = new StatusMessage(x_Text,x_LogId,x_Result);

			// Status updaten
			this.UpdateStatus(msg);

			// Progress updaten
			this.UpdateProgress(x_Progress);
		}

		/// <summary>
		/// Status aktualisiern. Dazu wird ein Nachricht, die im Backgroundworker generiert wird, an dieser Stelle in der Liste angezeit.
		/// (formularspezifisch)
		/// </summary>
		private void UpdateStatus(StatusMessage x_Msg)
		{
			this.statusMessageList1.AddMessage(x_Msg);
		}

		/// <summary>
		/// Progess settings invoked in background thread so that form can be draw
		/// 
		/// </summary>
		private void UpdateProgress(int x_Progress)
		{
			// Progress updaten
			if (this.InvokeRequired)
				this.BeginInvoke(new UpdateProgressDelegate(this.UpdateProgress), new object[] { x_Progress });
			else
			{
				// Reached on the UI thread only; calls from the worker are posted asynchronously
				// with BeginInvoke, so the worker does not wait until the value is set.
				progressBar1.Value = x_Progress;
			}
		}

		#endregion

		#region EventHandler 

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Das eigentliche Backgroundverfahren
			this._ThreadHelper = new ThreadHelper(
				delegate
				{
					// neuer ListPublisher
					this._StatusPublisher = new StatusPublisher();
					// Each published status is forwarded with its progress, log id and result to
					// UpdateStatus.
					this._StatusPublisher.AddCallBack(delegate(string x_Status, int x_Progress, int x_LogId, StatusPublisherResult? x_Result)
					{		
						this.UpdateStatus(x_Status,x_Progress,x_LogId,x_Result);
					});
				});

			

			// Start
			this._ThreadHelper.Start();
			// The click handler blocks the UI thread until the background work has finished.
			this._ThreadHelper.WaitForFinishing();



		}

		#region Implementation
		public bool AutoClose
		{
			get
			{
				return _AutoClose;
			}
			set
			{
				_AutoClose = value;
			}
		}


		public bool AutoStart
		{
			get
			{
				return _AutoStart;
			}
			set
			{
				_AutoStart = value;
			}
		}

		#endregion 

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.statusMessageList1 = new Utils.Sys.StatusMessageList();
			this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraFormattedLinkLabel1);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.statusMessageList1);
			this.ultraTabPageControl2.Controls.Add(this.progressBar1);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// statusMessageList1
			// 
			this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusMessageList1.Name = "statusMessageList1";
			// 
			// progressBar1
			// 
			this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBar1.Name = "progressBar1";
			// 
			// FImportAccessDatabase
			// 
			this.Name = "FImportAccessDatabase";
			this.Load += new System.EventHandler(this.FImportAccessDatabase_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FImportAccessDatabase_FormClosing);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
