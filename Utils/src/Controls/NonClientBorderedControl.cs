namespace Utils.Controls
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms; 

	/// <summary>
	/// A user control without window border that can draw a flat border in its non-client area.
	/// </summary>
	public class NonClientBorderedControl : System.Windows.Forms.UserControl
	{

		// Control state
		protected bool	needFlatBorder = true;					// Should we draw a flat border
		/// <summary>
		/// Drawn with the system control color unless BorderColor is set.
		/// </summary>
		protected Color	borderColor    = SystemColors.Control;	// The border color
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		protected System.ComponentModel.Container components = null;

		public NonClientBorderedControl()
		{	
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing){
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
			// 
			// NonClientBorderedControl
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.DockPadding.All = 2;
			this.Name = "NonClientBorderedControl";
			this.Size = new System.Drawing.Size(56, 56);
		}
		#endregion

		/// <summary>
		/// Creates the parameters for a Windows window.
		/// </summary>
		protected override CreateParams CreateParams {
			get {
				// The WS_BORDER bit is cleared so Windows draws no standard border.
				CreateParams cp = base.CreateParams;

				// Remove the window border for any control
				cp.Style &= ~NativeMethods.WS_BORDER;

				return cp;
			}
		}

		/// <summary>
		/// The window procedure for the control.
		/// </summary>
		protected override void WndProc(ref Message m) {
			// Handle just the messages where the non-client area requires repainting
			switch (m.Msg) {
				case NativeMethods.WM_NCACTIVATE:
				// These non-client paint messages are passed to the base procedure first,
				// then the flat border is drawn in the non-client area.
				case NativeMethods.WM_NCPAINT: {
					base.WndProc(ref m);
					DrawFlatNCBorder(ref m);
				} break;

				default: {
					base.WndProc(ref m);
				} break;
			}
		}

		/// <summary>
		/// Helper method to draw the custom border
		/// </summary>
		/// <param name="msg">one of WM_NCPAINT, WM_NCACTIVATE messages</param>
		protected void DrawFlatNCBorder(ref Message msg) {
			// The early return happens inside the using block, so the Graphics object is still
			// disposed.
			using (Graphics g = Graphics.FromHwnd(Handle)) {

				if (false == needFlatBorder)
					return;

				// Only the size is used; lines are drawn at local coordinates from 0.
				Rectangle rect = new Rectangle(this.Location, this.Size);
				using (Pen p = new Pen(BorderColor)) {
				
					// Draw inside in order
					// to not disturb the client-rectangle (and thus causing ugly
					// intervalls)
					if (this.Parent.HasChildren==false || this.Parent.GetChildAtPoint(new Point(this.Left-1, this.Top-1)) == null)
						g.DrawLine(p, 0, 0, rect.Width, 0);	// top
					// Each edge is drawn only when no sibling control touches that side, so
					// neighbouring borders are not drawn twice.
					if (this.Parent.GetChildAtPoint(new Point(this.Left-1, this.Bottom))==null)
						g.DrawLine(p, 0, rect.Height-1, rect.Width, rect.Height-1); // bottom
					if (this.Parent.GetChildAtPoint(new Point(this.Left-1, this.Top+1))==null)
						g.DrawLine(p, 0, 0, 0, rect.Height);	// left
					if (this.Parent.GetChildAtPoint(new Point(this.Right, this.Top+1))==null)
						g.DrawLine(p, rect.Width-1, 0, rect.Width-1, rect.Height); // right
				}
			}
		}

		/// <summary>
		/// Gets or sets the border color
		/// </summary>
		[Category("Appearance")]
		public Color BorderColor {
			get {
				return this.borderColor;
			}
			set {
				this.borderColor = value;
				// Invalidate repaints the client area only, not the non-client area.
				Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets whether the control's border should be drawn with flat-lines.
		/// </summary>
		[Category("Appearance")]
		public bool NeedFlatBorder {
			get {
				return this.needFlatBorder;
			}
			set {
				this.needFlatBorder = value;
				Invalidate();
			}
		}
	}
}
