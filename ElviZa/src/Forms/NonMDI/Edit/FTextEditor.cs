using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
	/// <summary>
	/// A window showing a longer text (e.g. the full entry of an edit history), optionally read-only,
	/// with a status line under it. Used by Controls' EditHistoryList and
	/// StockItemHistoryList: Caption is the window title, Text the text shown.
	/// </summary>
	public class FTextEditor : FBase
	{
		private TextBox txtText;
		private Label lblStatus;

		public FTextEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Title of the window.
		/// </summary>
		public string Caption
		{
			get { return base.Text; }
			set { base.Text = value; }
		}

		/// <summary>
		/// The text shown in the editor.
		/// </summary>
		public override string Text
		{
			get { return this.txtText == null ? base.Text : this.txtText.Text; }
			set
			{
				if (this.txtText == null)
					base.Text = value;
				else
					this.txtText.Text = value;
			}
		}

		public string StatusText
		{
			get { return this.lblStatus.Text; }
			set { this.lblStatus.Text = value; }
		}

		public bool TextBoxReadOnly
		{
			get { return this.txtText.ReadOnly; }
			set { this.txtText.ReadOnly = value; }
		}

		/// <summary>
		/// Shows the window over x_Owner (it stays open while the caller works on); x_Activate brings it
		/// to the front when it is already open.
		/// </summary>
		public void Show(IWin32Window x_Owner, bool x_Activate)
		{
			if (!this.Visible)
				this.Show(x_Owner);
			if (x_Activate)
				this.Activate();
		}

		private void InitializeComponent()
		{
			this.txtText = new TextBox();
			this.lblStatus = new Label();
			this.SuspendLayout();
			// 
			// txtText
			// 
			this.txtText.Dock = DockStyle.Fill;
			this.txtText.Multiline = true;
			this.txtText.ScrollBars = ScrollBars.Both;
			this.txtText.WordWrap = true;
			this.txtText.Name = "txtText";
			// 
			// lblStatus
			// 
			this.lblStatus.Dock = DockStyle.Bottom;
			this.lblStatus.Height = 20;
			this.lblStatus.Name = "lblStatus";
			// 
			// FTextEditor
			// 
			this.ClientSize = new System.Drawing.Size(520, 360);
			this.Controls.Add(this.txtText);
			this.Controls.Add(this.lblStatus);
			this.Name = "FTextEditor";
			this.ResumeLayout(false);
		}
	}
}
