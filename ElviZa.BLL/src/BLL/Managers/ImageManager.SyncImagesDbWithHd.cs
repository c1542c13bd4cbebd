using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The image-folder members SyncImagesDbWithHdThreadHelper calls.
	/// </summary>
	public partial class ImageManager
	{
		/// <summary>The progress the helper's FileProcessingProgress event hands on; nothing raises it.</summary>
		public class FileProcessingProgressEventArgs : EventArgs
		{
		}

		/// <summary>
		/// True when the file cannot be opened alone. The process holding it is not named on this host, so x_ProcessName
		/// stays empty.
		/// </summary>
		public bool IsFileInUse(string x_FilePath, out string x_ProcessName)
		{
			x_ProcessName = "";
			try
			{
				using (File.Open(x_FilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
					return false;
			}
			catch (IOException)
			{
				return true;
			}
		}

		/// <summary>
		/// Enlarges an image smaller than the minimum to cover it (as jpeg, the original copied first into
		/// x_OriginalFilesMovedTo when one is set); x_AdjustedSize is the size it has afterwards. False when the file is
		/// no readable image.
		/// </summary>
		public bool ImageAdjustToMinimumSize(string x_FilePath, Size x_MinimumSize, string x_OriginalFilesMovedTo, out Size x_AdjustedSize)
		{
			Image tImage;
			try
			{
				tImage = Image.FromFile(x_FilePath);
			}
			catch (Exception e) when (e is OutOfMemoryException || e is ArgumentException)
			{
				x_AdjustedSize = Size.Empty;
				return false;
			}

			Bitmap tAdjusted = null;
			using (tImage)
			{
				x_AdjustedSize = tImage.Size;
				if (x_AdjustedSize.Width >= x_MinimumSize.Width && x_AdjustedSize.Height >= x_MinimumSize.Height)
					return true;

				double tScale = Math.Max((double)x_MinimumSize.Width / x_AdjustedSize.Width, (double)x_MinimumSize.Height / x_AdjustedSize.Height);
				x_AdjustedSize = new Size((int)Math.Ceiling(x_AdjustedSize.Width * tScale), (int)Math.Ceiling(x_AdjustedSize.Height * tScale));
				tAdjusted = new Bitmap(tImage, x_AdjustedSize);
			}

			using (tAdjusted)
			{
				if (!string.IsNullOrEmpty(x_OriginalFilesMovedTo))
					File.Copy(x_FilePath, Path.Combine(x_OriginalFilesMovedTo, Path.GetFileName(x_FilePath)), true);
				tAdjusted.Save(x_FilePath, ImageFormat.Jpeg);
			}
			return true;
		}
	}
}
