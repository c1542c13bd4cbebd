/*
 * Adds a background image to a FormHeader; assigning the image only stores the reference and
 * triggers no repaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Utils.Controls
{
	public class ImageFormHeader : FormHeader
	{
		private Image _backgroundImage;
		public Image BackgroundImage
		{
			get { return _backgroundImage; }
			set { _backgroundImage = value; }
		}

		protected void DrawBackgroundImage(Graphics g)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			
		}
	}
}
