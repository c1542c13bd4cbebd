using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using eBay.Service.Core.Soap;
using Microsoft.Win32;
using System.Reflection;
using Remotesoft;

namespace eBay.SDK.Tool
{
	/// <summary>
	/// Values are persisted or referenced by name, so renaming is turned off.
	/// </summary>
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
	public enum ImageSourceType
	{
		INVALID,
		BYTES,
		IMAGE,
		URL,
		File,
		Server,
		UploadBoss
	}
	
	/// <summary>
	/// One image slot in a listing, whose source may be bytes, an Image or a URL.
	/// </summary>
	public interface IImageBox
	{
		void Delete();
		void DeSelect();
		void Hide();

		byte[] ImageBytes {get;}
		
		/// <summary>
		/// loads the image from source and saves it as a file, returning the path
		/// if imaage source is bytes or image. returns URL if source is URL
		/// </summary>
		string ImageToFile();
		Image ImageSource {get;}
		string ImageUrl {get;}

		/// <summary>
		/// Position of the box within the listing's image order.
		/// </summary>
		int Ordinal {get;set;}
		PictureBox PictureBox { set; }
		void Reset();
		/// <summary>
		/// save the picture to a file
		/// </summary>
		/// <returns>full path of file the image is saved to</returns>
		string SaveImage();
		void SetImage(byte[] bytes);
		void SetImage(string file);
		void SetImage(Image image);

		void Select();
		void Show();

		/// <summary>
		/// Reports which SetImage overload supplied the image, or INVALID when none has.
		/// </summary>
		ImageSourceType SourceType {get;}
	}

	/// <summary>
	/// Redeclares the IList members with IImageBox types through new, so callers get typed access
	/// while the untyped IList members remain.
	/// </summary>
	public interface IImageBoxCollection : IList
	{
		new IImageBox this[int index] {get;set;}
		new int Add(IImageBox value);
		void AddRange(IImageBox[] items);
		void AddRange(IImageBoxCollection items);
		bool Contains(IImageBox value);
		void CopyTo(IImageBox[] array, int index);

		int IndexOf(IImageBox value);
		new void Insert(int index, IImageBox value);

		/// <summary>
		/// Kept separate from Count, so implementations may count something other than all list
		/// entries.
		/// </summary>
		int ItemCount();
		IImageBox ItemAt(int index);
		new void Remove(IImageBox value);
	}
}
