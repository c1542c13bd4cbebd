using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Utils
{
	/// <summary>
	/// Summary description for ShapedControl.
	/// 
	/// ShapedControl clips its region to its client rectangle and raises
	/// MaskColorChanged whenever the mask color is changed.
	/// </summary>
	
	// 2004-06-07: added delegate to be able to redraw controls, if color is changed

	public class ShapedControl : UserControl 
	{
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components;

		#region MaskColorChanged
		/// <summary>
		/// Called as a result of MaskColor being changed.
		/// </summary>
		public event System.EventHandler MaskColorChanged;
		#endregion MaskColorChanged

		#region Constructors
		/// <summary>
		/// The default constructor for a ShapedControl.  It sets the
		/// MaskColor to be Transparent by default.
		/// </summary>
		public ShapedControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		
			// Set the mask color here both to set the data member and update the mask
			MaskColor = Color.Transparent;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#endregion Constructors

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion Designer generated code

		#region Public Properties
		/// <summary>
		/// Can either be set directly or will be returned as the color (pixel) in the BackgroundImage which
		/// is not to be considered part of the resulting ShapedControl.  In other words, the color which is
		/// in this property will become part of the mask.
		/// </summary>
		[DefaultValue(typeof(Color), "Transparent")]
		public Color MaskColor
		{
			set
			{
				AssertUtil.Assert(value != null, "MaskColor property value must be non-null", false);

				m_MaskColor = value;
			
				// If there is a background image then it may void the resulting shape and need to 
				// be redone.
                if (BackgroundImage != null)
                {
                    ShapeMe();
                }
                else
                {
                    // Redraw control
                    this.Invalidate();
                }

                OnMaskColorChanged(new EventArgs());
			}
	
			get
			{
				return m_MaskColor;
			}
		}

		#endregion Public Properties


		#region Overridden properties
		/// <summary>
		/// The default size of a ShapedControl.
		/// </summary>
		protected override Size DefaultSize
		{
			get
			{
				return new Size(100, 100);
			}
		}
		/// <summary>
		/// The background image has changed.  The Mask used for shaping this control
		/// needs to be rebuilt.
		/// </summary>
		protected override void OnBackgroundImageChanged(EventArgs e)
		{
			AssertUtil.Assert(BackgroundImage != null, "Cannot delete background images from a ShapedControl", false);

            base.OnBackgroundImageChanged(e);
            ShapeMe();
		}

		/// <summary>
		/// The control is being resized.  Rebuild the shape.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
            base.OnResize(e);
            ShapeMe();
		}

		#endregion Overridden properties

		#region Delegates
		/// <summary>
		/// This is called when the MaskColor changes.
		/// </summary>
		protected void OnMaskColorChanged(EventArgs e)
		{
			if (MaskColorChanged != null)
			{
				MaskColorChanged(this, e);
			}
		}
		#endregion Delegates

		#region Private methods
		private void ShapeMe()
		{
			using (GraphicsPath g = new GraphicsPath())
			{
			    g.AddRectangle(ClientRectangle);

				Region oldRegion = Region;
				Region = new Region(g);
				if (oldRegion != null)
				{
					oldRegion.Dispose();
				}
			}
		}
		#endregion Private methods

		#region Data members
		private Color m_MaskColor;
		#endregion Data members
	}
}
