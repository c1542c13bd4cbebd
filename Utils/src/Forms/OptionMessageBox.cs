/*
 * Asks a question and lets the user answer by picking one of several radio options, closing as
 * soon as one is picked. Show validates the arguments and builds the form. InitMessages then sizes
 * the window from the total length of the option texts and adds one option per text, and Show
 * supplies an icon. Show then runs the dialog and copies Result back through its ref parameter.
 * Picking an option stores its zero-based index in Result and closes with OK. When the form loads,
 * the static BeforeShowOptionMessageBox event is raised so subscribers can adjust the form and its
 * UltraFormManager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinEditors;


namespace Utils.Forms
{
	public class OptionMessageBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Argumenty pro událost BeforeShowOptionMessageBox
		/// </summary>
		public class BeforeShowOptionMessageBoxEventArgs : EventArgs
		{
			public readonly OptionMessageBox OptionMessageBox;
			public readonly UltraFormManager UltraFormManager;
			public BeforeShowOptionMessageBoxEventArgs(OptionMessageBox x_OptionMessageBox, UltraFormManager x_UltraFormManager)
			{
				OptionMessageBox = x_OptionMessageBox;
				UltraFormManager = x_UltraFormManager;
			}
		}


		public struct ICONINFO
		{
			public bool fIcon;         // TRUE for an icon, FALSE for a cursor.
			public Int32 xHotspot;     // X-coordinate of the cursor's hot spot.
			public Int32 yHotspot;     // Y-coordinate of the cursor's hot spot.
			public IntPtr hbmMask;     // (HBITMAP) Icon bitmask bitmap.
			public IntPtr hbmColor;    // (HBITMAP) Icon color bitmap.
		}
		[DllImport("gdi32.dll", EntryPoint = "DeleteObject", SetLastError = true)]
		private static extern bool DeleteObject(IntPtr hObject);

		[DllImport("user32.dll", EntryPoint = "GetIconInfo")]
		private static extern bool GetIconInfo(IntPtr hIcon, out ICONINFO piconinfo);




		
		
		//---------------------------------------------------------------------
		// Public properties
		//---------------------------------------------------------------------

		public int Result { get; set; }

		/// <summary>
		/// The width is chosen from the summed character count of all options: under 70 gives
		/// count*10+150, under 170 gives count*8+70, and otherwise a fixed 480 with options
		/// wrapping onto several rows. For {"Yes","No"} the count is 5, giving 200, which
		/// MinimumSize raises to 300. A count of 100 gives 870.
		/// </summary>
		public void InitMessages(string message, string[] optionsText)
		{
			//-------------
			// Assert
			if (optionsText.Length == 0)
				throw new ArgumentException("Nastav alespoň jednu možnost!!", "optionsText");
			//-------------

			lblMessage.Text = message;

			int iOptionsLen = 0;
			foreach (var s in optionsText)
				iOptionsLen += s.Length;


			const int MIN_SIZE = 90;

			if (iOptionsLen < 70)
			{
				// Cancel is hidden in the two short layouts and stays visible only in the long
				// one. OK is hidden in every layout, since picking an option closes the form.
				btnCancel.Visible = false;
				this.Size = new Size(iOptionsLen * 10 + 150, this.Size.Height);
				foreach (var s in optionsText)
					ultraOptionSet1.Items.Add(new ValueListItem(null, s));

			}
			else if (iOptionsLen < 170)
			{
				btnCancel.Visible = false;
				int iSize = iOptionsLen * 8 + 50;

				if (iSize < MIN_SIZE)
				{
					iSize = MIN_SIZE;
				}

				this.Size = new Size(iSize + 20, this.Size.Height);
				foreach (var s in optionsText)
					ultraOptionSet1.Items.Add(new ValueListItem(null, s));
			}
			else
			{	
				// For long option lists the message moves to the top and the option panel grows to
				// 60 pixels so wrapped rows fit below it.
				lblMessage.Dock = DockStyle.Top;
				pnlButtons.Height = 60;
				ultraOptionSet1.RowLayoutStyle = RowLayoutStyle.MultiLine;


				this.Size = new Size(480, this.Size.Height);
				foreach (var s in optionsText)
					ultraOptionSet1.Items.Add(new ValueListItem(null, s));
			}
			btnOK.Visible = false;

		}

		public OptionMessageBox()
		{
			InitializeComponent();

			// Items are added in optionsText order, so CheckedIndex matches the array index: with
			// {"Save","Discard","Back"}, picking Discard sets Result to 1.
			ultraOptionSet1.ValueChanged += (sender, e) =>
			{
				this.Result = ultraOptionSet1.CheckedIndex;
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.lblMessage = new System.Windows.Forms.Label();
			this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
			this.OptionMessageBox_Fill_Panel = new System.Windows.Forms.Panel();
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
			this.OptionMessageBox_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// picIcon
			// 
			this.picIcon.Dock = System.Windows.Forms.DockStyle.Left;
			this.picIcon.Location = new System.Drawing.Point(0, 0);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(50, 95);
			this.picIcon.TabIndex = 0;
			this.picIcon.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(24, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 32);
			this.btnOK.TabIndex = 0;
			this.btnOK.Tag = "DialogResult.Cancel";
			this.btnOK.Text = "&OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(128, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 32);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Tag = "DialogResult.OK";
			this.btnCancel.Text = "&Cancel";
			// 
			// pnlButtons
			// 
			this.pnlButtons.BackColor = System.Drawing.SystemColors.Control;
			this.pnlButtons.Controls.Add(this.ultraOptionSet1);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 52);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(368, 40);
			this.pnlButtons.TabIndex = 3;
			// 
			// ultraOptionSet1
			// 
			this.ultraOptionSet1.ColumnWidthStyle = Infragistics.Win.UltraWinEditors.ColumnWidthStyle.WidestItem;
			this.ultraOptionSet1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraOptionSet1.ItemSpacingHorizontal = 24;
			this.ultraOptionSet1.ItemSpacingVertical = 32;
			this.ultraOptionSet1.Location = new System.Drawing.Point(0, 0);
			this.ultraOptionSet1.Name = "ultraOptionSet1";
			this.ultraOptionSet1.RowLayoutStyle = Infragistics.Win.UltraWinEditors.RowLayoutStyle.FixedNumberOfRows;
			this.ultraOptionSet1.RowSpacingBefore = 20;
			this.ultraOptionSet1.Size = new System.Drawing.Size(368, 40);
			this.ultraOptionSet1.TabIndex = 5;
			// 
			// lblMessage
			// 
			this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMessage.Location = new System.Drawing.Point(50, 0);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(318, 52);
			this.lblMessage.TabIndex = 2;
			this.lblMessage.Text = "Message!";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ultraFormManager1
			// 
			this.ultraFormManager1.Form = this;
			// 
			// OptionMessageBox_Fill_Panel
			// 
			this.OptionMessageBox_Fill_Panel.Controls.Add(this.lblMessage);
			this.OptionMessageBox_Fill_Panel.Controls.Add(this.pnlButtons);
			this.OptionMessageBox_Fill_Panel.Controls.Add(this.picIcon);
			this.OptionMessageBox_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OptionMessageBox_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.OptionMessageBox_Fill_Panel.Name = "OptionMessageBox_Fill_Panel";
			this.OptionMessageBox_Fill_Panel.Size = new System.Drawing.Size(368, 164);
			this.OptionMessageBox_Fill_Panel.TabIndex = 0;
			// 
			// _OptionMessageBox_UltraFormManager_Dock_Area_Left
			// 
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 69);
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.Name = "_OptionMessageBox_UltraFormManager_Dock_Area_Left";
			this._OptionMessageBox_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(0, 95);
			// 
			// _OptionMessageBox_UltraFormManager_Dock_Area_Right
			// 
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(368, 69);
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.Name = "_OptionMessageBox_UltraFormManager_Dock_Area_Right";
			this._OptionMessageBox_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(0, 95);
			// 
			// _OptionMessageBox_UltraFormManager_Dock_Area_Top
			// 
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 69);
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.Name = "_OptionMessageBox_UltraFormManager_Dock_Area_Top";
			this._OptionMessageBox_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
			// 
			// _OptionMessageBox_UltraFormManager_Dock_Area_Bottom
			// 
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 164);
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.Name = "_OptionMessageBox_UltraFormManager_Dock_Area_Bottom";
			this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
			// 
			// OptionMessageBox
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(368, 164);
			this.Controls.Add(this.OptionMessageBox_Fill_Panel);
			this.Controls.Add(this._OptionMessageBox_UltraFormManager_Dock_Area_Left);
			this.Controls.Add(this._OptionMessageBox_UltraFormManager_Dock_Area_Right);
			this.Controls.Add(this._OptionMessageBox_UltraFormManager_Dock_Area_Top);
			this.Controls.Add(this._OptionMessageBox_UltraFormManager_Dock_Area_Bottom);
			this.MinimumSize = new System.Drawing.Size(300, 130);
			this.Name = "OptionMessageBox";
			this.Text = "OptionMessageBox";
			this.GotFocus += new System.EventHandler(this.OptionMessageBox_GotFocus);
			this.Load += new System.EventHandler(this.OptionMessageBox_Load);
			this.Resize += new System.EventHandler(this.PdnMessageBox_Resize);
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
			this.OptionMessageBox_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.PictureBox picIcon;
		private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
		private System.Windows.Forms.Panel OptionMessageBox_Fill_Panel;
		private Infragistics.Win.UltraWinForm.UltraFormDockArea _OptionMessageBox_UltraFormManager_Dock_Area_Left;
		private Infragistics.Win.UltraWinForm.UltraFormDockArea _OptionMessageBox_UltraFormManager_Dock_Area_Right;
		private Infragistics.Win.UltraWinForm.UltraFormDockArea _OptionMessageBox_UltraFormManager_Dock_Area_Top;
		private Infragistics.Win.UltraWinForm.UltraFormDockArea _OptionMessageBox_UltraFormManager_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;

		public static System.Windows.Forms.DialogResult Show(string question, string title, string[] options, ref int result, System.Windows.Forms.IWin32Window owner)
		{
			return Show(question, title, options, ref result, owner, null);
		}
		public static System.Windows.Forms.DialogResult Show(string question, string title, string[] options, ref int result, System.Windows.Forms.IWin32Window owner, System.Drawing.Image sysIcon, bool x_TopMost=false)
		{
			ExcptHelper.CheckArgumentNullException(options, "options");
			ExcptHelper.CheckArgumentNullException(question, "question");
			ExcptHelper.CheckArgumentNullException(title, "title");


			if (options.Length == 0)
				throw new ArgumentOutOfRangeException("options", "options.length must be > 0");

			OptionMessageBox oMessBox = new OptionMessageBox();

			oMessBox.StartPosition = FormStartPosition.CenterParent;
			oMessBox.TopMost = x_TopMost;
			oMessBox.Text = title;
			oMessBox.InitMessages(question, options);


			oMessBox.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;

			Image oScaledIcon = null;
			// Without a caller icon, the system Question icon is scaled to 48 by 48. The
			// intermediate bitmap is released by the using block and the scaled one after the
			// dialog. A caller-supplied image is left for the caller to dispose.
			if (sysIcon == null)
			{
				using (Bitmap oQuestionBmp = SystemIcons.Question.ToBitmap())
					oScaledIcon = new Bitmap(oQuestionBmp, 48, 48);
				oMessBox.picIcon.Image = oScaledIcon;
			}
			else
			{
				// If there's a bitmap pre-set, then there's not much to do!
				oMessBox.picIcon.Image = sysIcon;
			}

			System.Windows.Forms.DialogResult eResult = oMessBox.ShowDialog(owner);
			// Result keeps its default 0 when the dialog closes without a pick, the same value as
			// the first option, so callers must check the returned DialogResult before trusting
			// result.
			result = oMessBox.Result;
			oMessBox.Dispose();
			if (oScaledIcon != null)
				oScaledIcon.Dispose();
			return eResult;
		}

		void PdnMessageBox_Resize(object sender, System.EventArgs e)
		{
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
		}

		/// <summary>
		/// Hides Form.Icon: the setter changes the picture beside the message, not the window's
		/// title-bar icon, and there is no getter.
		/// </summary>
		public new System.Drawing.Image Icon
		{
			set
			{
				this.picIcon.Image = value;
			}
		}

		/// <summary>
		/// Draws the icon onto a new bitmap of the same size, which is 32-bit ARGB by default so
		/// transparent pixels survive. A null icon gives null, and the caller disposes the result.
		/// </summary>
		public static Bitmap IconToAlphaBitmap(Icon ico)
		{
			if (ico == null)
				return null;

			Bitmap bmp = new Bitmap(ico.Width, ico.Height);
			Graphics gr = Graphics.FromImage(bmp);
			gr.DrawIcon(ico, new Rectangle(0, 0, ico.Width, ico.Height));
			gr.Dispose();

			return bmp;
		}



		/// <summary>
		/// Occurs before OptionMessageBox is shown.
		/// You can use this event e.g. for laguage translatation of OptionMessageBox.
		/// </summary>
		public static event EventHandler<BeforeShowOptionMessageBoxEventArgs> BeforeShowOptionMessageBox;

		/// <summary>
		/// Raises the BeforeShowOptionMessageBox event.
		/// This method is called by Utils.Forms.OptionMessageBox class.
		/// </summary>
		/// <param name="x_OptionMessageBox">OptionMessageBox form that is shown</param>
		/// <param name="x_UltraFormManager">UltraFormManager that is used in x_OptionMessageBox form.</param>
		public static void OnBeforeShowInputBox(OptionMessageBox x_OptionMessageBox, UltraFormManager x_UltraFormManager)
		{
			// The handler is copied first so that an unsubscribe on another thread between the
			// null check and the call cannot cause a NullReferenceException. The sender passed is
			// null because the event is static.
			var eHandler = BeforeShowOptionMessageBox;
			if (eHandler != null)
				eHandler(null, new BeforeShowOptionMessageBoxEventArgs(x_OptionMessageBox, x_UltraFormManager));
		}

		//---------------------------------------------------------------------
		// Events
		//---------------------------------------------------------------------
		private void OptionMessageBox_Load(object sender, EventArgs e)
		{
			OnBeforeShowInputBox(this, ultraFormManager1);
		}

		private void OptionMessageBox_GotFocus(object sender, EventArgs e)
		{
			this.Refresh();
		}

	}
}
