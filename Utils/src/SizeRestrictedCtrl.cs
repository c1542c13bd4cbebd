using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Utils
{
	/// <summary>
	/// Summary description for SizeRestrictedCtrl.
	/// </summary>
	public class SizeRestrictedCtrl : System.Windows.Forms.UserControl
	{
		protected const int WM_WINDOWPOSCHANGING = 70;

		struct WM_PosChanging
		{
			public int  hWnd; 
			public int  hWndInsertAfter; 
			public int  X; 
			public int  Y; 
			public int  cX; 
			public int  cY; 
			public int  Flags; 
		};

		//For your control's size restrictions, such as min and max control//sizes.  

		protected Size MinSize=new Size(212, 65);
		protected Size MaxSize=new Size(212, 65);

		private Point Pos;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public SizeRestrictedCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		#region Overridden functions
		//This function listens to the WM_PosChanging message, which//is the message that controls the control's size
		protected override void WndProc(ref Message m)  
		{
			switch(m.Msg)  
			{
				case WM_WINDOWPOSCHANGING:  
					Controls.NativeMethods.WINDOWPOS wp = (Controls.NativeMethods.WINDOWPOS) m.GetLParam(typeof(Controls.NativeMethods.WINDOWPOS));  

                    if ((wp.flags & 0x0001) == 0) // SWP_NOSIZE
					{  
						if(wp.cx < MinSize.Width)  
							wp.cx = MinSize.Width;  
						else if(wp.cx > MaxSize.Width) 
							wp.cx = MaxSize.Width;  

						if(wp.cy < MinSize.Height)  
							wp.cy = MinSize.Height;  
						else if(wp.cy > MaxSize.Height) 
						wp.cy = MaxSize.Height; 
					} 

					Marshal.StructureToPtr(wp, m.LParam, true); 
					break;
			}  
			
			base.WndProc(ref m);  
		}  
		#endregion

		#region Properties
		protected override System.Drawing.Size DefaultSize 
		{
			get 
			{
				return new Size(MinSize.Width, MinSize.Height);
			}
		}
		#endregion
	}
}
