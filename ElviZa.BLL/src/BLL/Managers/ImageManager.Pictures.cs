using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Utils.Controls.PhotoListViewCtrl;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The picture library members ElviZa's PictureListPane calls: the shared manager, the file filter, the list of the
	/// shown folder's picture files, JPEG saving and thumbnails.
	/// </summary>
	public partial class ImageManager
	{
		private static ImageManager _Instance;
		private const string DefaultImageFilter = "*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff";
		private string _ImageFilter = DefaultImageFilter;

		/// <summary>The manager the picture panes share.</summary>
		public static ImageManager Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new ImageManager();
				return _Instance;
			}
		}

		/// <summary>The picture files a folder lists: patterns separated by ';' (by default the picture formats).</summary>
		public string ImageFilter
		{
			get { return _ImageFilter; }
			set { _ImageFilter = value; }
		}

		/// <summary>The picture files of the shown folder.</summary>
		public ImageFilenameList ImageFilenameList { get; } = new ImageFilenameList();

		/// <summary>The encoder parameters pictures are saved with: JPEG quality 90.</summary>
		public EncoderParameters quality { get; } = new EncoderParameters(1) { Param = { [0] = new EncoderParameter(Encoder.Quality, 90L) } };

		/// <summary>Makes the list's thumbnails.</summary>
		public ThumbnailCreator thumbCreator { get; } = new ThumbnailCreator();

		/// <summary>The encoder of that MIME type; null when none is installed.</summary>
		public ImageCodecInfo GetImageCodecInfo(string x_MimeType)
		{
			return ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.MimeType == x_MimeType);
		}

		/// <summary>
		/// A new stream over the picture file's bytes, so the file stays free while the picture is in use. x_Cached is
		/// the callers' choice of a cached read; the bytes are read either way.
		/// </summary>
		public Stream GetNewPhotoStream(string x_FilePath, bool x_Cached = true)
		{
			return new MemoryStream(File.ReadAllBytes(x_FilePath));
		}

		/// <summary>Saves the picture to the path, its folder created if missing.</summary>
		public void SaveToFolder(string x_FilePath, Image x_Image)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(x_FilePath));
			x_Image.Save(x_FilePath);
		}

		/// <summary>
		/// Sets the use of the listed picture of that key in a product's picture set; 0 is unused. No table of this DAL
		/// holds product picture sets, so only the in-memory usage of the list changes.
		/// </summary>
		public void UseProductImage(int x_Usage, int x_Product, int x_ImageKey)
		{
			ImageFilenameList.SetUsage(x_ImageKey, x_Product, x_Usage);
		}

		/// <summary>Drops the listed picture of that key from the list.</summary>
		public void DeleteImageRecord(string x_ImageKey)
		{
			ImageFilenameList.Remove(Convert.ToInt32(x_ImageKey));
		}
	}

	/// <summary>
	/// The picture files of a folder, by key (1, 2, ... in file name order when read); Key is the key of the last file
	/// read.
	/// </summary>
	public class ImageFilenameList
	{
		private readonly SortedDictionary<int, string> _Files = new SortedDictionary<int, string>();
		private readonly Dictionary<int, Dictionary<int, int>> _Usage = new Dictionary<int, Dictionary<int, int>>();

		/// <summary>The folder the list reads.</summary>
		public string Folder { get; set; }

		/// <summary>The file patterns it reads, separated by ';'.</summary>
		public string Filter { get; set; }

		public bool Empty { get { return _Files.Count == 0; } }
		public int Key { get; private set; }

		/// <summary>The listed files by key.</summary>
		public IDictionary<int, string> Files { get { return _Files; } }

		public void Reset()
		{
			_Files.Clear();
			_Usage.Clear();
			Key = 0;
		}

		/// <summary>Reads the folder's files matching the filter again; a missing folder lists none.</summary>
		public void RequeryEx()
		{
			Reset();
			if (string.IsNullOrEmpty(Folder) || !Directory.Exists(Folder))
				return;

			IEnumerable<string> files = (Filter ?? "*.*").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
				.SelectMany(pattern => Directory.GetFiles(Folder, pattern.Trim()))
				.Distinct(StringComparer.OrdinalIgnoreCase)
				.OrderBy(f => f, StringComparer.OrdinalIgnoreCase);
			foreach (string file in files)
				_Files[++Key] = file;
		}

		internal void Remove(int x_Key)
		{
			_Files.Remove(x_Key);
			_Usage.Remove(x_Key);
		}

		internal void SetUsage(int x_Key, int x_Product, int x_Usage)
		{
			if (!_Usage.ContainsKey(x_Key))
				_Usage[x_Key] = new Dictionary<int, int>();
			_Usage[x_Key][x_Product] = x_Usage;
		}
	}

	/// <summary>Makes thumbnails in the list's thumbnail size.</summary>
	public class ThumbnailCreator
	{
		/// <summary>A thumbnail of the picture, at most ThumbnailSize.Large on each side, its proportions kept.</summary>
		public Image CreateThumbnail(Image x_Image)
		{
			float scale = Math.Min(1F, Math.Min((float)ThumbnailSize.Large / x_Image.Width, (float)ThumbnailSize.Large / x_Image.Height));
			return new Bitmap(x_Image, Math.Max(1, (int)(x_Image.Width * scale)), Math.Max(1, (int)(x_Image.Height * scale)));
		}
	}
}
