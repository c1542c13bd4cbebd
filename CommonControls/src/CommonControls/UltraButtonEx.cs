using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace CommonControls
{
	/// <summary>How the caption of an UltraButtonEx is read.</summary>
	public enum UltraButtonCaptionRenderMode
	{
		PlainText,
		XmlFormattedText
	}

	public enum ColorSchemeType
	{
		Normal
	}

	/// <summary>
	/// The application's button: an UltraButton with a caption that may hold formatting tags.
	/// </summary>
	public class UltraButtonEx : UltraButton
	{
		string _Caption;

		/// <summary>The caption; in XmlFormattedText mode its tags are dropped for display. Null keeps Text.</summary>
		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; if (value != null) base.Text = Shown(value); }
		}

		public UltraButtonCaptionRenderMode CaptionRenderMode { get; set; }
		public ColorSchemeType ColorScheme { get; set; }
		public bool Rounded { get; set; }
		public bool HotTracking { get; set; }
		public bool UseAppStyling { get; set; } = true;

		public Keys KeyClickButton { get; set; } = Keys.None;
		public CharacterCasing CharacterCasing { get; set; } = CharacterCasing.Normal;

		string Shown(string caption)
		{
			if (CaptionRenderMode != UltraButtonCaptionRenderMode.XmlFormattedText) return caption;
			return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(caption, "<[^>]+>", ""));
		}
	}
}
