using System;
using System.Collections;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// File extension to MIME type mapping and the transfer encoding a type is sent in.
	/// Unknown extensions are application/octet-stream.
	/// </summary>
	internal class MimeInfo
	{
		internal const string DefaultType = "application/octet-stream";

		internal static readonly string[,] sm_types = new string[,] {
			{ ".txt", "text/plain" }, { ".htm", "text/html" }, { ".html", "text/html" }, { ".css", "text/css" },
			{ ".csv", "text/csv" }, { ".xml", "text/xml" }, { ".rtf", "application/rtf" }, { ".eml", "message/rfc822" },
			{ ".gif", "image/gif" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".png", "image/png" },
			{ ".bmp", "image/bmp" }, { ".tif", "image/tiff" }, { ".tiff", "image/tiff" }, { ".ico", "image/x-icon" },
			{ ".pdf", "application/pdf" }, { ".zip", "application/zip" }, { ".gz", "application/gzip" },
			{ ".doc", "application/msword" }, { ".xls", "application/vnd.ms-excel" }, { ".ppt", "application/vnd.ms-powerpoint" },
			{ ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
			{ ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
			{ ".js", "application/javascript" }, { ".json", "application/json" }, { ".exe", "application/octet-stream" },
			{ ".wav", "audio/wav" }, { ".mp3", "audio/mpeg" }, { ".mpg", "video/mpeg" }, { ".avi", "video/x-msvideo" },
			{ ".dat", "application/ms-tnef" }
		};

		/// <summary>
		/// The MIME type of an extension such as ".pdf" (case ignored).
		/// </summary>
		internal static string GetMimeType(string extension)
		{
			string ext = ("" + extension).ToLower(MailUtils.EnglishCulture);
			for (int i = 0; i < sm_types.GetLength(0); i++)
			{
				if (sm_types[i, 0] == ext)
				{
					return sm_types[i, 1];
				}
			}
			return DefaultType;
		}

		/// <summary>
		/// The first extension known for a MIME type, or "" when none is.
		/// </summary>
		internal static string GetSuitableExtension(string contentType)
		{
			string type = ("" + contentType).ToLower(MailUtils.EnglishCulture).Split(';')[0].Trim();
			for (int i = 0; i < sm_types.GetLength(0); i++)
			{
				if (sm_types[i, 1] == type)
				{
					return sm_types[i, 0];
				}
			}
			return "";
		}

		/// <summary>
		/// Text is sent quoted-printable, everything else base64.
		/// </summary>
		internal static MimeEncoding GetMimeEncodingForType(string contentType)
		{
			string type = ("" + contentType).ToLower(MailUtils.EnglishCulture);
			if (type.StartsWith("text/"))
			{
				return MimeEncoding.QuotedPrintable;
			}
			if (type.StartsWith("message/"))
			{
				return MimeEncoding.Bit7;
			}
			return MimeEncoding.Base64;
		}
	}
}
