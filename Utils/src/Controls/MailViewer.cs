namespace Utils.Controls {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Diagnostics; 
	using System.Collections;
	using System.IO;
	using System.Web;
	using System.Runtime.InteropServices;
	using System.Web.Mail;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;
	using System.Reflection;
	using Infragistics.Win;
	using Point = System.Drawing.Point;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;


	/// <summary>
	/// A user control that shows inbox and outbox messages with their header,
	/// plaintext or html body and attachments.
	/// </summary>
	public class MailViewer : System.Windows.Forms.UserControl {

		/// <summary>
		/// Should the mailviewer write into the value of the HTML property.
		/// </summary>
		private bool _bAllowHtmlEdit;

		/// <summary>
		/// Inbox message or outbox message.
		/// </summary>
		private MsgType _MsgType;
		/// <summary>
		/// Shows if the user is reading/writing a html/text message
		/// </summary>
		private MsgViewMode _MsgViewMode;

		/// <summary>
		/// The date when the message was received
		/// </summary>
		private DateTime _datDateReceived;
		/// <summary>
		/// The date when the message was sent
		/// </summary>
		private DateTime _datDateSent;
		/// <summary>
		/// The HTML containing the body of the message
		/// </summary>
		private String _sBodyHtml;
		/// <summary>
		/// The plaintext containing the body of the message
		/// </summary>
		private String _sBody;
		/// <summary>
		/// The subject of the message
		/// </summary>
		private String _sSubject;
		/// <summary>
		/// The BCC-List of the message
		/// </summary>
		private String _sBCC;
		/// <summary>
		/// The CC-List of the message
		/// </summary>
		private String _sCC;
		/// <summary>
		/// The To-List of the message
		/// </summary>
		private String _sTo;
		/// <summary>
		/// The sender of the message
		/// </summary>
		private String _sFrom;
		/// <summary>
		/// The path to the file containing the html-body of the message
		/// </summary>
		private String _sTmpFile;

		/// <summary>
		/// Whether to show the plaintext when Html is not available
		/// </summary>
		private bool _bShowPlaintextIfHtmlIsEmpty = true;
		/// <summary>
		/// Whether the message can be changed
		/// </summary>
		private bool _bAllowMessageEdit;
		/// <summary>
		/// Whether the header can be changed
		/// </summary>
		private bool _bAllowHeaderEdit;

		// Flags to store if the header or the body have been changed.
		// This is important because there are cases when the user types
		// text but saves it directly afterwards. Textbox.Leave() also
		// saves data, but that event may not have been triggered. Thus
		// a dirty check is neccessary
		/// <summary>
		/// Whether the body has been changed
		/// </summary>
		private bool _bDirtyMsg;
		/// <summary>
		/// Whether the header has been changed
		/// </summary>
		private bool _bDirtyHeader;

		/// <summary>
		/// Whether the Header was taller than the control
		/// When this is the cast, the more-button is shown
		/// </summary>
		private bool _bShowHeaderDetails = false;

		/// <summary>
		/// Whether the user has the right to see the sender-field
		/// </summary>
		private bool _booShowSender = false;

		/// <summary>
		/// Whether the user has the right to see the Cc- and Bcc-fields
		/// </summary>
		private bool _booShowCcAndBcc = false;

		/// <summary>
		/// The attachment-key of the attachment that has been selected by the user
		/// 
		/// The Mailviewer itself does not operate on any attachment-files.
		/// It only collects all necessary export data an calls the appropriate
		/// events.
		/// </summary>
		private object _SelectedAttachmentKey;
		/// <summary>
		/// The name of the attachment that has been selected by the user
		/// </summary>
		private String _sSelectedAttachment;
		/// <summary>
		/// The caption of the attachment that has been selected by the user
		/// </summary>
		private String _sSelectedAttachmentCaption;
		/// <summary>
		/// The style of the control
		/// The extended view shows the buttons on the right
		/// The inline view shows the buttons on the left, left from the subject
		/// </summary>
		private Style _Style;

		/// <summary>
		/// Set to false while loading the control to prevent the descructor from saving files when not loaded
		/// In case we loaded a message we don't want the temp files be deleted while GC'ing
		/// in case we never opened a messages but the designer we want the temp files be deleted
		/// </summary>
		private bool _LoadComplete = true;


		/// <summary>
		/// An arraylist used to store a list of ControlRows, where only the visible rows will be shown counting
		/// from top down.
		/// </summary>
		private ArrayList _ControlRows;

		/// <summary>
		/// Whether email-body and subject are read only
		/// </summary>
		private bool _ReadOnly;

		private System.Windows.Forms.Panel pnlContainer;
		private System.Windows.Forms.Panel pnlContent;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOutboxSubject;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOutboxSender;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOutboxBCC;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOutboxCC;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOutboxTo;
		private System.Windows.Forms.Panel pnlHeaderOutbox;
		private Infragistics.Win.Misc.UltraLabel lblFrom;
		private Infragistics.Win.Misc.UltraLabel lblBcc;
		private Infragistics.Win.Misc.UltraLabel lblCC;
		private Infragistics.Win.Misc.UltraLabel lblTo;
		private Infragistics.Win.Misc.UltraLabel lblSubject;
		private System.Windows.Forms.Button btnTest;
		private System.Windows.Forms.Panel pnlContainerAttachments;
		private System.Windows.Forms.Panel pnlHeaderDetails;
		private Infragistics.Win.Misc.UltraLabel lblHeaderDetails;
		private System.Windows.Forms.Panel pnlDummyAttachmentsLabel;
		private LinkList linkListAttachments;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailViewer_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailViewer_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailViewer_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailViewer_Toolbars_Dock_Area_Bottom;
		private Utils.Controls.HtmlEditor.HtmlEditor htmlEditor;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor txtPlaintext;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region HelperClass ControlRow

		/// <summary>
		/// A helper class to administrate the LabelControl and TextboxControl pairs.
		/// The key is used for readibility.
		/// The Hidden property is used to calculate the next empty row which is always
		/// just below the last visible row.
		/// </summary>
		private class ControlRow {
			/// <summary>
			/// Always returns true, so every loop that skips hidden rows skips all five header rows
			/// and none is made visible by those loops.
			/// </summary>
			public bool Hidden {
				get {return true;}
			}
			public String Key;
			public System.Windows.Forms.Control LabelControl;
			public System.Windows.Forms.Control TextboxControl;

			/// <summary>
			/// The key is only matched by GetControlRow; the label and textbox are laid out
			/// together as one header line.
			/// </summary>
			public ControlRow(String key, System.Windows.Forms.Control labelCtrl, System.Windows.Forms.Control textboxCtrl) {
				LabelControl = labelCtrl;
				TextboxControl = textboxCtrl;
				Key = key;
			}
		}
		
		#endregion



		/// <summary>
		/// MailAttachmentEventArgs
		/// </summary>
		public class MailAttachmentEventArgs : EventArgs {

			/// <summary>
			/// The zero-based index of the attachment that requires an event. (Click, Dblclk, etc.)
			/// </summary>
			public readonly int AttachmentIndex;
			
			/// <summary>
			///  The caption of the attachment that requires an event. (Click, Dblclk, etc.)
			/// </summary>
			public readonly string AttachmentCaption;

			/// <summary>
			///  A custom object by the client
			/// </summary>
			public readonly object Tag;

			/// <summary>
			///  Same use as Tag, better be used as key, because Equals() will be called
			/// </summary>
			public object Key;

			/// <summary>
			///  Used to cancel the current operation in the event handler
			/// </summary>
			public bool Cancel;

			/// <summary>
			/// whether message is inbox or outbox message, and attachment is thus inbox or outbox attachment
			/// </summary>
			public readonly MsgType MsgType;


			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="intAttachmentIndex"></param>
			/// <param name="strAttachmentCaption"></param>
			/// <param name="objTag"></param>
			public MailAttachmentEventArgs(int intAttachmentIndex, string strAttachmentCaption, object objTag) {
				// This overload leaves Key null and MsgType at its default, Inbox, so handlers
				// cannot tell inbox from outbox through these arguments.
				AttachmentIndex = intAttachmentIndex;
				AttachmentCaption = strAttachmentCaption;
				Tag = objTag;
				Cancel = false;
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="intAttachmentIndex"></param>
			/// <param name="strAttachmentCaption"></param>
			/// <param name="key"></param>
			/// <param name="objTag"></param>
			/// <param name="x_MsgType"></param>
			public MailAttachmentEventArgs(int intAttachmentIndex, string strAttachmentCaption, object key, object objTag, MsgType x_MsgType) {
				// Used by the save, delete and open actions, which pass the selected list entry's
				// key so the host can find the attachment with Equals().
				AttachmentIndex = intAttachmentIndex;
				AttachmentCaption = strAttachmentCaption;
				Key = key;
				Tag = objTag;
				Cancel = false;
				MsgType = x_MsgType;
			}
		}


		#region DEFINE ENUM MsgType

		/// <summary>
		/// MsgType
		/// </summary>
		[Obfuscation(Feature = "renaming",Exclude=true,StripAfterObfuscation=true,ApplyToMembers=true)]
		public enum MsgType {
			/// <summary>
			/// Inbox
			/// </summary>
			Inbox,
			/// <summary>
			/// Outbox
			/// </summary>
			Outbox
		}

		#endregion

		#region DEFINE ENUM MsgMode

		/// <summary>
		/// MsgViewMode
		/// </summary>
		[Obfuscation(Feature = "renaming",Exclude=true,StripAfterObfuscation=true,ApplyToMembers=true)]
        public enum MsgViewMode {
			/// <summary>
			/// Text
			/// </summary>
			Text,
			/// <summary>
			/// Html preview
			/// </summary>
			HtmlPreview,
			/// <summary>
			/// Html source
			/// </summary>
			HtmlSource,
			/// <summary>
			/// Html editor
			/// </summary>
			HtmlEditor
		}

		#endregion

		#region DEFINE ENUM Style

		/// <summary>
		/// Renaming is excluded so the enum member names survive for designer and host code that
		/// refers to them by name.
		/// </summary>
		[Obfuscation(Feature = "renaming",Exclude=true,StripAfterObfuscation=true,ApplyToMembers=true)] 
		public enum Style {
			/// <summary>
			/// The Attachments and the Toolbar is located on the side containing the subject
			/// </summary>
			Inline,
			/// <summary>
			/// The Attachments and the Toolbar is located on the opposide side from the subject
			/// </summary>
			Extended
		}

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public MailViewer() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Row order is the top-to-bottom order of the header lines; the layout code adds 16
			// pixels per row in this order.
			_ControlRows = new ArrayList();
			_ControlRows.Add(new ControlRow("Subject", this.lblSubject, this.txtOutboxSubject));
			_ControlRows.Add(new ControlRow("From", this.lblFrom, this.txtOutboxSender));
			_ControlRows.Add(new ControlRow("To", this.lblTo, this.txtOutboxTo));
			_ControlRows.Add(new ControlRow("CC", this.lblCC, this.txtOutboxCC));
			_ControlRows.Add(new ControlRow("BCC", this.lblBcc, this.txtOutboxBCC));

			// Cancel puts every field into a known empty state, so a freshly built control shows a
			// blank inbox message in HTML preview.
			Cancel();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ToolbarMessageOutbox");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditPaperclip");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditCCBCC");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditSaveInFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditAddFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditRemoveFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditPaperclip");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditCCBCC");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditSaveInFolder");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditAddFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ToolbarMessageOutboxEditRemoveFile");
			this.pnlContainer = new System.Windows.Forms.Panel();
			this.pnlContent = new System.Windows.Forms.Panel();
			this.htmlEditor = new Utils.Controls.HtmlEditor.HtmlEditor();
			this.txtPlaintext = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			this.pnlContainerAttachments = new System.Windows.Forms.Panel();
			this.linkListAttachments = new LinkList();
			this.pnlDummyAttachmentsLabel = new System.Windows.Forms.Panel();
			this.pnlHeaderOutbox = new System.Windows.Forms.Panel();
			this.pnlHeaderDetails = new System.Windows.Forms.Panel();
			this.lblHeaderDetails = new Infragistics.Win.Misc.UltraLabel();
			this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
			this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
			this.lblTo = new Infragistics.Win.Misc.UltraLabel();
			this.lblCC = new Infragistics.Win.Misc.UltraLabel();
			this.lblBcc = new Infragistics.Win.Misc.UltraLabel();
			this.txtOutboxSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOutboxSender = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOutboxTo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOutboxCC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOutboxBCC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnTest = new System.Windows.Forms.Button();
			this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MailViewer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MailViewer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MailViewer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MailViewer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlContainer.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.pnlContainerAttachments.SuspendLayout();
			this.pnlHeaderOutbox.SuspendLayout();
			this.pnlHeaderDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxSender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxCC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxBCC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContainer
			// 
			this.pnlContainer.Controls.Add(this.pnlContent);
			this.pnlContainer.Controls.Add(this.pnlContainerAttachments);
			this.pnlContainer.Controls.Add(this.pnlHeaderOutbox);
			this.pnlContainer.Controls.Add(this.btnTest);
			this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContainer.Name = "pnlContainer";
			// 
			// pnlContent
			// 
			this.pnlContent.Controls.Add(this.htmlEditor);
			this.pnlContent.Controls.Add(this.txtPlaintext);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Name = "pnlContent";
			// 
			// htmlEditor
			// 
			this.htmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htmlEditor.Name = "htmlEditor";
			this.htmlEditor.HtmlEvent += this.htmlEditor_HtmlEvent;
			// 
			// txtPlaintext
			// 
			this.txtPlaintext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPlaintext.Name = "txtPlaintext";
			this.txtPlaintext.Visible = false;
			this.txtPlaintext.TextChanged += new System.EventHandler(this.txtPlaintext_TextChanged);
			// 
			// pnlContainerAttachments
			// 
			this.pnlContainerAttachments.Controls.Add(this.linkListAttachments);
			this.pnlContainerAttachments.Controls.Add(this.pnlDummyAttachmentsLabel);
			this.pnlContainerAttachments.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlContainerAttachments.Height = 24;
			this.pnlContainerAttachments.Name = "pnlContainerAttachments";
			// 
			// linkListAttachments
			// 
			this.linkListAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linkListAttachments.Name = "linkListAttachments";
			this.linkListAttachments.Click += this.linkListAttachments_Click;
			this.linkListAttachments.DoubleClick += this.linkListAttachments_DoubleClick;
			this.linkListAttachments.MouseUp += this.linkListAttachments_MouseUp;
			// 
			// pnlDummyAttachmentsLabel
			// 
			this.pnlDummyAttachmentsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDummyAttachmentsLabel.Name = "pnlDummyAttachmentsLabel";
			this.pnlDummyAttachmentsLabel.Width = 20;
			// 
			// pnlHeaderOutbox
			// 
			this.pnlHeaderOutbox.Controls.Add(this.pnlHeaderDetails);
			this.pnlHeaderOutbox.Controls.Add(this.lblSubject);
			this.pnlHeaderOutbox.Controls.Add(this.txtOutboxSubject);
			this.pnlHeaderOutbox.Controls.Add(this.lblFrom);
			this.pnlHeaderOutbox.Controls.Add(this.txtOutboxSender);
			this.pnlHeaderOutbox.Controls.Add(this.lblTo);
			this.pnlHeaderOutbox.Controls.Add(this.txtOutboxTo);
			this.pnlHeaderOutbox.Controls.Add(this.lblCC);
			this.pnlHeaderOutbox.Controls.Add(this.txtOutboxCC);
			this.pnlHeaderOutbox.Controls.Add(this.lblBcc);
			this.pnlHeaderOutbox.Controls.Add(this.txtOutboxBCC);
			this.pnlHeaderOutbox.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeaderOutbox.Height = 96;
			this.pnlHeaderOutbox.Name = "pnlHeaderOutbox";
			// 
			// pnlHeaderDetails
			// 
			this.pnlHeaderDetails.Controls.Add(this.lblHeaderDetails);
			this.pnlHeaderDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlHeaderDetails.Location = new System.Drawing.Point(560, 78);
			this.pnlHeaderDetails.Name = "pnlHeaderDetails";
			this.pnlHeaderDetails.Size = new System.Drawing.Size(36, 16);
			this.pnlHeaderDetails.Visible = false;
			// 
			// lblHeaderDetails
			// 
			this.lblHeaderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHeaderDetails.Name = "lblHeaderDetails";
			this.lblHeaderDetails.Text = "...";
			this.lblHeaderDetails.Visible = false;
			// 
			// lblSubject
			// 
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Text = "Subject:";
			// 
			// lblFrom
			// 
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Text = "From:";
			// 
			// lblTo
			// 
			this.lblTo.Name = "lblTo";
			this.lblTo.Text = "To:";
			// 
			// lblCC
			// 
			this.lblCC.Name = "lblCC";
			this.lblCC.Text = "CC:";
			// 
			// lblBcc
			// 
			this.lblBcc.Name = "lblBcc";
			this.lblBcc.Text = "BCC:";
			// 
			// txtOutboxSubject
			// 
			this.txtOutboxSubject.Name = "txtOutboxSubject";
			this.txtOutboxSubject.TextChanged += new System.EventHandler(this.Header_TextChanged);
			// 
			// txtOutboxSender
			// 
			this.txtOutboxSender.Name = "txtOutboxSender";
			this.txtOutboxSender.TextChanged += new System.EventHandler(this.Header_TextChanged);
			// 
			// txtOutboxTo
			// 
			this.txtOutboxTo.Name = "txtOutboxTo";
			this.txtOutboxTo.TextChanged += new System.EventHandler(this.Header_TextChanged);
			// 
			// txtOutboxCC
			// 
			this.txtOutboxCC.Name = "txtOutboxCC";
			this.txtOutboxCC.TextChanged += new System.EventHandler(this.Header_TextChanged);
			// 
			// txtOutboxBCC
			// 
			this.txtOutboxBCC.Name = "txtOutboxBCC";
			this.txtOutboxBCC.TextChanged += new System.EventHandler(this.Header_TextChanged);
			// 
			// btnTest
			// 
			this.btnTest.Name = "btnTest";
			this.btnTest.Text = "Test";
			this.btnTest.Visible = false;
			this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// tb
			// 
			this.tb.DockWithinContainer = this;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "Message";
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				buttonTool3,
				buttonTool4,
				buttonTool5,
				buttonTool6});
			this.tb.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
				ultraToolbar1});
			buttonTool7.SharedProps.Caption = "Edit";
			buttonTool8.SharedProps.Caption = "Attachment";
			buttonTool9.SharedProps.Caption = "CC/BCC";
			buttonTool10.SharedProps.Caption = "Save in folder";
			buttonTool11.SharedProps.Caption = "Add file";
			buttonTool12.SharedProps.Caption = "Remove file";
			this.tb.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool7,
				buttonTool8,
				buttonTool9,
				buttonTool10,
				buttonTool11,
				buttonTool12});
			this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
			// 
			// _MailViewer_Toolbars_Dock_Area_Left
			// 
			this._MailViewer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MailViewer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MailViewer_Toolbars_Dock_Area_Left.Name = "_MailViewer_Toolbars_Dock_Area_Left";
			this._MailViewer_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
			// 
			// _MailViewer_Toolbars_Dock_Area_Right
			// 
			this._MailViewer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MailViewer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MailViewer_Toolbars_Dock_Area_Right.Name = "_MailViewer_Toolbars_Dock_Area_Right";
			this._MailViewer_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
			// 
			// _MailViewer_Toolbars_Dock_Area_Top
			// 
			this._MailViewer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MailViewer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MailViewer_Toolbars_Dock_Area_Top.Name = "_MailViewer_Toolbars_Dock_Area_Top";
			this._MailViewer_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
			// 
			// _MailViewer_Toolbars_Dock_Area_Bottom
			// 
			this._MailViewer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MailViewer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MailViewer_Toolbars_Dock_Area_Bottom.Name = "_MailViewer_Toolbars_Dock_Area_Bottom";
			this._MailViewer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
			// 
			// MailViewer
			// 
			this.Controls.Add(this.pnlContainer);
			this.Controls.Add(this._MailViewer_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MailViewer_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MailViewer_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._MailViewer_Toolbars_Dock_Area_Top);
			this.Name = "MailViewer";
			this.Size = new System.Drawing.Size(600, 400);
			this.Load += new System.EventHandler(this.MailViewer_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxSender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxCC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutboxBCC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
			this.pnlHeaderDetails.ResumeLayout(false);
			this.pnlHeaderOutbox.ResumeLayout(false);
			this.pnlContainerAttachments.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.pnlContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// packaging-method to show Mail 
		/// </summary>
		/// <param name="x_sFrom">sender</param>
		/// <param name="x_sTo">recipient-list</param>
		/// <param name="x_sCC">CC-Recipients</param>
		/// <param name="x_sBCC">BCC-Recipients</param>
		/// <param name="x_sSubject">Subject</param>
		/// <param name="x_sBody">PlainText-body</param>
		/// <param name="x_sBodyHtml">Html-Body</param>
		/// <param name="x_dtSent">Date Sent</param>
		public void ShowOutboxMail(String x_sFrom, String x_sTo, String x_sCC, String x_sBCC, String x_sSubject, String x_sBody, String x_sBodyHtml, DateTime x_dtSent) {
			// Always refreshes the GUI; use the overload with false to set several values before
			// one explicit redraw.
			ShowOutboxMail(x_sFrom,x_sTo,x_sCC,x_sBCC,x_sSubject,x_sBody,x_sBodyHtml,x_dtSent,true);
		}
		/// <summary>
		/// packaging-method to show Mail 
		/// </summary>
		/// <param name="x_sFrom">sender</param>
		/// <param name="x_sTo">recipient-list</param>
		/// <param name="x_sCC">CC-Recipients</param>
		/// <param name="x_sBCC">BCC-Recipients</param>
		/// <param name="x_sSubject">Subject</param>
		/// <param name="x_sBody">PlainText-body</param>
		/// <param name="x_sBodyHtml">Html-Body</param>
		/// <param name="x_dtSent">Date Sent</param>
		public void ShowOutboxMail(String x_sFrom, String x_sTo, String x_sCC, String x_sBCC, String x_sSubject, String x_sBody, String x_sBodyHtml, DateTime x_dtSent, bool x_UpdateGui) {
			// Dirty flags are cleared first so loading a message never counts as a user edit.
			_bDirtyHeader = false;
			_bDirtyMsg = false;

			_sFrom = x_sFrom;
			_sTo = x_sTo;
			_sCC = x_sCC;
			_sBCC = x_sBCC;
			// CC and BCC lines are hidden again for every outbox message that is loaded.
			_booShowCcAndBcc = false;

			_sSubject = x_sSubject;
			_sBody = x_sBody;
			_sBodyHtml = x_sBodyHtml;

			// Outbox messages have no received date, so MinValue stands for none.
			_datDateReceived = DateTime.MinValue;
			_datDateSent = x_dtSent;

			_MsgType = MsgType.Outbox;

			this.Text = "";

			// Passing true also clears the attachment list, so attachments must be added after
			// this call.
			if (x_UpdateGui) UpdateAllMailControls(true);

		}



		/// <summary>
		/// packaging-method to show Mail 
		/// </summary>
		/// <param name="x_sFrom">sender</param>
		/// <param name="x_sTo">recipient-list</param>
		/// <param name="x_sCC">CC-Recipients</param>
		/// <param name="x_sBCC">BCC-Recipients</param>
		/// <param name="x_sSubject">Subject</param>
		/// <param name="x_sBody">PlainText-body</param>
		/// <param name="x_sBodyHtml">Html-Body</param>
		/// <param name="x_dtSent">Date Sent</param>
		/// <param name="x_dtReceived">Date Received</param>
		public void ShowInboxMail(String x_sFrom, String x_sTo, String x_sCC, String x_sBCC, String x_sSubject, String x_sBody, String x_sBodyHtml, DateTime x_dtSent, DateTime x_dtReceived) {
			// Always refreshes the GUI and clears the attachment list.
			ShowInboxMail(x_sFrom,x_sTo,x_sCC,x_sBCC,x_sSubject,x_sBody,x_sBodyHtml,x_dtSent,x_dtReceived,true);
		}
		/// <summary>
		/// packaging-method to show Mail 
		/// </summary>
		/// <param name="x_sFrom">sender</param>
		/// <param name="x_sTo">recipient-list</param>
		/// <param name="x_sCC">CC-Recipients</param>
		/// <param name="x_sBCC">BCC-Recipients</param>
		/// <param name="x_sSubject">Subject</param>
		/// <param name="x_sBody">PlainText-body</param>
		/// <param name="x_sBodyHtml">Html-Body</param>
		/// <param name="x_dtSent">Date Sent</param>
		/// <param name="x_dtReceived">Date Received</param>
		public void ShowInboxMail(String x_sFrom, String x_sTo, String x_sCC, String x_sBCC, String x_sSubject, String x_sBody, String x_sBodyHtml, DateTime x_dtSent, DateTime x_dtReceived, bool x_UpdateGui) {
			_bDirtyHeader = false;
			_bDirtyMsg = false;

			_sFrom = x_sFrom;
			_sTo = x_sTo;
			_sCC = x_sCC;
			_sBCC = x_sBCC;

			_sSubject = x_sSubject;
			_sBody = x_sBody;
			_sBodyHtml = x_sBodyHtml;

			// Unlike the outbox path, the CC/BCC visibility flag is left as it was.
			_datDateReceived = x_dtReceived;
			_datDateSent = x_dtSent;

			_MsgType = MsgType.Inbox;

			this.Text = "";

			// Passing true clears attachments, so AddAttachment has to follow this call.
			if (x_UpdateGui) UpdateAllMailControls(true);
		}


		/// <summary>
		/// IMPORTANT! As soon as a new key:caption pair is added the attachment will be handled as an inbox-attachment,
		/// NOT as an outbox-attachment, unless the message type has been set to outbox before.
		/// 
		/// Adds an attachment to a message to be shown in the toolbar-dropdown to be clicked.
		/// The attachment's behaviour/action to be executed upon clicking (or any other action) will be handled by the client via event-receivers
		/// implementing the EventHandler-definition.
		/// </summary>
		/// <param name="key">a key to indentify the attachment in the EventHandler-methods</param>
		/// <param name="caption">the text to be shown within the dropdown-box</param>
		public void AddAttachment(Object key, String caption) {

			// The second argument marks the entry as inbox ("1") or outbox ("0"), using the
			// message type current at the moment of the call.
			if (_MsgType == MsgType.Inbox)
				linkListAttachments.AddListEntry(key,"1",caption,"");
			else
				linkListAttachments.AddListEntry(key,"0",caption,"");
		}


		/// <summary>
		/// Completely clears the dropdown and refreshes the attachments.
		/// </summary>
		public void ClearAttachments() {
			// After clearing, the header locks and attachment visibility are recalculated, because
			// the paperclip and list depend on whether entries exist.
			linkListAttachments.Clear();

			UpdateMessageEditable();
		}


		/// <summary>
		/// Resets all mail-controls: header, message, attachments.
		/// </summary>
		public void Cancel() {

			// Clears only when entries exist, so an empty list is not touched during construction.
			if (linkListAttachments.AttachmentsExist)
				this.linkListAttachments.Clear();

			_Style              = Style.Inline;

			_ReadOnly           = false;
			_bAllowHtmlEdit     = false;
			this._MsgType       = MsgType.Inbox;
			this._MsgViewMode   = MsgViewMode.HtmlPreview;

			this._bDirtyMsg            = false;
			this._bDirtyHeader         = false;

			this._datDateReceived      = DateTime.MinValue;
			this._datDateSent          = DateTime.MinValue;

			// Strings are set to empty rather than null because later code calls Length and Trim
			// on them without null checks.
			this._sBodyHtml            = "";
			this._sBody                = "";
			this._sSubject             = "";
			this._sBCC                 = "";
			this._sCC                  = "";
			this._sTo                  = "";
			this._sFrom                = "";
			this._sTmpFile             = "";
			this._bShowHeaderDetails   = false;
			this._bAllowHeaderEdit     = true;
			this._bAllowMessageEdit    = true;

			// The editor is reset before the body controls are updated so no earlier document
			// stays visible in preview mode.
			htmlEditor.NewDocument();

			UpdateHeaderControls();
			UpdateMessageBodyControls();
		}


		/// <summary>
		/// Tries to print the current body for inbox-/outbox-messages by using the html editor.
		/// </summary>
		public void Print() {
			this.htmlEditor.Print(false);
		}


		/// <summary>
		/// Ends the current editing-action sothat all innocent changes will also lead
		/// to rewriting the new html-content into temp-files, if necessary, displaying the Save-button, etc.
		/// This is hacky, of course, but the ActiveX-Control does not implement the
		/// DocumentModified-event.
		/// </summary>
		public void EndCurrentEdit() {
			// Goes through the document-completed handler with null arguments, so that handler
			// must accept null sender and args.
			webBrowser_DocumentCompleted(null,null);
		}


		/// <summary>
		/// Redraws the message.
		/// </summary>
		public void Redraw() {
			// Headers are laid out again before the update; attachments are kept because false is
			// passed.
			FormatHeaderControls();
			UpdateAllMailControls(false);
		}

		#region Helpers: UpdateAllMailControls UpdateHeaderControls UpdateMessageBodyControls UpdateHeaderEditable UpdateMessageNonEditable

		/// <summary>
		/// Updates all mail-controls.
		/// </summary>
		/// <param name="x_ClearAttachment">Whether the attachment should also be updated.</param>
		private void UpdateAllMailControls(bool x_ClearAttachment) {
			// update attachments only on Inbox or if cleared (on Outbox).
			switch (_MsgType) {
				// Both message types behave the same here: attachments are cleared only when the
				// caller asks for it.
				case MsgType.Inbox:
				case MsgType.Outbox:
					if (x_ClearAttachment) {
						ClearAttachments();
					}
					break;
			}
			
			
			// update edit-mode for sender, to, cc, bcc, subject
			UpdateHeaderEditable();
			
			// update header-controls
			UpdateHeaderControls();
			// Runs after the header layout because it changes the header panel height and row
			// visibility that FormatHeaderControls already set.
			UpdateHeaderDetails();
			
			// update edit-modes of message-body, edit-/save-button, saveas-button, switchview-buttons etc.
			UpdateMessageEditable();
			
			// update message-body, will switch between HTML and text
			UpdateMessageBodyControls();
		}


		/// <summary>
		/// UpdateHeaderControls
		/// </summary>
		private void UpdateHeaderControls() {
			UpdateHeaderControls(true);
		}


		/// <summary>
		/// UpdateHeaderControls
		/// </summary>
		/// <param name="x_bRefreshBinding">if true then form data strings will also be updated. if false it is assumed that user changed the 
		/// data by herself. only renew display string of date if culture info has been changed, e.g.</param>
		private void UpdateHeaderControls(bool x_bRefreshBinding) {
			if (x_bRefreshBinding)
				FormatHeaderControls();
		}


		/// <summary>
		/// UpdateHeaderDetails
		/// </summary>
		private void UpdateHeaderDetails() {
			if (ControlStyle == Style.Extended) {

				// Lowest header panel height in pixels; controls shorter than this force the panel
				// to this height.
				const int intHeaderHeightWith4Lines = 78;

				// If the control height should shrink, first shrink, then
				// remove/hide the rows

				// If the control height shoud increase, first show/add the rows
				// and then increase height


				bool sizechanged = (_ControlRows.Count * 16 < this.pnlHeaderOutbox.Height);

				// A control shorter than 78 pixels keeps the panel at 78; otherwise the panel
				// shrinks to 16 pixels per row, 80 for five rows.
				if (this.Size.Height < intHeaderHeightWith4Lines) {
					if (sizechanged)
						pnlHeaderOutbox.Height = intHeaderHeightWith4Lines;
				} else {
					if (sizechanged)
						pnlHeaderOutbox.Height = _ControlRows.Count * 16;
				}


				// Labels and textboxes are all hidden first; only rows that are not hidden are
				// shown again in the next loops.
				foreach (ControlRow ctrlrow in _ControlRows)
					if (ctrlrow.LabelControl is Label)
						((Label) ctrlrow.LabelControl).Visible = false;
					else
						((UltraLabel) ctrlrow.LabelControl).Visible = false;
				foreach (ControlRow ctrlrow in _ControlRows)
					ctrlrow.TextboxControl.Visible = false;


				foreach (ControlRow ctrlrow in _ControlRows)
					if (ctrlrow.Hidden) continue;
					else 
						if (ctrlrow.LabelControl is Label)
							((Label) ctrlrow.LabelControl).Visible = true;
						else
							((UltraLabel) ctrlrow.LabelControl).Visible = true;
				foreach (ControlRow ctrlrow in _ControlRows)
					if (ctrlrow.Hidden) continue;
					else
						ctrlrow.TextboxControl.Visible = true;


				// Below 90 pixels the header cannot show every line, so the "..." details marker
				// is shown on top of the header.
				if (this.Size.Height < 90) {
					this.lblHeaderDetails.Visible = true;
					this.lblHeaderDetails.BringToFront();
					this.pnlHeaderDetails.Visible = true;
					this.pnlHeaderDetails.BringToFront();
					this.pnlHeaderDetails.Visible = true;
					this.pnlHeaderDetails.BringToFront();
				} else {
					this.lblHeaderDetails.Visible = false;
					this.pnlHeaderDetails.Visible = false;
				}

			}
		}


		/// <summary>
		/// UpdateMessageBodyControls
		/// </summary>
		private void UpdateMessageBodyControls() {
			// The numbers are toolbar button indexes of the HTML editor; the trailing comments
			// name them. Editing buttons appear only in HTML modes when editing is allowed.
			this.htmlEditor.SetShowToolBar(2, (!this.ReadOnly && this.AllowMessageEdit && this._MsgViewMode != MsgViewMode.Text)); // save
			this.htmlEditor.SetShowToolBar(7, (this.AllowMessageEdit && this._MsgViewMode != MsgViewMode.Text)); // source
			this.htmlEditor.SetShowToolBar(5, (!this.ReadOnly && this.AllowMessageEdit && this._MsgViewMode != MsgViewMode.Text && this._Style != Style.Extended)); // editmode
			this.htmlEditor.SetShowToolBar(11, (this._MsgViewMode == MsgViewMode.Text && this._Style != Style.Extended));

			this.htmlEditor.SetShowToolBar(4, (this._MsgViewMode != MsgViewMode.Text)); // print
			this.htmlEditor.SetShowToolBar(0, (this._MsgViewMode == MsgViewMode.Text && this._Style != Style.Extended)); // anti-alias
			this.htmlEditor.SetShowToolBar(6, (this._MsgViewMode == MsgViewMode.Text && this._Style != Style.Extended)); // word-wrap
			// The attachment button appears only in inline style; extended style shows the link
			// list instead.
			this.htmlEditor.SetShowToolBar(1, this.linkListAttachments.AttachmentsExist && this._Style != Style.Extended); // attachment


			switch (this._MsgViewMode) {
				case MsgViewMode.Text:
					// hide attachments if no attachments
					this.pnlDummyAttachmentsLabel.Enabled = this.linkListAttachments.AttachmentsExist;
					this.htmlEditor.Visible = false;
					this.htmlEditor.SendToBack();
					this.txtPlaintext.Visible = true;
					this.txtPlaintext.BringToFront();
					// An empty plain-text body falls back to the HTML body text, shown unchanged.
					if (this._sBody.Length > 0)
						this.txtPlaintext.Text = this._sBody;
					else
						this.txtPlaintext.Text = this.ConvertText2Html(this._sBodyHtml);
					break;	
				case MsgViewMode.HtmlPreview:
					this.pnlDummyAttachmentsLabel.Enabled = false;

					// Layout stays suspended while the editor is shown and loaded so the switch is
					// not drawn half-done.
					this.SuspendLayout();
					this.htmlEditor.Visible = true;
					this.htmlEditor.BringToFront();

					String tmpFile2;
					String sBodyHtml = this._sBodyHtml;
					if (this._MsgType == MsgType.Inbox) {
						this.htmlEditor.LoadDataAsHTML(_sBodyHtml);
					} else {//outbox
						// Without HTML editing, an outbox body is built from the plain text and saved
						// to a new temp .html file; _sBodyHtml holds that file's path only while
						// saving.
						if (AllowHtmlEdit) {
							this.htmlEditor.LoadDataAsHTML(_sBodyHtml);
						} else {

							this.htmlEditor.LoadDataAsHTML(this.ConvertText2Html(HttpUtility.HtmlDecode(this._sBody.Trim())));			
							
							String path = Gui.ApplicationFileSystem.GetDirectoryAndCreate(Gui.ApplicationFileSystem.InternetCacheApplicationTempHistory);
							
							
							
							// The previous temp file is deleted before a new one is written.
							if (System.IO.File.Exists(this._sTmpFile))
								System.IO.File.Delete(this._sTmpFile);
							tmpFile2 = SecureString.TempFilename(null, ".html");

							this._sBodyHtml = Gui.ApplicationFileSystem.CombinePath(
								Gui.ApplicationFileSystem.InternetCacheApplicationTempHistory,
								tmpFile2);

							htmlEditor.SaveDocument(this._sBodyHtml);									

						}

						// The temp path is kept so the navigating handler can delete the file
						// later.
						this._sTmpFile = this._sBodyHtml;
						this._sBodyHtml = sBodyHtml;

					}
						
					this.ResumeLayout();

					this.txtPlaintext.Visible = false;
					this.txtPlaintext.SendToBack();
					this.Refresh();
					break;
				case MsgViewMode.HtmlSource:
					this.pnlDummyAttachmentsLabel.Enabled = false;

					this.SuspendLayout();
					this.htmlEditor.Visible = true;
					this.htmlEditor.BringToFront();

					if (this._MsgType == MsgType.Inbox) {
						// A modified document is saved to a new temp file and shown from there;
						// otherwise the decoded HTML text is loaded as the document.
						if (this.htmlEditor.DocumentModified)
							this.ShowModifiedDocument(); // HTML-Source
						else
							this.htmlEditor.LoadDataAsHTML(this.ConvertText2Html(HttpUtility.HtmlDecode(this._sBodyHtml.Trim())));
					} else { //Outbox
						if (this.htmlEditor.DocumentModified)
							this.ShowModifiedDocument(); // HTML-Source
						else
							this.htmlEditor.LoadDataAsHTML(this.ConvertText2Html(HttpUtility.HtmlDecode(this._sBodyHtml.Trim())));
					}

					this.ResumeLayout();

					this.txtPlaintext.Visible = false;
					this.txtPlaintext.SendToBack();
					this.Refresh();
					break;	
				case MsgViewMode.HtmlEditor:
					this.pnlDummyAttachmentsLabel.Enabled = false;
					this.SuspendLayout();
					this.htmlEditor.Visible = true;

					// Without HTML editing the editor keeps whatever document it already shows.
					if (AllowHtmlEdit)
						this.htmlEditor.LoadDataAsHTML(HttpUtility.HtmlDecode(this._sBodyHtml.Trim()));
					this.htmlEditor.BringToFront();

					this.ResumeLayout();

					this.txtPlaintext.Visible = false;
					this.txtPlaintext.SendToBack();
					this.Refresh();
					break;	
				default:
					break;
			}
		}


		/// <summary>
		/// UpdateHeaderEditable
		/// </summary>
		private void UpdateHeaderEditable() {
		}


		/// <summary>
		/// UpdateMessageEditable
		/// </summary>
		private void UpdateMessageEditable() {
			// Header textboxes lock when header editing is off; the plain-text box follows
			// AllowMessageEdit.
			LockControl(this.txtOutboxSubject, !_bAllowHeaderEdit);
			LockControl(this.txtOutboxSender, !_bAllowHeaderEdit);
			LockControl(this.txtOutboxTo, !_bAllowHeaderEdit);
			LockControl(this.txtOutboxCC, !_bAllowHeaderEdit);
			LockControl(this.txtOutboxBCC, !_bAllowHeaderEdit);
			LockControl(this.txtPlaintext, !AllowMessageEdit);

			switch (_Style) {
				case Style.Inline:
					// show/hide Menu and paper-clip
					if (MessageViewMode == MsgViewMode.Text)
						// Show Toolbars only for HTML-Bodies
						this.tb.Toolbars[0].Visible = false;
					else
						this.tb.Toolbars[0].Visible = true;
						// if outlook option is not active, hide folder-save button
					if (!AllowMessageEdit)
						this.tb.Tools["ToolbarMessageOutboxEdit"].SharedProps.Visible = false;
					else
						this.tb.Tools["ToolbarMessageOutboxEdit"].SharedProps.Visible = true;
					// With no attachments the link list and paperclip button are hidden; inline
					// style shows the plus/minus image.
					if (this.linkListAttachments.AttachmentsExist) {
						this.linkListAttachments.Visible = true;
						this.tb.Tools["ToolbarMessageOutboxEditPaperclip"].SharedProps.Visible = true;
						this.linkListAttachments.Image = PlusMinusTool.Image1;
					} else {
						this.linkListAttachments.Visible = false;
						this.tb.Tools["ToolbarMessageOutboxEditPaperclip"].SharedProps.Visible = false;
					}
					break;
				// In extended style the paperclip button is always hidden; the link list with the
				// attachment image takes its place.
				case Style.Extended:
					// always hide paperclip-button on the toolbar
					this.tb.Tools["ToolbarMessageOutboxEditPaperclip"].SharedProps.Visible = false;
					// show/hide attachment-icon. if exist then remove from toolbar
					if (this.linkListAttachments.AttachmentsExist) {
						this.linkListAttachments.Visible = true;
						this.linkListAttachments.Image = Attachment.Image1;
					} else {
						this.linkListAttachments.Visible = false;
						this.tb.Tools["ToolbarMessageOutboxEditPaperclip"].SharedProps.Visible = false;
					}
					// show/hide Menu. if outlook option is not active, hide folder-save button
					if (!AllowMessageEdit) {
						this.tb.Tools["ToolbarMessageOutboxEdit"].SharedProps.Visible = false;
					} else {
						this.tb.Tools["ToolbarMessageOutboxEdit"].SharedProps.Visible = true;
					}
					break;
			}
		}


		/// <summary>
		/// Takes over the changes made in the html editor.
		/// </summary>
		private void UpdateHtmlFromWebBrowser() {
			// Editor changes only set the body dirty flag; the body text itself is not copied
			// back.
			if (this.htmlEditor.DocumentModified)
				_bDirtyMsg = true;
		}


		/// <summary>
		/// Saves the modified document to a new temp file, in place of the previous one, and shows
		/// it from there.
		/// </summary>
		private void ShowModifiedDocument() {
			this.UpdateHtmlFromWebBrowser();
			if (System.IO.File.Exists(this._sTmpFile))
				System.IO.File.Delete(this._sTmpFile);
			Gui.ApplicationFileSystem.GetDirectoryAndCreate(Gui.ApplicationFileSystem.InternetCacheApplicationTempHistory);
			this._sTmpFile = Gui.ApplicationFileSystem.CombinePath(
				Gui.ApplicationFileSystem.InternetCacheApplicationTempHistory,
				SecureString.TempFilename(null, ".html"));
			this.htmlEditor.SaveDocument(this._sTmpFile);
			this.htmlEditor.Navigate(this._sTmpFile);
		}

		#endregion

		#region Properties

		/// <summary>
		/// message kind-property to switch between html-/text-conversion. MSG_TYPE when outbox/inbox-mail has to be displayed.
		/// </summary>
		[Browsable(false)]
		public MsgViewMode MessageViewMode {
			get {return this._MsgViewMode;}
			set {
				// The mode is stored before the update because UpdateMessageBodyControls switches
				// on it; the event is raised last, once the view matches.
				_MsgViewMode = value;
				FormatHeaderControls();
				UpdateAllMailControls(false);
				OnMsgViewModeChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// Indicates whether the toolbar/attachments are located on the left side (Inline)
		/// or the right (Extended).
		/// </summary>
		[Browsable(false)]
		public MailViewer.Style ControlStyle {
			get {return this._Style;}
			set {
				// Relayout runs only on a real change, because layout sets visibility and size of
				// every header control.
				if (this._Style != value) {
					_Style = value;
					FormatHeaderControls();
					UpdateAllMailControls(false);
				}
			}
		}


		/// <summary>
		/// property indicates whether email-body und subject should be editable.
		/// </summary>
		public bool ReadOnly {
			get {return this._ReadOnly;}
			set {
				this._ReadOnly = value;
				this.UpdateAllMailControls(false);
			}
		}


		/// <summary>
		/// Sender of the mail
		/// Displayed in the header-details
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String From {
			get {return this._sFrom;}
			set {
				_sFrom = value;
				// Setting any header field clears the attachment list, since true is passed.
				UpdateAllMailControls(true);
			}
		}


		/// <summary>
		/// List of recipients
		/// Displayed in the header
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String To {
			get {return this._sTo;}
			set {
				_sTo = value;
				UpdateAllMailControls(true);
			}
		}


		/// <summary>
		/// List of CC-recipients
		/// Displayed in the header-details
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String CC {
			get {return this._sCC;}
			set {
				_sCC = value;
					// show/hide CC&BCC-Switch tools item, should be shown if cc&bcc are being displayed
					// always first hide since it doesn't look pretty if its visible then invisbl
				if (_bAllowHeaderEdit && _sBCC.Length == 0 && _sCC.Length == 0)
					this.tb.Tools["ToolbarMessageOutboxEditCCBCC"].SharedProps.Visible = true;
				// _sBCC and _sCC must not be null here, or Length throws.
				UpdateAllMailControls(true);
			}
		}


		/// <summary>
		/// List of BCC-recipients
		/// Displayed in the header-details
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String BCC {
			get {return this._sBCC;}
			set {
				_sBCC = value;
					// show/hide CC&BCC-Switch tools item, should be shown if cc&bcc are being displayed
					// always first hide since it doesn't look pretty if its visible then invisbl
				if (_bAllowHeaderEdit && _sBCC.Length == 0 && _sCC.Length == 0)
					this.tb.Tools["ToolbarMessageOutboxEditCCBCC"].SharedProps.Visible = true;
				UpdateAllMailControls(true);
			}
		}


		/// <summary>
		/// The subject of the message
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String Subject {
			get {return this._sSubject;}
			set {
				_sSubject = value;
				UpdateAllMailControls(true);
			}
		}


		/// <summary>
		/// The message-body as plain text.
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String Body {
			get {return _sBody;}
			set {
				_sBody     = value;
				// Plain text and HTML bodies exclude each other: setting one empties the other.
				_sBodyHtml = "";
				UpdateAllMailControls(false);
			}
		}


		/// <summary>
		/// The message-body as html.
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public String BodyHtml {
			get {return _sBodyHtml;}
			set {
				_sBodyHtml = value;
				// Setting HTML empties the plain text, so text mode then shows the HTML through
				// the fallback.
				_sBody     = "";
				UpdateAllMailControls(false);
			}
		}


		/// <summary>
		/// The date when the email was sent
		/// </summary>
		[Browsable(false)]
		public System.DateTime DateSent {
			get {return this._datDateSent;}
			set {
				_datDateSent = value;
				// Only reformats the header; the body and attachments are not touched.
				UpdateHeaderControls ();
			}
		}
		
		
		/// <summary>
		/// The date when the email was received.
		/// </summary>
		[Browsable(false)]
		public System.DateTime DateReceived {
			get {return this._datDateReceived;}
			set {
				_datDateReceived = value;
				UpdateHeaderControls ();
			}
		}


		/// <summary>
		/// Whether it is an Inbox or Outbox message
		/// </summary>
		[Browsable(false)]
		public MsgType MessageType {
			get {return this._MsgType;}
			// Changes nothing on screen; it only decides how AddAttachment marks entries and which
			// view path runs next.
			set {this._MsgType = value;}
		}

		
		/// <summary>
		/// Whether the header can be edited
		/// If false, the textboxes will be drawn similar to labels.
		/// </summary>
		[Browsable(false)]
		public Boolean AllowHeaderEdit {
			get { return this._bAllowHeaderEdit; }
			set {
				this._bAllowHeaderEdit = value;
				// Lock state is not applied here; it changes only on the next
				// UpdateMessageEditable.
				this.UpdateHeaderEditable();
			}
		}


		/// <summary>
		/// Whether the message can be edited.
		/// </summary>
		[Browsable(false)]
		public Boolean AllowMessageEdit {
			get { return this._bAllowMessageEdit; }
			set {
				this._bAllowMessageEdit = value;
				// UpdateAllMailControls calls UpdateMessageEditable again, so the locks are
				// applied twice.
				this.UpdateMessageEditable();
				UpdateAllMailControls(false);
			}
		}


		/// <summary>
		/// Indicates whether the plaintext should be shown as preview if the Html-code is
		/// not available.
		/// </summary>
		[Browsable(false)]
		public Boolean ShowPlaintextIfHtmlIsEmpty {
			get { return this._bShowPlaintextIfHtmlIsEmpty; }
			set {
				this._bShowPlaintextIfHtmlIsEmpty = value;
				UpdateAllMailControls(false);
			}
		}
		
		
		/// <summary>
		/// Whether the CC/BCC lines should be shown.
		/// </summary>
		[Browsable(false)]
		public Boolean ShowCcAndBcc {
			get { return this._booShowCcAndBcc; }
			set { this._booShowCcAndBcc = value; UpdateHeaderDetails(); }
		}

		
		/// <summary>
		/// Whether the sender (from) line should be shown.
		/// </summary>
		[Browsable(false)]
		public Boolean ShowSender {
			get { return this._booShowSender; }
			set { this._booShowSender = value; UpdateHeaderDetails(); }
		}
		
		
		/// <summary>
		/// Whether the user has the right to see the 'more-button' that's shown when the
		/// Header has more lines than the control.
		/// </summary>
		[Browsable(false)]
		private Boolean ShowHeaderDetails {
			get { return this._bShowHeaderDetails; }
			set { this._bShowHeaderDetails = value; UpdateHeaderDetails(); }
		}


		/// <summary>
		/// Whether the user has the right to see the Html that's displayed in the Editor,
		/// or has been typed by the user.
		/// </summary>
		[Browsable(false)]
		public Boolean AllowHtmlEdit {
			get {
				return this._bAllowHtmlEdit;
			}
			set {
				this._bAllowHtmlEdit = value;
			}
		}


		/// <summary>
		/// Whether the Header, MessageBody, or the Attachments have been edited/added so far.
		/// After reloading the Mailbody, the flags will be reset.
		/// The client can set this variable to true/false on demand.
		/// </summary>
		[Browsable(false)]
		public Boolean IsDirty {
			// Dirty if any source says so, including unsaved changes in the HTML editor.
			get {return (this._bDirtyMsg || this._bDirtyHeader || this.linkListAttachments.IsDirty || this.htmlEditor.DocumentModified);}
			set {
				_bDirtyMsg = value;
				_bDirtyHeader = value;
				this.linkListAttachments.IsDirty = value;
				// Setting true does not mark the editor modified; setting false also clears the
				// editor's flag.
				if (false == value)
					this.htmlEditor.ResetDocumentModified();
			}
		}

		#endregion

		#region Private methods
		
		/// <summary>
		/// Returns the text that is shown for the given body.
		/// </summary>
		/// <param name="x_sPlainText"></param>
		/// <returns></returns>
		private string ConvertText2Html(string x_sPlainText) {
			// Returns the input unchanged; callers get their text back as it was.
			string strBody = x_sPlainText;
			return strBody;
		}

		
		/// <summary>
		/// Used to lock a UltraTextEditor so that it will have the same aspect as when it should be used
		/// as a readonly label. Also used to unlock it, so that it will have the same appearance
		/// as it had initially in the designer.
		/// </summary>
		/// <param name="x_Textbox">the UltraTextEditor to lock as readonly, or unlock</param>
		/// <param name="x_bLock">true if the control should be locked, false if it should get its former appearance of TextBoxes.</param>
		private void LockControl(UltraTextEditor x_Textbox, bool x_bLock) {
			// Both branches set the same colors, so locked and unlocked boxes differ only in
			// ReadOnly and cursor.
			if (x_bLock) {
				x_Textbox.ForeColor					= SystemColors.WindowText;
				x_Textbox.ReadOnly       = true;
				x_Textbox.Appearance.ForeColor		= SystemColors.WindowText;
				x_Textbox.Appearance.BackColor		= SystemColors.Window;
				x_Textbox.Appearance.BorderColor	= SystemColors.Window;
				x_Textbox.Cursor					= Cursors.Default;
			} else {
				x_Textbox.ForeColor					= SystemColors.WindowText;
				x_Textbox.ReadOnly       = false;
				x_Textbox.Appearance.ForeColor		= SystemColors.WindowText;
				x_Textbox.Appearance.BackColor		= SystemColors.Window;
				x_Textbox.Appearance.BorderColor	= SystemColors.Window;
				x_Textbox.Cursor					= Cursors.IBeam;
			}
		}

		/// <summary>
		/// used for plaintext only
		/// </summary>
		/// <param name="x_Textbox"></param>
		/// <param name="x_Lock"></param>
		private void LockControl(Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor x_Textbox, bool x_Lock) {
			if (x_Lock) {
				x_Textbox.ForeColor = Color.Black;
				x_Textbox.ReadOnly = true;
				x_Textbox.BackColor = SystemColors.Window;
				x_Textbox.Appearance.BorderColor = SystemColors.Window;
				x_Textbox.Cursor = Cursors.Default;
			} else {
				x_Textbox.ForeColor = Color.Black;
				x_Textbox.ReadOnly = false;
				x_Textbox.BackColor = SystemColors.Window;
				x_Textbox.Appearance.BorderColor = SystemColors.Window;
				x_Textbox.Cursor = Cursors.IBeam;
			}
		}

		#endregion

		#region Events

		private void htmlEditor_HtmlEvent(object s,Utils.Controls.HtmlEditor.HtmlEventArgs e) {
			switch (e.Event) {
                // Toggles between source and preview; any other mode goes to source.
                case "source":
                	switch(this.MessageViewMode) {
                		case MsgViewMode.HtmlSource:
                			this.MessageViewMode = MsgViewMode.HtmlPreview;
                			break;
                		default:
                			this.MessageViewMode = MsgViewMode.HtmlSource;
                			break;
                	}
					break;
                case "startedit":
					this.MessageViewMode = MsgViewMode.HtmlEditor;
                    break;
                case "stopedit":
					this.MessageViewMode = MsgViewMode.HtmlPreview;
					break;
            	// "sendto" and "save" only flag the body dirty and raise Changed; the host does
            	// the saving.
            	case "sendto":
					this.UpdateHtmlFromWebBrowser();
                	this.OnChanged(EventArgs.Empty);
                	break;
                case "print":
					this.Print();
					break;
                case "open":
					break;
                case "saveas":
					// Asks the user for a file and saves the current document there.
					using (SaveFileDialog dlgSave = new SaveFileDialog()) {
						if (dlgSave.ShowDialog(this) == DialogResult.OK)
							this.htmlEditor.SaveDocument(dlgSave.FileName);
					}
					break;
                case "save":
					this.UpdateHtmlFromWebBrowser();
                	this.OnChanged(EventArgs.Empty);
                	break;
                case "refresh":
					// A refresh counts as an edit and reloads every control, keeping attachments.
					_bDirtyMsg = true;
					_bDirtyHeader = true;
					UpdateAllMailControls(false);
					break;
                default:
                	break;
			}
		}

		
		/// <summary>
		/// On__Load
		/// </summary>
		private void MailViewer_Load(object sender, System.EventArgs e) {

		}

		#region DocumentComplete und Navigate Events des ActiveX-Browsers.

		/// <summary>
		/// When navigating from the source-view to the preview-view we want to
		/// delete the file in order to recreate it again with the new changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"> </param>
		private void webBrowser_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e) {
			// A non-empty file-string can only exist if we navigated to a secondary source file is SourceView
			// the click of one or more buttons.
			if (this._sTmpFile != "") {
				// we want to set this back to Html-Preview since this should only happen inside an external-URI
				this._MsgViewMode = MsgViewMode.HtmlPreview;
				// Deletes the temp file only if it still exists, so repeated navigations do not
				// throw.
				if(System.IO.File.Exists(this._sTmpFile))
					System.IO.File.Delete(this._sTmpFile);
			}
		}


		/// <summary>
		/// With certain actions the page will be navigated to a temporary file
		/// for html-s.
		/// 
		/// When navigating to the source view one might want to edit the source,
		/// therefore the file-location needs to be stored.
		/// 
		/// When commanding to show the preview again, the file needs to be removed.
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void webBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e) {
		}
		#endregion DocumentComplete und Navigate Events des ActiveX-Browsers.

		#region Format (Header-Points) Methods


		/// <summary>
		/// FormatHeaderControls
		/// </summary>
		private void FormatHeaderControls() {

			foreach (ControlRow ctrlrow in _ControlRows)
				ctrlrow.LabelControl.Visible = false;
			foreach (ControlRow ctrlrow in _ControlRows)
				ctrlrow.TextboxControl.Visible = false;

			switch (ControlStyle) {
				case Style.Extended:
					// The Graphics object is used only to measure label text widths.
					Graphics g = this.CreateGraphics();
					// Start width in pixels; label columns narrower than 32 are widened to it.
					int intMaxWidth = 32;
					int intColwidth = 0;

				int intLineY = 0;
				this.pnlHeaderOutbox.Top = 0;
				
				int intLinePlus = 16;
				int intLineLabelAdjust = 0;

				int intPlainTextCtrlOffset = 22;

				// When the panel is taller than 16 pixels per row, rows are spread evenly; with 96
				// pixels and five rows the line step is 19 and the label offset -3.
				if (_ControlRows.Count * 16 < this.pnlHeaderOutbox.Height) {
					intLinePlus = (int) ((float) (this.pnlHeaderOutbox.Height) / (float) _ControlRows.Count);
					intLineLabelAdjust  = 16 - intLinePlus;
				}

				foreach (ControlRow ctrlrow in _ControlRows) {
					// Width is measured in 10-point Tahoma plus 8 pixels of padding, whatever font
					// the labels use.
					using (Font fntMeasure = new Font("Tahoma", 10.0F))
						intColwidth = g.MeasureString(ctrlrow.LabelControl.Text, fntMeasure).ToSize().Width + 8;
					if (intColwidth > intMaxWidth)
						intMaxWidth = intColwidth;
				}
				g.Dispose();

				foreach (ControlRow ctrlrow in _ControlRows) {
					if (ctrlrow.Hidden) continue;
					ctrlrow.LabelControl.Visible = true;
					ctrlrow.TextboxControl.Visible = true;

					ctrlrow.LabelControl.Left = 13;
					// The label sits at x=13 and leaves a 4-pixel gap before the textbox at 16 +
					// intMaxWidth.
					ctrlrow.LabelControl.Width = intMaxWidth - 17;

					ctrlrow.TextboxControl.Left = 16 + intMaxWidth;
					// The textbox fills the panel minus the label column and a 22-pixel right
					// margin, e.g. 600 - (17 + 40 + 22) = 521.
					ctrlrow.TextboxControl.Width = this.pnlHeaderOutbox.Width - (17 + intMaxWidth + intPlainTextCtrlOffset);
					
					ctrlrow.TextboxControl.Height = 16 + intLinePlus;
					ctrlrow.LabelControl.Height = 16 + intLinePlus;

					// The first visible row starts at y=16, not 0.
					intLineY += 16;
					ctrlrow.LabelControl.Top = intLineY + intLineLabelAdjust;
					ctrlrow.TextboxControl.Top = intLineY;
				}
				
				break;
				
			case Style.Inline:
				intLineY = 0;
				intPlainTextCtrlOffset = 2;

				// Inline style places the header 33 pixels down (22 + 7 + 4), below the toolbar.
				this.pnlHeaderOutbox.Top = 22 + 7 + 4;

				foreach (ControlRow ctrlrow in _ControlRows) {
					if (ctrlrow.Hidden) continue;
					ctrlrow.LabelControl.Visible = true;
					ctrlrow.TextboxControl.Visible = true;

					ctrlrow.LabelControl.Left = 20;
					ctrlrow.LabelControl.Width = 64;

					ctrlrow.TextboxControl.Left = 86;
					// Labels are fixed at 64 pixels; textboxes start at 86 and end 18 pixels from
					// the right edge.
					ctrlrow.TextboxControl.Width = this.pnlHeaderOutbox.Width - (16 + 86 +intPlainTextCtrlOffset);

					intLineY += 16;

					ctrlrow.LabelControl.Top = intLineY;
					ctrlrow.TextboxControl.Top = intLineY;
				}

				break;
			}
		}



		/// <summary>
		/// GetControlRow
		/// </summary>
		/// <param name="key">string</param>
		/// <returns>ControlRow</returns>
		private ControlRow GetControlRow(String key) {
			foreach (ControlRow ctrlrow in _ControlRows) 
				if (ctrlrow.Key == key)
					return ctrlrow;
			return null;
		}


		/// <summary>
		/// SetControlRowVisibility
		/// </summary>
		/// <param name="key">string</param>
		/// <param name="visible">bool</param>
		/// <returns>ControlRow</returns>
		private ControlRow SetControlRowVisibility(String key, bool visible) {
			ControlRow cr = GetControlRow(key);
			if (cr != null) {
				cr.LabelControl.Visible = visible;
				cr.TextboxControl.Visible = visible;
			}
			// Always returns null, whether or not a row with the key was found.
			return null;
		}
		#endregion Format (Header-Points) Methods

		#region Key-Down-Controll

		/// <summary>
		/// Handles TextChanged of PlainText EditBox
		/// </summary>
		private void txtPlaintext_TextChanged(object sender, System.EventArgs e) {
			// Only changes made while the plain-text box has the focus mark the body dirty;
			// text set in code by UpdateMessageBodyControls does not.
			if (!this.txtPlaintext.ContainsFocus) return;
			_bDirtyMsg=true;
			OnChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Handles & Dirty-Flagging
		/// </summary>
		private void Header_TextChanged(object sender, System.EventArgs e) {
			// Shared by all five header textboxes; text set in code also marks the header dirty.
			_bDirtyHeader=true;
			OnChanged(EventArgs.Empty);
		}			

		#endregion Key-Down-Controll

		/// <summary>
		/// btnTest
		/// </summary>
		private void btnTest_Click(object sender, System.EventArgs e) {
			htmlEditor.LoadDataAsHTML("dgsghfdfch");

		}

		#region Event-Handling implementing Event-Listeners and Event-Dispatchers

		/// <summary>
		///  Defines a type of method that handles Changed events.
		/// </summary>
		public delegate void ChangedEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Hier wird eine neue Benachrichtigungsprozedur vom Typ 
		/// ChangedEventHandler mit dem Delegierten in der
		/// EventHandler-Liste registriert. Es wird die Standard-
		/// Interface-Methode add vom Schlüsselwort Event verwendet.
		/// </summary>
		public event ChangedEventHandler Changed;


		/// <summary>
		/// Aufruf der Event-Methode
		/// </summary>
		protected virtual void OnChanged(EventArgs e) {
			if (Changed != null) 
				Changed(this, e);
		}

		/// <summary>
		/// dispatching events if the data was dirty (either by user action or API)
		/// </summary>
		private void linkListAttachments_Click(object sender, LinkList.ClickEventArgs args) {
			// Selecting an attachment first takes editor changes into the body dirty flag,
			// then clears the editor's modified flag.
			this.UpdateHtmlFromWebBrowser();
			this.htmlEditor.ResetDocumentModified();
		}

		private void linkListAttachments_DoubleClick(object sender, LinkList.DoubleClickEventArgs args) {}
		private void linkListAttachments_MouseUp(object sender, LinkList.MouseUpEventArgs args) {}

		#endregion Event-Handling implementing Event-Listeners and Event-Dispatchers

		//Infragistics Toolbar Click-Event Handling
		private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			switch (e.Tool.Key) {
				case "ToolbarMessageOutboxEditPaperclip":
					this.DoOpenAttachment();
					break;
				case "ToolbarMessageOutboxEditSaveInFolder":
					this.DoSaveAttachment();
					break;
				case "ToolbarMessageOutboxEditAddFile":
					this.DoAddAttachment();
					break;
				case "ToolbarMessageOutboxEditRemoveFile":
					this.DoDeleteAttachment();
					break;
			}
		}


		#region Event-Methods for MailAttachment-Toolbar to eventually implement

		/// <summary>
		/// DoSaveAttachment
		/// </summary>
		private void DoSaveAttachment() {
			// Save, delete and open need a selected entry; without one the user gets a message and
			// no event fires.
			if (false == linkListAttachments.AttachmentsSelected) {
				MessageBox.Show ("Bitte wählen Sie zunächst einen Anhang aus der Attachment-List aus.", "Attachment wählen");
				return;
			}

			MailViewer.MailAttachmentEventArgs e;

			e = new MailViewer.MailAttachmentEventArgs(linkListAttachments.SelectedEntryIndex, linkListAttachments.SelectedEntryCaption, this.linkListAttachments.SelectedEntryKey, null, _MsgType);
			OnSaveAttachment(e);
		}


		/// <summary>
		/// DoAddAttachment
		/// </summary>
		private void DoAddAttachment() {
			MailViewer.MailAttachmentEventArgs e;

			// Adding needs no selection; the index and caption passed along may describe no entry.
			e = new MailViewer.MailAttachmentEventArgs(linkListAttachments.SelectedEntryIndex, linkListAttachments.SelectedEntryCaption, null);
			OnAddFileAttachment(e);
		}


		/// <summary>
		/// DoDeleteAttachment
		/// </summary>
		private void DoDeleteAttachment() {
			if (false == linkListAttachments.AttachmentsSelected) {
				MessageBox.Show ("Bitte wählen Sie zunächst einen Anhang aus der Attachment-List aus.", "Attachment wählen");
				return;
			}

			MailViewer.MailAttachmentEventArgs e;

			e = new MailAttachmentEventArgs(linkListAttachments.SelectedEntryIndex, linkListAttachments.SelectedEntryCaption, this.linkListAttachments.SelectedEntryKey, null, _MsgType);
			OnDeleteAttachment(e);
		}

		/// <summary>
		/// DoOpenAttachment
		/// </summary>
		private void DoOpenAttachment() {
			if (false == linkListAttachments.AttachmentsSelected) {
				MessageBox.Show ("Please choose an attachment before you perform this operation. A dropdown-list beside the paperclip-button will appear. When there is only one item in it, that one will automatically used for the command.");
				return;
			}

			MailViewer.MailAttachmentEventArgs e;
			
			e = new MailAttachmentEventArgs(linkListAttachments.SelectedEntryIndex, linkListAttachments.SelectedEntryCaption, this.linkListAttachments.SelectedEntryKey, null, _MsgType);
			OnOpenAttachment(e);
		}
		#endregion Event-Methods for MailAttachment-Toolbar to eventually implement


		#region Event-Dispatch-Methods for Client to override where neccessary

		/// <summary>
		///  Defines a type of method that handles SaveAttachment events.
		/// </summary>
		public delegate void SaveAttachmentEventHandler(MailViewer.MailAttachmentEventArgs e);

		/// <summary>
		/// Occurs when the user clicks the save in the Toolbar and a new file
		/// is chosen from the file-dialog.
		/// </summary>
		public event SaveAttachmentEventHandler SaveAttachment;

		/// <summary>
		///  Raises the SaveAttachment event.
		/// </summary>
		protected virtual void OnSaveAttachment(MailAttachmentEventArgs e) {
			// With no handler attached the action does nothing; the control never touches
			// attachment files itself.
			if (SaveAttachment != null)
				SaveAttachment(e);
		}


		/// <summary>
		///  Defines a type of method that handles DeleteAttachment events.
		/// </summary>
		public delegate void DeleteAttachmentEventHandler(MailViewer.MailAttachmentEventArgs e);

		/// <summary>
		///  Occurs when the client has to delete a selected attachment from
		///  a file
		/// </summary>
		public event DeleteAttachmentEventHandler DeleteAttachment;

		/// <summary>
		///  Raises the DeleteAttachment event.
		/// </summary>
		protected virtual void OnDeleteAttachment(MailViewer.MailAttachmentEventArgs e) {
			if (DeleteAttachment != null)
				DeleteAttachment(e);
		}


		/// <summary>
		///  Defines a type of method that handles OpenAttachment events.
		/// </summary>
		public delegate void OpenAttachmentEventHandler(MailViewer.MailAttachmentEventArgs e);

		/// <summary>
		///  Occurs when the user clicks the Open button in the Toolbar.
		/// </summary>
		public event OpenAttachmentEventHandler OpenAttachment;

		/// <summary>
		///  Raises the OpenAttachment event.
		/// </summary>
		protected virtual void OnOpenAttachment(MailViewer.MailAttachmentEventArgs e) {
			if (OpenAttachment != null)
				OpenAttachment(e);
		}


		/// <summary>
		///  Defines a type of method that handles MsgViewModeChanged events.
		/// </summary>
		public delegate void MsgViewModeChangedEventHandler(object sender, EventArgs e);

		/// <summary>
		///  Occurs when the user used the HTML-Source or HTML-Editor button.
		/// </summary>
		public event MsgViewModeChangedEventHandler MsgViewModeChanged;

		/// <summary>
		///  Raises the MsgViewModeChanged event.
		/// </summary>
		protected virtual void OnMsgViewModeChanged(EventArgs e) {
			if (MsgViewModeChanged != null)
				MsgViewModeChanged(this, e);
		}


		/// <summary>
		///  Defines a type of method that handles AddFileAttachment events.
		/// </summary>
		public delegate void AddFileAttachmentEventHandler(MailViewer.MailAttachmentEventArgs e);

		/// <summary>
		///  Occurs when the user clicks the add-file button in the Toolbar.
		/// </summary>
		public event AddFileAttachmentEventHandler AddFileAttachment;

		/// <summary>
		///  Raises the AddFileAttachment event.
		/// </summary>
		protected virtual void OnAddFileAttachment(MailViewer.MailAttachmentEventArgs e) {
			if (AddFileAttachment != null)
				AddFileAttachment(e);
		}
		#endregion Event-Dispatch-Methods for Client to override where neccessary

		#endregion
	}
}
