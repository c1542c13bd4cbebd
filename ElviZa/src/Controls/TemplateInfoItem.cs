/*
 * A user control that shows one template entry as a caption above eight rows, each pairing a label
 * or link label with a text or combo editor. InitializeComponent builds and places the rows, then
 * wires the caption click, the four link-label clicks and the control's resize to their handlers.
 * The four-argument constructor stores the entry before calling Init, while the parameterless one
 * only builds the controls.
 */
using ElviZa.AppStyle;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Controls
{
	/// <summary>
	/// Summary description for TemplateInfoItem.
	/// </summary>
	public class TemplateInfoItem : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Starts out null and stays null until the ListLabelWrapper property is set.
		/// </summary>
		private ListLabelWrapper _ListLabelWrapper = null;
		internal Infragistics.Win.Misc.UltraLabel Label1;
		private CommonControls.UltraTextEditorEx txtSubject;
		internal SteepValley.Windows.Forms.XPCaption lblTitle;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMailAttachment;

		/// <summary>
		/// In the code shown, only the four-argument constructor sets this field.
		/// </summary>
		private ElviZa.Config.TemplateInfoEntry _TemplateInfoEntry;
		internal Infragistics.Win.Misc.UltraLabel label4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMailBody;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAttachmentFormat;

		private CommonControls.UltraTextEditorEx txtMailAttachmentName;
		internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private CommonControls.UltraTextEditorEx txtAdditionalAttachments;
		internal Infragistics.Win.Misc.UltraLabel lblAdditionalAttachments;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMailbodyPlaintext;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPrintTemplate;

		#region UI Precure
		/// <summary>
		/// Created with the components container, so Dispose releases it along with that container.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.LinkLabel lnkBodyHtml;
		private System.Windows.Forms.LinkLabel lnkBodyPlaintext;
		private System.Windows.Forms.LinkLabel lnkAttachment;
		private System.Windows.Forms.LinkLabel lnkPrint;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This constructor leaves _TemplateInfoEntry null and never calls Init. An item built this
		/// way has no template entry behind it.
		/// </summary>
		public TemplateInfoItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		public TemplateInfoItem( ElviZa.Config.TemplateInfoEntry templateInfoEntry, 
			ArrayList mailBodyList, 
			ArrayList mailAttachmentList,
			ArrayList templateList)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The entry must be assigned before Init runs, because Init belongs to this instance
			// and runs after this assignment.
			this._TemplateInfoEntry = templateInfoEntry;

			Init();
		}

		private void Init()
		{
		}


		private void SelectComboboxEntry( System.Windows.Forms.ComboBox cbo, string entry )
		{
		}
		#endregion

		#region Dispose / InitComponent / Resize
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on the explicit path, not when disposing is false.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Rows come from the parallel arrays by index, and row i sits at y = 30 + 26·i. Row 0 is
		/// at 30 and row 7 at 212, so the last row ends at 233, inside the 240-pixel height. Labels
		/// span x 4 to 154 and editors x 160 to 396, which leaves 4 pixels at the right of the
		/// 400-pixel width. The right anchor lets the editors widen with the control. All four
		/// arrays must keep the same length and order, because the loop indexes all of them by the
		/// label array's length.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new SteepValley.Windows.Forms.XPCaption();
			this.Label1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSubject = new CommonControls.UltraTextEditorEx();
			this.lnkBodyHtml = new System.Windows.Forms.LinkLabel();
			this.cboMailBody = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lnkBodyPlaintext = new System.Windows.Forms.LinkLabel();
			this.cboMailbodyPlaintext = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lnkAttachment = new System.Windows.Forms.LinkLabel();
			this.cboMailAttachment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label4 = new Infragistics.Win.Misc.UltraLabel();
			this.cboAttachmentFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtMailAttachmentName = new CommonControls.UltraTextEditorEx();
			this.lblAdditionalAttachments = new Infragistics.Win.Misc.UltraLabel();
			this.txtAdditionalAttachments = new CommonControls.UltraTextEditorEx();
			this.lnkPrint = new System.Windows.Forms.LinkLabel();
			this.cboPrintTemplate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Click += new System.EventHandler(this.Label_Click);
			// 
			// label/editor rows, one under the other below the title
			// 
			System.Windows.Forms.Control[] p_Labels = { this.Label1, this.lnkBodyHtml, this.lnkBodyPlaintext, this.lnkAttachment, this.label4, this.ultraLabel1, this.lblAdditionalAttachments, this.lnkPrint };
			System.Windows.Forms.Control[] p_Editors = { this.txtSubject, this.cboMailBody, this.cboMailbodyPlaintext, this.cboMailAttachment, this.cboAttachmentFormat, this.txtMailAttachmentName, this.txtAdditionalAttachments, this.cboPrintTemplate };
			string[] p_LabelNames = { "Label1", "lnkBodyHtml", "lnkBodyPlaintext", "lnkAttachment", "label4", "ultraLabel1", "lblAdditionalAttachments", "lnkPrint" };
			string[] p_EditorNames = { "txtSubject", "cboMailBody", "cboMailbodyPlaintext", "cboMailAttachment", "cboAttachmentFormat", "txtMailAttachmentName", "txtAdditionalAttachments", "cboPrintTemplate" };
			for (int i = 0; i < p_Labels.Length; i++)
			{
				p_Labels[i].Name = p_LabelNames[i];
				p_Labels[i].Location = new System.Drawing.Point(4, 30 + i * 26);
				p_Labels[i].Size = new System.Drawing.Size(150, 21);
				p_Editors[i].Name = p_EditorNames[i];
				p_Editors[i].Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
				p_Editors[i].Location = new System.Drawing.Point(160, 30 + i * 26);
				p_Editors[i].Size = new System.Drawing.Size(236, 21);
				this.Controls.Add(p_Labels[i]);
				this.Controls.Add(p_Editors[i]);
			}
			this.lnkBodyHtml.Click += new System.EventHandler(this.EhLink_Click);
			this.lnkBodyPlaintext.Click += new System.EventHandler(this.EhLink_Click);
			this.lnkAttachment.Click += new System.EventHandler(this.EhLink_Click);
			this.lnkPrint.Click += new System.EventHandler(this.EhLink_Click);
			// 
			// TemplateInfoItem
			// 
			this.Controls.Add(this.lblTitle);
			this.Name = "TemplateInfoItem";
			this.Size = new System.Drawing.Size(400, 240);
			this.Resize += new System.EventHandler(this.TempleteInfoItem_Resize);
			this.ResumeLayout(false);
		}

		private void Label_Click(object sender, System.EventArgs e)
		{
		}

		private void TempleteInfoItem_Resize( object sender, System.EventArgs e )
		{
		}
		#endregion
		
		#region OptimalHeight
		/// <summary>
		/// Static, so every item reports the same height regardless of its content.
		/// </summary>
		public static int OptimalHeight
		{
			get 
			{
				return 0;
			}
		}
		#endregion

		// Hyperlink "On Click" Event Handler
		private void EhLink_Click( object sender, System.EventArgs e )
		{
		}


		private string GetComboboxText( Infragistics.Win.UltraWinEditors.UltraComboEditor x_Cbo )
		{
			return null;
		}

		public ListLabelWrapper ListLabelWrapper
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
	}
}
