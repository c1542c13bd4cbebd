/*
 * Shows a window with one tip at a time, taken from a '$'-separated text file, and remembers
 * across runs which tip comes next in a four-byte counter file beside it. The static
 * ShowFormIfNecessary entry points use registry startup numbers and the global tip setting to
 * decide whether to show it at all. The constructor makes sure the counter file exists and loads
 * the tips. Load then picks the stored tip, advances the counter and saves it, and Next and
 * Closing keep writing it back. Closing also saves the checkbox state to the global setting.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CommonControls.METAFunctions;
using System.Drawing.Printing;
#endregion //Using Directives

namespace CommonControls.Forms
{
	public class TipOfTheDayDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both names are joined to the folder chosen by GetTipFile and GetTipCountFile, so the two
		/// files are looked up in the same folder.
		/// </summary>
		const string	_tipFile		= "tips.txt";
		/// <summary>
		/// Holds one Int32 at offset 0 in BitConverter byte order: the index of the tip to show
		/// next. Every writer overwrites just those four bytes.
		/// </summary>
		const string	_tipCountFile	= "tipcount.bin";
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox chkShowTipsOnStartup;
		private System.Windows.Forms.Button btnNextTip;
		private System.Windows.Forms.Button btnClose;
		private System.ComponentModel.Container components = null;

		// tip members
		private string[]	_tips;
		/// <summary>
		/// Holds the number of tips after ReadTipsFile, or 0 if that failed. From InitForm on it is
		/// the position counter, which ReadTipIndex also uses as its upper bound.
		/// </summary>
		private int			_tipCount;
		private string		_currentTip;
		private string		_appPath;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblTip;
		/// <summary>
		/// Static, so only the latest modeless dialog from ShowFormIfNecessary is kept; a modal
		/// show clears it.
		/// </summary>
		private static TipOfTheDayDialog _LastInstance = null;

		#region Constructor / Destructor
		public TipOfTheDayDialog() : this(GetAppPath())
		{
		}

		/// <summary>
		/// The path must be set before the file reads, because both file lookups fall back to the
		/// executable folder only when it is empty or missing.
		/// </summary>
		public TipOfTheDayDialog(string x_DataPath)
		{
			InitializeComponent();
			_appPath = x_DataPath;
			ReadTipCountFile();
			ReadTipsFile();
		}
		#endregion Constructor / Destructor

		#region btnClose_Click
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion btnClose_Click

		#region ShowFormIfNecessaryAsync
		public delegate bool ShowFormIfNecessaryDelegate(Form x_Owner, string x_DataPath, bool x_Modal);
		public static void ShowFormIfNecessaryAsync(Form x_Owner, string x_DataPath)
		{
			ShowFormIfNecessaryDelegate Delegate = new ShowFormIfNecessaryDelegate(ShowFormIfNecessary);
			// Always non-modal, and the result is discarded. The form must be made on a thread
			// with a message loop: the call is posted to the owner's, and without an owner it
			// runs on the calling thread.
			if (x_Owner != null)
				x_Owner.BeginInvoke(Delegate, x_Owner, x_DataPath, false);
			else
				Delegate(x_Owner, x_DataPath, false);
		}
		#endregion ShowFormIfNecessaryAsync

		#region ShowFormIfNecessary
		public static bool ShowFormIfNecessary(Form x_Owner, string x_DataPath)
		{
			return ShowFormIfNecessary(x_Owner, x_DataPath, false);
		}

		/// <summary>
		/// Passes once per distinct registry StartupNumber, but every time while StartupNumber is 0
		/// or absent. For example, with StartupNumber 5 and LastTipStartupNumber 4 it records 5 and
		/// may show, and a second call then returns false. The dialog is shown when the global
		/// setting is on, or when tips.txt is absent under DataPath as given, without the fallback
		/// GetTipFile uses. Returns true only if Show or ShowDialog was called.
		/// </summary>
		public static bool ShowFormIfNecessary(Form x_Owner, string x_DataPath, bool x_Modal)
		{
			bool	bShown = false;
			string	SectionName	= "Settings";
			string	KeyName		= "StartupNumber";
			if (	WinRegistry.Read(SectionName, KeyName, 0) == 0
				||	WinRegistry.Read(SectionName, "LastTipStartupNumber", 0) != WinRegistry.Read(SectionName, KeyName, 0))
			{
				// The number is recorded before the show test, so a startup with tips turned off
				// still counts as handled.
				WinRegistry.Write(SectionName, "LastTipStartupNumber", WinRegistry.Read(SectionName, KeyName, 0));
				TipOfTheDayDialog tipDialog		= new TipOfTheDayDialog(x_DataPath);
				if (	(tipDialog != null)
					&&	(	tipDialog.IsShowTipsOnStartUp()
						||	File.Exists(Path.Combine(tipDialog.DataPath, _tipFile)) == false
						)
					)
				{
					if (x_Modal == false)
					{
						_LastInstance = tipDialog;
						tipDialog.Show();
					}
					else
					{
						_LastInstance = null;
						tipDialog.ShowDialog(x_Owner);
					}
					bShown = true;
				}
			}
			return bShown;
		}

		/// <summary>
		/// Null until a modeless show, and again after any modal show.
		/// </summary>
		public static TipOfTheDayDialog LastInstance
		{
			get 
			{
				return _LastInstance;
			}
		}
		#endregion ShowFormIfNecessary

		#region TipOfTheDayDialog_Load
		private void TipOfTheDayDialog_Load(object sender, System.EventArgs e)
		{
			// UpdateTip displays _currentTip, which InitForm sets, so these two calls cannot be
			// swapped.
			InitForm();
			UpdateTip();
		}
		#endregion TipOfTheDayDialog_Load

		#region InitForm
		private void InitForm()
		{
			// Without a readable tips file the only tip is the "no tips" text, which UpdateTip
			// recognises to disable Next.
			if (_tips == null) _tips = new string[] { Infragistics.Win.Resources.GetString("TipOfTheDayDialog_Load_4", "Text") };
			int		iTipNumber = ReadTipIndex();
			// A stored index past the last tip wraps to the first; for example, index 7 with 5
			// tips shows tips[0].
			if (iTipNumber > _tips.Length-1) iTipNumber=0;
			_currentTip = _tips[iTipNumber];
			// Shows the stored tip and saves the following one for next time. With 3 tips and
			// stored index 2, tips[2] is shown, the counter wraps to 0 and 0 is written.
			_tipCount = iTipNumber;
			IncrementTipCount();
			WriteCurrentTipCount();
			// For license subsets containing neither "metapack" nor "templatefill"
			// (case-insensitive), the box is forced on and locked, so Closing saves the setting as
			// on.
			if (	(Infragistics.Shared.LicenseData.Subset.ToLower().IndexOf("metapack") == -1)
				&&	(Infragistics.Shared.LicenseData.Subset.ToLower().IndexOf("templatefill") == -1))
			{
				chkShowTipsOnStartup.Checked = true;
				chkShowTipsOnStartup.Enabled = false;
			}
			else
			{
				chkShowTipsOnStartup.Checked = IsShowTipsOnStartUp();
			}
		}
		#endregion InitForm

		#region GetAppPath
		/// <summary>
		/// The separator is added only when it is missing, so a bare file name can be appended
		/// directly.
		/// </summary>
		private static string GetAppPath()
		{
			string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
			if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
				path += Path.DirectorySeparatorChar;
			return path;
		}
		#endregion GetAppPath

		#region IsShowTipsOnStartUp
		public bool IsShowTipsOnStartUp()
		{
            // True only when the global setting differs from the one in default_GlobalSettings.
            return ( ( Utils.GlobalSettings.EnableTipOfTheDaySetting == default_GlobalSettings.EnableTipOfTheDaySetting ) ? false : true ) ;
		}
		#endregion IsShowTipsOnStartUp

		#region ReadTipIndex
		/// <summary>
		/// Any failure is logged and yields 0.
		/// </summary>
		public int ReadTipIndex()
		{
			int retval = 0;

			try
			{
				FileStream fs = new FileStream(GetTipCountFile(), FileMode.OpenOrCreate, FileAccess.ReadWrite);
				// A zero-length file, as OpenOrCreate just made it, counts as index 0.
				if (fs.Length == 0)
				{
					retval = 0;
					CreateInitialTipCountFile();
				}
				else
				{
					byte[] buffer = new byte[4];
					fs.Read(buffer, 0, 4);
					// A stored value not below _tipCount becomes 0.
					int val = BitConverter.ToInt32(buffer, 0);

					if (val >= _tipCount)
						val = 0;

					retval = val;
					fs.Close();
				}
			}
			catch (Exception ee)
			{
				ErrorLog.LogException(ee);
			}

			return retval;
		}
		#endregion ReadTipIndex

		#region CreateInitialTipCountFile
		/// <summary>
		/// Writes 0 over the first four bytes. FileMode.Open makes this fail, with the error only
		/// logged, if the file is absent.
		/// </summary>
		private void CreateInitialTipCountFile()
		{
			try
			{
				FileStream fs = new FileStream(GetTipCountFile(), FileMode.Open, FileAccess.Write);
				byte[] buffer = BitConverter.GetBytes((int)0);
				fs.Write(buffer, 0, 4);
				fs.Close();
			}
			catch (Exception ee)
			{
				ErrorLog.LogException(ee);
			}
		}
		#endregion CreateInitialTipCountFile

		#region WriteCurrentTipCount
		private void WriteCurrentTipCount()
		{
			try
			{
				FileStream fs = new FileStream(GetTipCountFile(), FileMode.Open, FileAccess.Write);
				byte[] buffer = BitConverter.GetBytes(_tipCount);
				fs.Write(buffer, 0, 4);
				fs.Close();
			}
			catch (Exception ee)
			{
				ErrorLog.LogException(ee);
			}
		}
		#endregion WriteCurrentTipCount

		#region ReadTipCountFile
		/// <summary>
		/// Only creates the counter file with index 0 when it is absent; an existing file is left
		/// unread.
		/// </summary>
		private void ReadTipCountFile()
		{
			try
			{
				// check if the file exists... if not create it.		
				if( !File.Exists(GetTipCountFile()) )
				{
					FileStream fs = new FileStream(GetTipCountFile(), FileMode.OpenOrCreate, FileAccess.ReadWrite);
					byte[] buffer = BitConverter.GetBytes((Int32)0);
					fs.Write(buffer, 0, 4);
					fs.Close();
				}
			}
			catch (Exception ee)
			{
				ErrorLog.LogException(ee);
			}
		}
		#endregion ReadTipCountFile

		#region ReadTipsFile
		private void ReadTipsFile()
		{
			try
			{
				// FileShare.ReadWrite lets the file be read even while another process has it open
				// for writing.
				using(FileStream fs = new FileStream(GetTipFile(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					StreamReader sr = new StreamReader(fs);
					string sTips = sr.ReadToEnd();
					// Every '$' starts a new tip, so "a$b$" gives three entries with the last one
					// empty, and an empty file gives one empty tip. On failure _tips stays null
					// for InitForm to replace.
					_tips = sTips.Split(new Char[] {'$'});
					_tipCount = _tips.Length;
				}
			}
			catch (Exception ee)
			{
				ErrorLog.LogException(ee);
			}
		}
		#endregion ReadTipsFile

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chkShowTipsOnStartup = new System.Windows.Forms.CheckBox();
			this.btnNextTip = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblTip = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(Utils.ResourcesManager.GetObject("TipOfTheDayDialog.pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(520, 70);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(13, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 94);
			this.label1.TabIndex = 1;
			this.label1.Text = "Did You Know...";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.chkShowTipsOnStartup);
			this.panel1.Controls.Add(this.btnNextTip);
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.lblTip);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(0, 70);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 250);
			this.panel1.TabIndex = 2;
			// 
			// chkShowTipsOnStartup
			// 
			this.chkShowTipsOnStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chkShowTipsOnStartup.Location = new System.Drawing.Point(12, 204);
			this.chkShowTipsOnStartup.Name = "chkShowTipsOnStartup";
			this.chkShowTipsOnStartup.Size = new System.Drawing.Size(304, 24);
			this.chkShowTipsOnStartup.TabIndex = 3;
			this.chkShowTipsOnStartup.Text = "&Show Tips on Startup";
			// 
			// btnNextTip
			// 
			this.btnNextTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNextTip.Location = new System.Drawing.Point(330, 196);
			this.btnNextTip.Name = "btnNextTip";
			this.btnNextTip.Size = new System.Drawing.Size(85, 24);
			this.btnNextTip.TabIndex = 4;
			this.btnNextTip.Text = "&Next Tip";
			this.btnNextTip.Click += new System.EventHandler(this.btnNextTip_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(423, 196);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(85, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblTip
			// 
			this.lblTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.lblTip.Location = new System.Drawing.Point(130, 91);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new System.Drawing.Size(383, 670);
			this.lblTip.TabIndex = 6;
			this.lblTip.UseAppStyling = false;
			this.lblTip.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			// 
			// TipOfTheDayDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(520, 321);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TipOfTheDayDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tip Of The Day";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TipOfTheDayDialog_Closing);
			this.Load += new System.EventHandler(this.TipOfTheDayDialog_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code

		#region GetTip
		private string GetTip()
		{
			// Re-reads the saved index instead of using _tipCount, wrapping to the first tip past
			// the end.
			int		iTipNumber = ReadTipIndex();
			if (iTipNumber > _tips.Length-1) iTipNumber=0;
			return _tips[iTipNumber];
		}
		#endregion GetTip


		#region UpdateTip
		private void UpdateTip()
		{
			lblTip.Text = _currentTip;
            // The check compares text, so a tip in the file that equals the "no tips" resource
            // string also disables Next.
            btnNextTip.Enabled = ( lblTip.Text == Infragistics.Win.Resources.GetString("TipOfTheDayDialog_Load_4", "Text") ) ? false : true ;
		}
		#endregion UpdateTip


		#region IncrementTipCount
		private void IncrementTipCount()
		{
			_tipCount++;
			if (_tipCount > _tips.Length-1) 
				_tipCount = 0;
		}
		#endregion IncrementTipCount


		#region btnNextTip_Click
		/// <summary>
		/// Shows the tip at the saved index, writes _tipCount as the new saved index, then advances
		/// _tipCount without wrapping. ReadTipIndex and GetTip map out-of-range indexes to 0.
		/// </summary>
		private void btnNextTip_Click(object sender, System.EventArgs e)
		{
			lblTip.Refresh();
			_currentTip = GetTip();
			WriteCurrentTipCount();
			UpdateTip();
			_tipCount++;
		}
		#endregion btnNextTip_Click

		#region TipOfTheDayDialog_Closing
		private void TipOfTheDayDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Saves the checkbox as the global setting, or off if the form is already
				// disposed. An exception here is swallowed, so the counter below is still written.
				Utils.GlobalSettings.EnableTipOfTheDaySetting = ( this.IsDisposed == true || this.chkShowTipsOnStartup.Checked == false )? false : true ;
			}
			catch
			{
				// this can get called when the form is disposed.
			}
			// Both branches store _tipCount; the value 0 goes through CreateInitialTipCountFile.
			if (_tipCount != 0)
				WriteCurrentTipCount();
			else
				CreateInitialTipCountFile();
		}
		#endregion TipOfTheDayDialog_Closing

		/// <summary>
		/// Defaults to the executable directory with a trailing directory separator. Setting it moves both
		/// tips.txt and tipcount.bin.
		/// </summary>
		public string DataPath
		{
			get {return _appPath;}
			set {_appPath = value;}
		}

		#region GetTipFile
		private string GetTipFile()
		{
			// Falls back to the executable folder when DataPath is null, empty or not an existing
			// directory, then makes sure there is a trailing separator. GetTipCountFile repeats
			// these steps.
			string dataPath = _appPath;
			if (dataPath == null || dataPath.Length == 0 || Directory.Exists(dataPath) == false)
				dataPath = GetAppPath();
			if (!dataPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				dataPath += Path.DirectorySeparatorChar;
			return dataPath + _tipFile;
		}
		#endregion GetTipFile

		#region GetTipCountFile
		private string GetTipCountFile()
		{
			string dataPath = _appPath;
			if (dataPath == null || dataPath.Length == 0 || Directory.Exists(dataPath) == false)
				dataPath = GetAppPath();
			if (!dataPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				dataPath += Path.DirectorySeparatorChar;
			return dataPath + _tipCountFile;
		}
		#endregion GetTipCountFile
	}
}
