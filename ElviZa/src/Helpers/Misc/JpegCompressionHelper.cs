using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace ElviZa.Helpers.Misc
{
	public class JpegCompressionHelper
	{
		// Since .NET does not directly provide the information and the compression value can vary depending on original compression level and image manipulation, there is no "correct" way to get it
		public static byte[] LoadJpgAsByteArray(string filePath, int requiredCompressionLevel = 0)
		{
			byte[] arrData = null;
			try
			{
				if (filePath.ToLower().EndsWith("jpg") || filePath.ToLower().EndsWith("jpeg"))
				{
					// If the JPG is already the desired compression level, just return it as bytes without any resaving
					if (GetJpegCompressionLevel(filePath) <= requiredCompressionLevel + 5)
					{
						arrData = File.ReadAllBytes(filePath);
					}
					else // Change the JPG image compression level
					{
						var jpegEncoder = GetEncoder(ImageFormat.Jpeg);

						using (MemoryStream stream = new MemoryStream())
						{
							// Redraw source images bigger than 1600px in high quality
							var image = Image.FromFile(filePath);
							var x = (Int32)Math.Truncate(image.PhysicalDimension.Width);
							var y = (Int32)Math.Truncate(image.PhysicalDimension.Height);
							const Int32 RESIZE_THRESHOLD = 1600;
							// Images over 1600 px on either side are redrawn at the same size with
							// high-quality settings before saving.
							if (x > RESIZE_THRESHOLD || y > RESIZE_THRESHOLD)
							{
								var resized = new Bitmap(image, new Size(x, y));
								using (var graphics = Graphics.FromImage(resized))
								{
									graphics.CompositingQuality = CompositingQuality.HighQuality;
									graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
									graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
									graphics.DrawImage(image, 0, 0, x, y);
									graphics.Flush();
								}

								resized.Save(stream, jpegEncoder, new EncoderParameters(1) { Param = new[] { new EncoderParameter(Encoder.Quality, requiredCompressionLevel) } });
							}
							else
							{
								using (var originalbitmap = new Bitmap(image))
								using (var gfx = Graphics.FromImage(originalbitmap))
								{
									gfx.CompositingQuality = CompositingQuality.HighQuality;
									gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
									gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
									originalbitmap.Save(stream, jpegEncoder, new EncoderParameters(1) { Param = new[] { new EncoderParameter(Encoder.Quality, requiredCompressionLevel) } });
								}
							}

							arrData = stream.ToArray();
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return arrData;
		}
		private static int GetJpegCompressionLevel(string filePath)
		{
			// If the image does not have a compression level set, make 100% = max quality

			int compression;
			// Get image
			using (Image image = Image.FromFile(filePath))
			{
				// Load image EXIF data in an array of PropertyItems
				PropertyItem[] pi = image.PropertyItems;
				// Look up the mode value (262), if it exists
				int index = Array.IndexOf(image.PropertyIdList, 262);

				if (index == -1)
				{
					compression = 100;
				}
				else
				{
					// The value is cut to whole tens: e.g. raw 0x23 = 35 gives 3 tens, so 100 - 30
					// = 70.
					compression = 100 - (int.Parse(BitConverter.ToString(pi[index].Value).Replace("-", ""), System.Globalization.NumberStyles.HexNumber) / 10) * 10;
				}
			}

			return compression;
		}
		private static ImageCodecInfo GetEncoder(ImageFormat format)
		{
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			foreach (ImageCodecInfo encoder in encoders)
			{
				if (encoder.FormatID == format.Guid)
				{
					return encoder;
				}
			}
			// Null when no JPEG encoder is registered.
			return null;
		}
	}
}
