namespace ElviZa.Controls
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using Config.Data;
	using BLL.Managers;
	using DAL.DatabaseSpecific;
	using DAL.EntityClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	// Types of an older generation that ItemImages names: data binders, the file dialog, image data and messages.

	/// <summary>
	/// Which picture of an image ItemImages loads: the small thumbnail of a box or the larger preview.
	/// </summary>
	public enum ThumbnailType
	{
		Thumbnails,
		ThumbnailsPreview
	}

	/// <summary>
	/// Ties an image record (an entity or a typed view row) to the picture box that shows it; the box's Tag holds
	/// the binder. DataValue reads a field of the record by name.
	/// </summary>
	public class ClassDataBinder
	{
		private Control _Control;

		public ClassDataBinder(object x_DataObject, Control x_Control, string x_Property)
		{
			DataObject = x_DataObject;
			_Control = x_Control;
			Property = x_Property;
		}

		public object DataObject { get; private set; }

		public string Property { get; private set; }

		public object DataValue(string x_Field)
		{
			IEntity2 entity = DataObject as IEntity2;
			if (entity != null)
				return entity.Fields[x_Field].CurrentValue;
			return DataObject.GetType().GetProperty(x_Field).GetValue(DataObject, null);
		}

		/// <summary>
		/// Writes the box's picture size into the record's Width/Height when the record has them.
		/// </summary>
		public void FromGui()
		{
			PictureBoxSize(_Control as Infragistics.Win.UltraWinEditors.UltraPictureBox);
		}

		private void PictureBoxSize(Infragistics.Win.UltraWinEditors.UltraPictureBox x_Box)
		{
			Image image = x_Box == null ? null : x_Box.Image as Image;
			ApImagesEntity entity = DataObject as ApImagesEntity;
			if (image == null || entity == null)
				return;
			entity.Width = image.Width;
			entity.Height = image.Height;
		}

		public void Unbind()
		{
			if (_Control != null && _Control.Tag == this)
				_Control.Tag = null;
			_Control = null;
		}
	}

	/// <summary>
	/// The binder of a typed view row or a detached image record (the older typed data binder).
	/// </summary>
	public class TypedDataBinderEx : ClassDataBinder
	{
		public TypedDataBinderEx(object x_DataObject, Control x_Control, string x_Property) : base(x_DataObject, x_Control, x_Property)
		{
		}
	}

	/// <summary>
	/// Lets the user pick image files; SelectedImages holds one ImageMetaData per picked file (Path the full
	/// path, RelPath the file name, Size and FileSize read from the file).
	/// </summary>
	public class frmMultipleFileOpenDialog : IDisposable
	{
		private OpenFileDialog _Dialog = new OpenFileDialog();

		public frmMultipleFileOpenDialog()
		{
			SelectedImages = new ImageMetaDataCollection();
			_Dialog.Multiselect = true;
			_Dialog.Filter = "*.jpg;*.jpeg;*.png;*.gif;*.bmp|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
		}

		/// <summary>
		/// With true ShowDialog also takes an image from the clipboard (saved as a png in the temp folder).
		/// </summary>
		public bool ReadFromClipboard { get; set; }

		public ImageMetaDataCollection SelectedImages { get; private set; }

		public DialogResult ShowDialog()
		{
			if (ReadFromClipboard && Clipboard.ContainsImage())
			{
				string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
				using (Image image = Clipboard.GetImage())
					image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
				SelectedImages.Add(ItemImagesData.MetaDataOf(file));
			}
			DialogResult result = _Dialog.ShowDialog();
			if (result == DialogResult.OK)
				foreach (string file in _Dialog.FileNames)
					SelectedImages.Add(ItemImagesData.MetaDataOf(file));
			return result;
		}

		public void Dispose()
		{
			_Dialog.Dispose();
		}
	}

	/// <summary>
	/// The image members ItemImages calls on ImageManager: an image record of the database (ApImages) as
	/// ImageMetaData and its picture, read from the file its RelativePath names (relative to the image folder).
	/// </summary>
	public static class ItemImagesData
	{
		/// <summary>
		/// A copy of the picture scaled to fit x_Width x x_Height with its side ratio kept.
		/// </summary>
		public static Image ToSameRatio(Image x_Image, int x_Width, int x_Height)
		{
			double scale = Math.Min((double)x_Width / x_Image.Width, (double)x_Height / x_Image.Height);
			return new Bitmap(x_Image, Math.Max(1, (int)(x_Image.Width * scale)), Math.Max(1, (int)(x_Image.Height * scale)));
		}

		public static ImageMetaData MetaDataOf(string x_File)
		{
			ImageMetaData data = new ImageMetaData();
			data.Path = x_File;
			data.RelPath = Path.GetFileName(x_File);
			data.FileSize = new FileInfo(x_File).Length;
			using (Image image = Image.FromFile(x_File))
				data.Size = image.Size;
			return data;
		}

		/// <summary>
		/// Null when no image record has this id.
		/// </summary>
		public static ImageMetaData GetImageFileData(this ImageManager x_Mgr, int x_ImageDBID)
		{
			ApImagesEntity image = new ApImagesEntity(x_ImageDBID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				if (!adapter.FetchEntity(image))
					return null;
			ImageMetaData data = new ImageMetaData();
			data.Id = image.ApImageId;
			data.RelPath = image.RelativePath;
			data.Path = Path.Combine(ItemImages.ImageFolder, image.RelativePath ?? "");
			data.Url = image.Url;
			data.Size = new Size(image.Width, image.Height);
			data.FileSize = image.Size;
			return data;
		}

		/// <summary>
		/// The image's picture, scaled to the thumbnail size for ThumbnailType.Thumbnails; throws when the
		/// record or its file is missing.
		/// </summary>
		public static Image LoadImage(this ImageManager x_Mgr, int x_ImageDBID, ThumbnailType x_Type)
		{
			ImageMetaData data = GetImageFileData(x_Mgr, x_ImageDBID);
			if (data == null)
				throw new ArgumentException("no image " + x_ImageDBID);
			using (Image image = Image.FromFile(data.Path))
			{
				if (x_Type == ThumbnailType.Thumbnails)
					return image.GetThumbnailImage(ItemImages.ThumbWidth, ItemImages.ThumbHeight, null, IntPtr.Zero);
				return new Bitmap(image);
			}
		}
	}

	/// <summary>
	/// The settings ItemImages read from an older config object (Startup.Instance.Config: IMAGERELATIVEPATH,
	/// IMAGEDIRECTORYENTRIES, THUMBWIDTH, THUMBHEIGTH): ElviZa.Config.Settings' image settings; the image folder is
	/// relative to the program's data folder.
	/// </summary>
	public partial class ItemImages
	{
		internal static string ImageFolder
		{
			get { return Path.Combine(new Config.Files().DirAppData, Config.Settings.Instance.ImageRelativePath); }
		}

		internal static int ImageDirectoryEntries
		{
			get { return Config.Settings.Instance.ImageDirectoryEntries; }
		}

		internal static int ThumbWidth
		{
			get { return Config.Settings.Instance.ThumbWidth; }
		}

		internal static int ThumbHeight
		{
			get { return Config.Settings.Instance.ThumbHeight; }
		}
	}

	/// <summary>
	/// The message boxes ItemImages shows (an older MsgUtils), through Utils.Forms.MsgBox.
	/// </summary>
	internal static class MsgUtils
	{
		public static DialogResult ShowQuestionMessage(string x_Text)
		{
			return global::Utils.Forms.MsgBox.Show(x_Text, global::Utils.Forms.MsgBox.DefaultCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
		}

		public static bool IsValidDialogResult(DialogResult x_Result)
		{
			return x_Result == DialogResult.OK || x_Result == DialogResult.Yes;
		}

		public static void ShowErrorMessage(string x_Text)
		{
			global::Utils.Forms.MsgBox.Show(x_Text, global::Utils.Forms.MsgBox.DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// An image file on disk: Load takes a file that exists and reads as an image (else throws); Save copies it
	/// into the image folder, in sub-folders of x_EntriesPerFolder files each, as x_Name with its extension.
	/// </summary>
	public class ImageFile
	{
		public string ImgPath { get; private set; }
		public int Width { get; set; }
		public int Height { get; set; }

		public void Load(FileInfo x_File)
		{
			using (Image.FromFile(x_File.FullName))
				ImgPath = x_File.FullName;
		}

		public string Save(string x_Folder, string x_Name, int x_EntriesPerFolder)
		{
			int id;
			string folder = int.TryParse(x_Name, out id) && x_EntriesPerFolder > 0 ? Path.Combine(x_Folder, (id / x_EntriesPerFolder).ToString()) : x_Folder;
			Directory.CreateDirectory(folder);
			string target = Path.Combine(folder, x_Name + Path.GetExtension(ImgPath));
			File.Copy(ImgPath, target, true);
			return target;
		}
	}
}
