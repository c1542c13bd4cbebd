using System;
using System.Drawing;
using System.Windows.Forms;
using Utils.Resources;

using Infragistics.Win .UltraWinGrid;
using Infragistics.Win.UltraWinEditors ;
using Infragistics.Win;

namespace Utils.IG
{
	/// <summary>
	/// Shows an animated activity image in a grid cell and keeps the original editor so it can be
	/// restored.
	/// </summary>
	public class InfragisticsWaitCellEditor : UltraControlContainerEditor
	{

    /// <summary>
		/// ctor
		/// </summary>
		public InfragisticsWaitCellEditor()
		{
		}

		/// <summary>
		/// ctor
		/// </summary>
		public InfragisticsWaitCellEditor(UltraGridCell x_Cell , EmbeddableEditorBase x_OriginalEditor )
		{
			// The parameterless constructor skips Init, so the timer and picture box are never set
			// up.
			Init( x_Cell , x_OriginalEditor );
		}

		//************************** Init ******************************
		/// <summary>
		/// Common initialisation
		/// </summary>
    void Init( UltraGridCell x_Cell , EmbeddableEditorBase x_OriginalEditor )  
      {
      OriginalEditor = x_OriginalEditor ;
      _Cell = x_Cell;

			// A 16x16 box holds the 24x24 activity icon, so the image is cropped or scaled by the
			// box's default mode.
			_PictureBox = new PictureBox();
      _PictureBox.Width = 16;
      _PictureBox.Height = 16;

      // Uses the cell's background colour so the box blends in with the cell.
      _PictureBox.BackColor = x_Cell.Appearance.BackColor ;
      _PictureBox.Image  = Images.ActivityIcon24x24;

			// Refreshes the row every 100 ms to animate the icon. The timer stops itself once the
			// cell no longer uses this editor.
			_RedrawTimer = new Timer();
			_RedrawTimer.Interval = 100;
			_RedrawTimer.Tick += new EventHandler(_RedrawTimer_Tick);
			_RedrawTimer.Start();

      this.RenderingControl = _PictureBox;
			}
    public EmbeddableEditorBase OriginalEditor;
		public UltraGridCell _Cell;
		Timer _RedrawTimer;
		PictureBox _PictureBox;

		//*************************** _RedrawTimer_Tick ***********************
		/// <summary>
		/// Redraw cell
		/// </summary>
		void _RedrawTimer_Tick(object sender, EventArgs e)
		{
			if (_Cell.Editor != this)
			{
				_RedrawTimer.Stop();
				_RedrawTimer.Dispose();
				return;
			}
			// Refreshes the whole row, not only the cell.
			_Cell.Row.Refresh();
		}
	}

}
