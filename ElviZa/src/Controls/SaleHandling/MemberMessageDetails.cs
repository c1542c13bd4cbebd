/*
 * Shows one member message with its subject, sender and body, and lets the user type an answer
 * with two options and store it through MemberMessageHandler. Init loads the message entity by id,
 * fills the labels and the read-only body, and keeps the body for an HTML view. WriteHtmlToFile
 * writes that body to a file under the working directory, and DoShowHtmlView loads the file in the
 * embedded browser. A link label switches between this browser view and the text box. Clicks on
 * the command icons are forwarded to the host as ButtonClicked, and the item links open stock and
 * item forms for _Item when it is set.
 */
namespace ElviZa.Controls.SaleHandling
{
	#region Using Directives
	using System;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.Misc;
	using log4net;
	using System.Web;
	using System.IO;
	using System.Text;
	using ElviZa.DAL;
	using ElviZa.DAL.DatabaseSpecific;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.Helpers;
	using Utils;
	#endregion Using Directives


	public class MemberMessageDetails : ElviZa.Controls.ControlBase
	{
		#region Inner Classes

		public class ButtonClickedEventArgs : EventArgs
		{
			/// <summary>
			/// Holds the link reference of the clicked command icon; Code returns the same value.
			/// </summary>
			public readonly string Key;
			
			public ButtonClickedEventArgs(string strKey)
			{
				this.Key = strKey;
			}

			/// <summary>The link key, as the hosting form reads it.</summary>
			public string Code
			{
				get { return this.Key; }
			}
		}

		public delegate void ButtonClickedHandler(object sender, ButtonClickedEventArgs e);

		#endregion Inner Classes


		#region Class Members



		private Infragistics.Win.Misc.UltraLabel lblSubject;
		private CommonControls.UltraButtonEx btnSendAll;
		private CommonControls.UltraButtonEx btnSave;
		private System.Windows.Forms.SplitContainer splitContainerMessageDetails;
		private CommonControls.UltraTextEditorEx txtBody;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHtmlOrPlainView;
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Its Elapsed handler loads the item with id _LoadingItemDbId and re-enables the child
		/// controls.
		/// </summary>
		private System.Timers.Timer _tmrLoadItem;

		private int _LoadMsgDbId;
		private bool _LoadAnswer;
		private int _LoadingItemDbId;
		/// <summary>
		/// IsLoading stays true until both this and _bLoadDone are set.
		/// </summary>
		private bool _ItemLoaded;
		private bool _bLoadDone;

		private CommonControls.UltraTextEditorEx txtAnswer;
		private System.Windows.Forms.Panel pnlOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendCopy;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisplayToPublic;
		private System.Windows.Forms.Panel pnlInfos;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblItem;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkStockItem;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkItem;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
		private Label lblStatus;
		private PictureBox pictureBox1;
		private Label lblMsgSender;


		/// <summary>
		/// Cleared by InitEx; the IsDirty getter also sets it once the answer box holds text.
		/// </summary>
		private bool _IsDirty;


		private string _HtmlBody;
		/// <summary>
		/// Path of the last file written by WriteHtmlToFile; IsExternalLink compares file
		/// navigations against it.
		/// </summary>
		private string _HtmlFile;
		private ElviZa.Helpers.AppUserPermissionControlHelper _UserPrivilegesControlHelper;
		private bool _IsHtmlViewActive;
		/// <summary>
		/// Supplies the DBID that SaveAnswer and btnSendAll_Click send the answer against.
		/// </summary>
		private MemberMessageEntity _ParentMemberMsg;

		private ElviZa.DAL.EntityClasses.MemberMessageEntity _MemberMsg;

		private ElviZa.DAL.EntityClasses.ItemsEntity _Item;

		/// <summary>
		/// Monitor object that Lock holds while it switches the child controls.
		/// </summary>
		private object _LockObj;
		
		#endregion Class Members


		#region Class Constructor

		public MemberMessageDetails()
		{
			InitializeComponent();
			// Created after InitializeComponent; btnSendAll_Click reads the IDMM permission from
			// it.
			this._UserPrivilegesControlHelper = new ElviZa.Helpers.AppUserPermissionControlHelper();
		}

		/// <summary>Set by a host form: the control is shown on its own, outside the message list.</summary>
		public bool ExternalUse { get; set; }

		/// <summary>Set by a host form: the control is the form's own view.</summary>
		public bool IsFormView { get; set; }

		/// <summary>Whether the host shows a history button beside the message.</summary>
		public bool ShowHistoryButton { get; set; }

		/// <summary>The host form's accept button: saving the answer.</summary>
		public IButtonControl btnOk
		{
			get { return this.btnSave; }
		}

		#endregion Class Constructor


		#region Methods

		/// <summary>
		/// Only "about:blank" and the file from WriteHtmlToFile may load inside the embedded browser,
		/// so blanking the view and showing the message still work. Every other navigation is
		/// cancelled, so links in a message never open inside this control.
		/// </summary>
		private void WebBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// A file URL passes only when IsExternalLink finds it equals the current _HtmlFile,
			// because http, https and mailto URLs are never files.
			if (e.Url.OriginalString == "about:blank" || (e.Url.IsFile && IsExternalLink(e.Url)))
			{
				return;
			}
			else
			{
				e.Cancel = true;

				// At this point IsExternalLink is true only for http, https and mailto, and those
				// targets are handed to SysProc as absolute URIs; any other target is just
				// dropped.
				if (IsExternalLink(e.Url))
				{
					Forms.Tasks.SysExecTasks.SysProc(e.Url.AbsoluteUri);
				}
			}
		}

		private bool IsExternalLink(Uri x_Url)
		{
			// Returns true for http, https and mailto, and for a file URL whose full path equals
			// _HtmlFile ignoring case; null and every other URL give false.
			if (x_Url == null)
			{
				return false;
			}

			if (x_Url.Scheme == Uri.UriSchemeHttp || x_Url.Scheme == Uri.UriSchemeHttps || x_Url.Scheme == Uri.UriSchemeMailto)
			{
				return true;
			}

			// GetFullPath normalises both sides, so a path containing "..\" still matches the
			// written file.
			return x_Url.IsFile
				&& String.IsNullOrEmpty(this._HtmlFile) == false
				&& String.Equals(Path.GetFullPath(x_Url.LocalPath), Path.GetFullPath(this._HtmlFile), StringComparison.OrdinalIgnoreCase);
		}

		private void DoShowHtmlView()
		{
			// Blanks and hides the browser before loading; _HtmlFile must already have been set by
			// WriteHtmlToFile.
			this.webBrowser1.Navigate("");
			this.webBrowser1.Visible = false;
			// UrlPathEncode escapes characters such as spaces in the path before navigating.
			this.webBrowser1.Navigate(HttpUtility.UrlPathEncode(this._HtmlFile));
			this.webBrowser1.Visible = true;

			this._IsHtmlViewActive = true;

			// The sender label and body box are hidden so only the browser shows; the link caption
			// then offers the plain-text view.
			this.lblMsgSender.Visible = false;
			this.txtBody.Visible = false;

			this.lnkHtmlOrPlainView.Text = "<B>E-Mail in reiner Textansicht lesen.</B>";
		}

		private void DoShowTextView()
		{
			// Blanks and hides the browser and shows the sender and body again; the link caption
			// then offers the formatted view.
			this.webBrowser1.Navigate("");
			this.webBrowser1.Visible = false;

			this.lblMsgSender.Visible = true;
			this.txtBody.Visible = true;

			this.lnkHtmlOrPlainView.Text = "<B>E-Mail in Formatansicht lesen.</B>";
			this._IsHtmlViewActive = false;
	}

		private void WriteHtmlToFile()
		{
			// Does nothing while no message is loaded.
			if (this._MemberMsg != null)
			{
				string strMsgDir = Path.Combine(Environment.CurrentDirectory, "temp", "msg");

				if (Directory.Exists(strMsgDir) == false)
				{
					Directory.CreateDirectory(strMsgDir);
				}

				// The file is named after the message DBID, so message 42 is written to
				// temp\msg\42.html under the current directory and overwritten on each call.
				this._HtmlFile = Path.Combine(strMsgDir, this._MemberMsg.DBID + ".html");

				// StreamWriter with only a path replaces an existing file and writes UTF-8.
				StreamWriter stw = new StreamWriter(this._HtmlFile);
				
				stw.Write(_HtmlBody);
				
				stw.Close();
			}
		}



		private void lnkHtmlOrPlainView_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Flips between the two views on each click.
			if (this._IsHtmlViewActive)
			{
				this.DoShowTextView();
			}
			else
			{
				this.DoShowHtmlView();
			}
		}

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			this.OnButtonClicked(new ButtonClickedEventArgs(e.LinkRef));
		}

		private void lnkStockItem_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Does nothing until an item with a stock id is loaded; the stock form is shown
			// modally and disposed after it closes.
			if (this._Item != null && this._Item.StockItemDBID != null)
			{
				Forms.Location.StockForm frm = new Forms.Location.StockForm();

				frm.SelectItem(System.Convert.ToInt64(this._Item.StockItemDBID));
				frm.ShowDialog();
				frm.Dispose();
			}
		}

		private void lnkItem_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Does nothing until _Item is loaded.
			if (this._Item != null)
			{
				Forms.Items.SearchItemsForm.SelectItemsDBID(this._Item.DBID, false);
			}
		}

		#endregion Methods


		#region Base Class Methods

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#endregion Base Class Methods 


		#region Designer Generated

		#region InitializeComponent

		private void InitializeComponent()
		{
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label1;
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.pnlOptions = new System.Windows.Forms.Panel();
			this.chkDisplayToPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSendCopy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
			this.btnSendAll = new CommonControls.UltraButtonEx();
			this.btnSave = new CommonControls.UltraButtonEx();
			this.splitContainerMessageDetails = new System.Windows.Forms.SplitContainer();
			this.txtBody = new CommonControls.UltraTextEditorEx();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.lnkHtmlOrPlainView = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.txtAnswer = new CommonControls.UltraTextEditorEx();
			this.pnlInfos = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblMsgSender = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkStockItem = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.lblItem = new System.Windows.Forms.Label();
			this.lnkItem = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			label5 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.pnlOptions.SuspendLayout();
			this.splitContainerMessageDetails.SuspendLayout();
			this.pnlInfos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(8, 8);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(112, 23);
			label5.TabIndex = 15;
			label5.Text = "Antwort an:";
			// 
			// label1
			// 
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(213, 21);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(103, 23);
			label1.TabIndex = 46;
			label1.Tag = "Dialog";
			label1.Text = "Stock-Artikel-Nr.:";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSubject
			// 
			this.lblSubject.Location = new System.Drawing.Point(3, 4);
			this.lblSubject.Multiline = true;
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(650, 65);
			this.lblSubject.TabIndex = 10;
			this.lblSubject.Tag = "Dialog";
			this.lblSubject.Text = "Betreff";
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 57);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(67, 23);
			label2.TabIndex = 43;
			label2.Tag = "Dialog";
			label2.Text = "Artikel-Nr.:";
			// 
			// pnlOptions
			// 
			this.pnlOptions.BackColor = System.Drawing.Color.Transparent;
			this.pnlOptions.Controls.Add(this.chkDisplayToPublic);
			this.pnlOptions.Controls.Add(this.chkSendCopy);
			this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlOptions.Location = new System.Drawing.Point(0, 103);
			this.pnlOptions.Name = "pnlOptions";
			this.pnlOptions.Size = new System.Drawing.Size(880, 30);
			this.pnlOptions.TabIndex = 28;
			// 
			// chkDisplayToPublic
			// 
			this.chkDisplayToPublic.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayToPublic.Appearance = appearance1;
			this.chkDisplayToPublic.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkDisplayToPublic.CheckedState = Infragistics.Win.UltraWinEditors.CheckedState.Checked;
			this.chkDisplayToPublic.Location = new System.Drawing.Point(8, 4);
			this.chkDisplayToPublic.Name = "chkDisplayToPublic";
			this.chkDisplayToPublic.Size = new System.Drawing.Size(372, 20);
			this.chkDisplayToPublic.TabIndex = 0;
			this.chkDisplayToPublic.Tag = "Dialog";
			this.chkDisplayToPublic.Text = "Antwort-Text im Artikelpreistext anzeigen";
			// 
			// chkSendCopy
			// 
			this.chkSendCopy.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.chkSendCopy.Appearance = appearance2;
			this.chkSendCopy.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkSendCopy.CheckedState = Infragistics.Win.UltraWinEditors.CheckedState.Checked;
			this.chkSendCopy.Location = new System.Drawing.Point(395, 4);
			this.chkSendCopy.Name = "chkSendCopy";
			this.chkSendCopy.Size = new System.Drawing.Size(228, 20);
			this.chkSendCopy.TabIndex = 1;
			this.chkSendCopy.Tag = "Dialog";
			this.chkSendCopy.Text = "Kopie eigener Antwort speichern";
			// 
			// btnSendAll
			// 
			this.btnSendAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSendAll.BackColor = System.Drawing.Color.Transparent;
			this.btnSendAll.Caption = null;
			this.btnSendAll.CaptionRenderMode = CommonControls.UltraButtonCaptionRenderMode.XmlFormattedText;
			this.btnSendAll.Location = new System.Drawing.Point(3, 325);
			this.btnSendAll.Name = "btnSendAll";
			this.btnSendAll.Size = new System.Drawing.Size(163, 31);
			this.btnSendAll.TabIndex = 26;
			this.btnSendAll.Tag = "IDMM";
			this.btnSendAll.Text = "Allen antworten (Store)";
			this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.Caption = null;
			this.btnSave.CaptionRenderMode = CommonControls.UltraButtonCaptionRenderMode.XmlFormattedText;
			this.btnSave.Location = new System.Drawing.Point(172, 325);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(163, 31);
			this.btnSave.TabIndex = 27;
			this.btnSave.Tag = "IDMM";
			this.btnSave.Text = "Antwort speichern";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// splitContainerMessageDetails
			// 
			this.splitContainerMessageDetails.BackColor = System.Drawing.Color.Transparent;
			this.splitContainerMessageDetails.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitContainerMessageDetails.Location = new System.Drawing.Point(0, 133);
			this.splitContainerMessageDetails.Name = "splitContainerMessageDetails";
			this.splitContainerMessageDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerMessageDetails.Panel1
			// 
			this.splitContainerMessageDetails.Panel1.Controls.Add(this.txtBody);
			this.splitContainerMessageDetails.Panel1.Controls.Add(this.webBrowser1);
			this.splitContainerMessageDetails.Panel1.Controls.Add(this.lnkHtmlOrPlainView);
			// 
			// splitContainerMessageDetails.Panel2
			// 
			this.splitContainerMessageDetails.Panel2.Controls.Add(this.txtAnswer);
			this.splitContainerMessageDetails.Size = new System.Drawing.Size(880, 178);
			this.splitContainerMessageDetails.SplitterDistance = 130;
			this.splitContainerMessageDetails.TabIndex = 31;
			this.splitContainerMessageDetails.Tag = "Dialog";
			// 
			// txtBody
			// 
			this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance3.BackColor = System.Drawing.Color.LavenderBlush;
			this.txtBody.EditAppearance = appearance3;
			this.txtBody.Multiline = true;
			this.txtBody.Name = "txtBody";
			this.txtBody.ReadOnly = true;
			this.txtBody.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.txtBody.Size = new System.Drawing.Size(622, 100);
			this.txtBody.TabIndex = 33;
			this.txtBody.Tag = "Dialog";
			// 
			// webBrowser1
			// 
			this.webBrowser1.AllowWebBrowserDrop = false;
			this.webBrowser1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.webBrowser1.Location = new System.Drawing.Point(8, 27);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(600, 176);
			this.webBrowser1.TabIndex = 32;
			this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.WebBrowser1_Navigating);
			// 
			// lnkHtmlOrPlainView
			// 
			this.lnkHtmlOrPlainView.BackColor = System.Drawing.Color.Transparent;
			this.lnkHtmlOrPlainView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lnkHtmlOrPlainView.Location = new System.Drawing.Point(0, 100);
			this.lnkHtmlOrPlainView.Name = "lnkHtmlOrPlainView";
			this.lnkHtmlOrPlainView.Size = new System.Drawing.Size(622, 30);
			this.lnkHtmlOrPlainView.TabIndex = 33;
			this.lnkHtmlOrPlainView.Visible = false;
			this.lnkHtmlOrPlainView.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkHtmlOrPlainView_LinkClicked);
			// 
			// txtAnswer
			// 
			this.txtAnswer.PelnolioStyleEnabled = false;
			this.txtAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAnswer.Multiline = true;
			this.txtAnswer.Name = "txtAnswer";
			this.txtAnswer.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtAnswer.Size = new System.Drawing.Size(622, 44);
			this.txtAnswer.TabIndex = 36;
			this.txtAnswer.Tag = "Dialog";
			// 
			// pnlInfos
			// 
			this.pnlInfos.BackColor = System.Drawing.Color.Transparent;
			this.pnlInfos.Controls.Add(this.pictureBox1);
			this.pnlInfos.Controls.Add(this.lblMsgSender);
			this.pnlInfos.Controls.Add(this.lblStatus);
			this.pnlInfos.Controls.Add(this.lnkCmd);
			this.pnlInfos.Controls.Add(label1);
			this.pnlInfos.Controls.Add(this.lnkStockItem);
			this.pnlInfos.Controls.Add(this.lblItem);
			this.pnlInfos.Controls.Add(label2);
			this.pnlInfos.Controls.Add(this.lblSubject);
			this.pnlInfos.Controls.Add(this.lnkItem);
			this.pnlInfos.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfos.Location = new System.Drawing.Point(0, 0);
			this.pnlInfos.Name = "pnlInfos";
			this.pnlInfos.Size = new System.Drawing.Size(880, 103);
			this.pnlInfos.TabIndex = 34;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBox1.ErrorImage = global::ElviZa.Properties.Resources.Message1;
			this.pictureBox1.Image = global::ElviZa.Properties.Resources.MsgQ;
			this.pictureBox1.InitialImage = global::ElviZa.Properties.Resources.MsgQ;
			this.pictureBox1.Location = new System.Drawing.Point(658, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(219, 84);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 54;
			this.pictureBox1.TabStop = false;
			// 
			// lblMsgSender
			// 
			this.lblMsgSender.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgSender.Location = new System.Drawing.Point(3, 80);
			this.lblMsgSender.Name = "lblMsgSender";
			this.lblMsgSender.Size = new System.Drawing.Size(432, 18);
			this.lblMsgSender.TabIndex = 53;
			this.lblMsgSender.Tag = "Dialog";
			this.lblMsgSender.Text = "Absender";
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(3, 0);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(424, 13);
			this.lblStatus.TabIndex = 52;
			this.lblStatus.Tag = "Dialog";
			this.lblStatus.Text = "Erstellt am: {0}    Status: {1}";
			// 
			// lnkCmd
			// 
			this.lnkCmd.BackColor = System.Drawing.Color.Transparent;
			this.lnkCmd.Location = new System.Drawing.Point(8, 20);
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Size = new System.Drawing.Size(186, 24);
			this.lnkCmd.TabIndex = 51;
			this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
			// 
			// lnkStockItem
			// 
			this.lnkStockItem.BackColor = System.Drawing.Color.Transparent;
			this.lnkStockItem.Location = new System.Drawing.Point(325, 21);
			this.lnkStockItem.Name = "lnkStockItem";
			this.lnkStockItem.Size = new System.Drawing.Size(194, 24);
			this.lnkStockItem.TabIndex = 50;
			this.lnkStockItem.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkStockItem_LinkClicked);
			// 
			// lblItem
			// 
			this.lblItem.BackColor = System.Drawing.Color.Transparent;
			this.lblItem.Location = new System.Drawing.Point(81, 57);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(435, 18);
			this.lblItem.TabIndex = 43;
			this.lblItem.Tag = "Dialog";
			this.lblItem.Text = "Artikel-Nr.:";
			this.lblItem.DoubleClick += new System.EventHandler(this.lblItem_DoubleClick);
			// 
			// lnkItem
			// 
			this.lnkItem.BackColor = System.Drawing.Color.Transparent;
			this.lnkItem.Location = new System.Drawing.Point(324, 57);
			this.lnkItem.Name = "lnkItem";
			this.lnkItem.Size = new System.Drawing.Size(194, 24);
			this.lnkItem.TabIndex = 49;
			this.lnkItem.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkItem_LinkClicked);
			// 
			// MemberMessageDetails
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.splitContainerMessageDetails);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnSendAll);
			this.Controls.Add(this.pnlOptions);
			this.Controls.Add(this.pnlInfos);
			this.Name = "MemberMessageDetails";
			this.Size = new System.Drawing.Size(880, 363);
			this.pnlOptions.ResumeLayout(false);
			this.splitContainerMessageDetails.Panel1.ResumeLayout(false);
			this.splitContainerMessageDetails.Panel1.PerformLayout();
			this.splitContainerMessageDetails.Panel2.ResumeLayout(false);
			this.splitContainerMessageDetails.Panel2.PerformLayout();
			this.splitContainerMessageDetails.ResumeLayout(false);
			this.pnlInfos.ResumeLayout(false);
			this.pnlInfos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion InitializeComponent

		#endregion Designer Generated

		#region Public Methods

		/// <summary>
		/// Stores the typed answer with its reply options as the shown message's pending answer, which
		/// "Send Member Messages" sends to eBay.
		/// </summary>
		public void SaveAnswer()
		{
			// Init must have run first, since _ParentMemberMsg supplies the id; the answer text,
			// -1, the loaded item and both checkbox states are passed along.
			MemberMessageHandler memberMsgHandler = new MemberMessageHandler();
			memberMsgHandler.SendAnswerToAllBuyers(this._ParentMemberMsg.DBID, this.txtAnswer.Text, -1, this._Item, this.chkSendCopy.Checked, this.chkDisplayToPublic.Checked);
		}



		public void Init( int x_MemberMessageDBID )
		{
			// Loads the message without answers.
			this.Init(x_MemberMessageDBID, false);
		}

		public void Init(int x_MemberMessageDBID, bool x_LoadAnswers)
		{
			// The flag is stored before InitEx loads the message.
			this._LoadAnswer = x_LoadAnswers;

			InitEx(x_MemberMessageDBID);
		}

		

		#endregion Public Methods

		#region Private Methods


		private void _tmrLoadItem_Elapsed( object sender, System.Timers.ElapsedEventArgs e )
		{
			try
			{
				// The timer is turned off first so one start loads the item once.
				this._tmrLoadItem.Enabled = false;

				this._Item = new ItemsEntity();
				// Fetches the item by primary key; on success the controls are re-enabled, and any
				// error goes to ErrorHandler.
				this._Item.FetchUsingPK(this._LoadingItemDbId);

				_ItemLoaded = true;

				this.Lock( false );
			}
			catch ( Exception x )
			{
				ErrorHandler.HandleException( "Fehler beim Laden der Beitragsdetails-Kontrolle.", x );
			}
		}

		private void InitEx(int msgDBID)
		{
			//
			// Optionen der Antwort
			//
			this.chkSendCopy.Checked = AppSettings.MemberMessageHandling.SendAnswerCopyToStoreOwner;
			// Both answer options are reset from AppSettings before the fetch, so they change on
			// every load even if loading the message fails.
			this.chkDisplayToPublic.Checked = AppSettings.MemberMessageHandling.AddCommentAfterArticleOfficialText;


			try
			{
				_MemberMsg = new ElviZa.DAL.EntityClasses.MemberMessageEntity( msgDBID );
				// The entity is created with the id and filled in place by FetchEntity; the
				// adapter is disposed right after.
				using (DataAccessAdapter adapter = new DataAccessAdapter())
					adapter.FetchEntity(_MemberMsg);
				// The shown message is the one an answer from this control replies to.
				_ParentMemberMsg = _MemberMsg;


				this.lblSubject.Text = _MemberMsg.MessageSubject;


				this.lblMsgSender.Text = "Von: " + this._MemberMsg.SenderEmail;

				this.txtBody.Text = this._MemberMsg.MessageBody;


				this._IsDirty = false;


				this._HtmlBody = _MemberMsg.MessageBody;
				// An empty body is replaced by a fixed text so the HTML view is never blank; an
				// exception below leaves the control partly filled and is reported through
				// ErrorHandler.
				if (_HtmlBody.Length == 0)
				{
					_HtmlBody = "<Keine Nachricht>";
				}


			}
			catch ( Exception x )
			{
				ErrorHandler.HandleException( "Fehler beim Laden der Beitragsdetails-Kontrolle.", x );
			}
		}

		private void InitGui( MemberMessageEntity x_ParentMemberMsg, EntityCollection<MemberMessageEntity> x_MemberMsgs, ItemsEntity x_Item )
		{
			#region IDMM: Member Message

			//
			//  IDMM: Member Message
			//
			AppUserPermissionHandler UserPrivileges = new AppUserPermissionHandler();

			AppUserPermissionState State_IDMM = UserPrivileges.GetPermissionState("IDMM");

			// Both no-access states and both view-hide/disable states hide the subject and both
			// buttons; view-except-modify disables the subject and hides both buttons; Full
			// changes nothing; any other state throws ArgumentException.
			switch (State_IDMM)
			{
				case AppUserPermissionState.NoAccess_Hide:
				case AppUserPermissionState.NoAccess_Disable:
				case AppUserPermissionState.View_Hide:
				case AppUserPermissionState.View_Disable:
				{
					this.lblSubject.Visible = false;
					this.btnSave.Visible = false;
					this.btnSendAll.Visible = false;
					break;
				}
				case AppUserPermissionState.View_EnableExceptModify:
				{
					this.lblSubject.Enabled = false;
					this.btnSave.Visible = false;
					this.btnSendAll.Visible = false;
					break;
				}
				case AppUserPermissionState.Full:
				{
					//
					//  Nothing to do
					//

					break;
				}
				default:
				{
					throw new ArgumentException("Unexpected State: " + State_IDMM.ToString());
				}
			}

			#endregion IDMM: Member Message
		}



		private void ResetDisplayCommandsAndStates()
		{
			this.lnkCmd.Text = "";
			this.lblStatus.Text = "";
		}

		/// <summary>
		/// Builds two texts: a status line, written only when a response URL is given, and a row of
		/// icon links. The answer icon always appears, as answered or open; the clock and attention
		/// icons are added only for high-priority and flagged messages. Example: an open, flagged,
		/// non-urgent message gives the ANSWER and ATTENTION icons in that order.
		/// </summary>
		private void DisplayCommandsAndStates(bool x_Answered, bool x_Flagged, bool x_HighPriority, System.DateTime x_Expiration, string x_ResponseUrl)
		{
			StringBuilder sb1 = new StringBuilder();

			StringBuilder sbStatus = new StringBuilder();

			if (String.IsNullOrEmpty(x_ResponseUrl) == false)
			{
				// A DBNull arrival date falls back to ValueHelper.DateTimeMinValue and is printed
				// in the general "G" date format.
				DateTime dtArrival = ValueHelper.GetValueFromValueOrDBNull(this._MemberMsg.ArrivalDate, ValueHelper.DateTimeMinValue);

				string strStatus = "Erstellt am: {0}    Status: {1}";
				
				// The status slot of the format is filled with an empty string.
				sbStatus.AppendFormat(strStatus, dtArrival.ToString("G"), "");
			}

			this.lblStatus.Text = sbStatus.ToString();

			//
			//  Answer
			//
			if (x_Answered)
			{
				AddImageToFormattedLinkLabel(sb1, AppStyle.ImageKeys.ChatOk, "ANSWER", "Beantwortet");
			}
			else
			{
				AddImageToFormattedLinkLabel(sb1, AppStyle.ImageKeys.Chat, "ANSWER", "Offene Nachricht");
			}

			//
			//  Highpriority
			//
			if (x_HighPriority)
			{
				AddImageToFormattedLinkLabel(sb1, AppStyle.ImageKeys.Clock, "HIGHPRIO", "Zeitkritische Abwicklung");
			}

			//
			//  Attention
			//
			if (x_Flagged)
			{
				AddImageToFormattedLinkLabel(sb1, AppStyle.ImageKeys.Attention, "ATTENTION", "Außergewöhnliche Abwicklung");
			}



			this.lnkCmd.Text = sb1.ToString();
		}



		private static void AddImageToFormattedLinkLabel(StringBuilder x_sbFormattedCode, ElviZa.AppStyle.ImageKeys x_ImageKey, string x_LinkKey, string x_ToolTip)
		{
			// Uses a 16x16 icon size.
			AddImageToFormattedLinkLabel(x_sbFormattedCode, x_ImageKey, new System.Drawing.Size(16, 16), x_LinkKey, x_ToolTip);
		}

		private static void AddImageToFormattedLinkLabel(StringBuilder x_sbFormattedCode, ElviZa.AppStyle.ImageKeys x_ImageKey, System.Drawing.Size x_Size, string x_LinkKey, string x_ToolTip)
		{
			string strHtmlCode;

			// Appends one BODY block holding the image HTML, with the link key in LINK and the
			// tooltip in ALT. Example: key "ANSWER" and tooltip "Beantwortet" give <BODY
			// LINK='ANSWER' ALT='Beantwortet'> followed by the image and </BODY>. Repeated calls
			// place the icons one after another.
			ElviZa.ResourceHelper.GetImageAsHtmlCode(x_ImageKey, x_Size.Width, x_Size.Height, out strHtmlCode);

			x_sbFormattedCode.Append("<BODY LINK='");
			x_sbFormattedCode.Append(x_LinkKey);
			x_sbFormattedCode.Append('\'');
			x_sbFormattedCode.Append(" ALT='");
			x_sbFormattedCode.Append(x_ToolTip);
			x_sbFormattedCode.Append('\'');
			x_sbFormattedCode.Append(">");
			x_sbFormattedCode.Append(strHtmlCode);
			x_sbFormattedCode.Append("</BODY>");
		}




		private void btnSendAll_Click(object sender, EventArgs e)
		{
			// SaveAnswer runs before the permission check and outside the try, so its exceptions
			// skip ShowException.
			SaveAnswer();
			try
			{
				//
				//  IDMM: MemberMessage
				//
				AppUserPermissionState State_IDMM = this._UserPrivilegesControlHelper.State("IDMM");

				// Only Full sends to all buyers and shows a success notice; every view or
				// no-access state throws, and the catch shows any exception to the user.
				switch (State_IDMM)
				{
					case AppUserPermissionState.NoAccess_Hide:
					case AppUserPermissionState.NoAccess_Disable:
					case AppUserPermissionState.View_Hide:
					case AppUserPermissionState.View_Disable:
					case AppUserPermissionState.View_EnableExceptModify:
					{
						throw new ApplicationException("Kein Zugriff auf die Beitragszentrale.");
					}
					case AppUserPermissionState.Full:
					{
						MemberMessageHandler memberMsgHandler = new MemberMessageHandler();
						memberMsgHandler.SendAnswerToAllBuyers(this._ParentMemberMsg.DBID, this.txtAnswer.Text, -1, this._Item, this.chkSendCopy.Checked, this.chkDisplayToPublic.Checked);
						ElviZa.Forms.BaseForm.ShowInformation("Nachricht wurde erfolgreich versendet.");
						break;
					}
					default:
					{
						throw new ArgumentException("Unexpected State: " + State_IDMM.ToString());
					}
				}
			}
			catch (Exception x)
			{
				ElviZa.Forms.BaseForm.ShowException(x);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Unlike the send-all button, this runs no permission check and shows no message.
			SaveAnswer();
		}




		private bool IsLoading
		{
			get
			{
				return( !_bLoadDone || !_ItemLoaded );
			}
		}

		public bool IsDirty
		{
			get
			{
				// Reading sets the flag once the answer box has text, and it stays set even if the
				// text is cleared later, until the setter or InitEx resets it.
				if ( this.txtAnswer.Text.Length > 0 )
				{
					_IsDirty = true;
				}
				return _IsDirty;
			}
			set 
			{
				_IsDirty = value;
			}
		}

		private void lblItem_DoubleClick(object sender, EventArgs e)
		{
		
		}



		private void Lock( bool x_Lock )
		{
			lock( _LockObj )
			{
				// Only direct children are switched; nested controls follow their parent's Enabled
				// state.
				foreach ( Control ctrl in this.Controls )
				{
					ctrl.Enabled = !x_Lock;
				}
			}
		}


		protected virtual void OnButtonClicked(MemberMessageDetails.ButtonClickedEventArgs e)
		{
			// Hosts decide what each command link does; this control only forwards it.
			if (ButtonClicked != null)
			{
				ButtonClicked(this, e);
			}
		}

		#endregion Private Methods


		#region Events

		public event ButtonClickedHandler ButtonClicked;




		#endregion Events
	}
}
