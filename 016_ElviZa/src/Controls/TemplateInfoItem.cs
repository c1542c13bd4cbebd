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
		}

		private void InitializeComponent()
		{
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
