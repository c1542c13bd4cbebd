using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;

namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// The names TemplateParser.cs reads besides its own file: the slide-show
	/// site builder (Global's site, site settings and template store, which nothing loads, so they stay null and
	/// ProcessDesign fails at its first style read, as it would with no site loaded), its file and line-feed
	/// constants (the design part names, the template folder and the line feed are not set: no part, null),
	/// and the missing half of the partial parser (design parts, default image parameters, the maximum image size
	/// and the content rows, which nothing makes: none, empty). ElviZa's ItemHtmlEditor.CreateTemplateParser
	/// is hollow, so nothing runs the parser.
	/// </summary>
	public partial class TemplateParser
	{
		internal class Global
		{
			public static SlideShowSite SlideShowSite;
			public static SlideShowSite ttSlideShowSite;
			public static SlideShowSiteSettings SiteSettings;
		}

		internal class SlideShowSite
		{
			public string LocalUrlDesignTemplateFiles;
			public Dictionary<string, PlaceholderSetting> PlaceholderSettings = new Dictionary<string, PlaceholderSetting>();
			public WebsiteConfigurationInfo WebsiteConfiguration = new WebsiteConfigurationInfo();

			/// <summary>The template files of the builder's folders: none is found.</summary>
			public TemplateIncludeValues GetTemplateFile(string x_Folder, string x_TemplateName, NameValueCollection x_Values)
			{
				return null;
			}
		}

		internal class WebsiteConfigurationInfo
		{
			public bool InstallAndFs;
		}

		internal class SlideShowSiteSettings
		{
			public bool UseFtpForItemImages;
		}

		/// <summary>A placeholder's style; it holds no style parts, so it gives no CSS.</summary>
		internal class PlaceholderSetting
		{
			public string GetCss()
			{
				return null;
			}

			public void ProcessLine(string x_Line)
			{
			}
		}

		internal class TemplateIncludeValues
		{
			public string Content;
		}

		private static class Constants
		{
			public static class SlideShowBuilderFiles
			{
				public enum DesignParts
				{
				}

				public static readonly string DesignTemplates = null;
			}

			public static class LineFeed
			{
				public static readonly string Both = null;
			}
		}

		private static class Tools
		{
			/// <summary>The key="value" pairs of a template tag.</summary>
			public static NameValueCollection ParseKeyValuePairString(string x_Text)
			{
				NameValueCollection l_Values = new NameValueCollection();
				foreach (Match l_Match in Regex.Matches(x_Text, "([^\\s=]+)=\"([^\"]*)\""))
					l_Values.Add(l_Match.Groups[1].Value, l_Match.Groups[2].Value);
				return l_Values;
			}
		}

		internal class StringHelper
		{
			public static int Ssi(string x_Value)
			{
				int l_Value;
				return int.TryParse(x_Value, out l_Value) ? l_Value : 0;
			}

			public static string S(object x_Value)
			{
				return x_Value == null ? "" : x_Value.ToString();
			}
		}

		private static class ErrorHandler
		{
			public static void ThrowGenericError(string x_Message)
			{
				throw new Exceptions.GenericApplicationError(new System.ApplicationException(x_Message));
			}
		}

		private struct ImageSizeStruct
		{
			public int Width;
			public int Height;
		}

		private string LineFeed { get; set; }

		private StringBuilder sbRow = new StringBuilder(1000);

		private readonly List<string> ParagraphValues = new List<string>();

		private string GetDesignPart(string x_Part, string x_Values)
		{
			return null;
		}

		private ItemImageInfo GetImageParams()
		{
			return null;
		}

		private ImageSizeStruct CalculateMaxImageSize(bool x_UseFtpImages, string x_ImageSrc, string x_ImageSrcNoPlaceholder, Size x_DefaultSize, Size x_LargeSize)
		{
			return new ImageSizeStruct();
		}

		private void SetRowValue(string x_Row, int x_Index)
		{
		}
	}
}

namespace ElviZa.BLL.Exceptions
{
	/// <summary>An application error wrapping its cause (the template parser's and its settings' errors).</summary>
	public class GenericApplicationError : System.ApplicationException
	{
		public GenericApplicationError(System.Exception x_Inner)
			: base(x_Inner.Message, x_Inner)
		{
		}
	}
}
