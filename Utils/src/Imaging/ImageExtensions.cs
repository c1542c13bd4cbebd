using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Media.Imaging;

namespace Utils.Imaging
{
	/// <summary>
	/// The picture conversions ElviZa's PictureListPane calls on its thumbnails.
	/// </summary>
	public static class ImageExtensions
	{
		/// <summary>
		/// A new picture of the given size holding the image scaled into it, its proportions kept and centred.
		/// </summary>
		public static Image PhotoResize(this Image x_Image, int x_Width, int x_Height)
		{
			Bitmap result = new Bitmap(x_Width, x_Height);
			float scale = System.Math.Min((float)x_Width / x_Image.Width, (float)x_Height / x_Image.Height);
			int w = (int)(x_Image.Width * scale), h = (int)(x_Image.Height * scale);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(x_Image, (x_Width - w) / 2, (x_Height - h) / 2, w, h);
			}
			return result;
		}

		/// <summary>
		/// The WPF bitmap as a GDI+ picture (through a PNG copy in memory).
		/// </summary>
		public static Image BitmapSourceToImage(this BitmapSource x_Source)
		{
			MemoryStream stream = new MemoryStream();
			PngBitmapEncoder encoder = new PngBitmapEncoder();
			encoder.Frames.Add(BitmapFrame.Create(x_Source));
			encoder.Save(stream);
			stream.Position = 0;
			return new Bitmap(stream);
		}
	}
}
