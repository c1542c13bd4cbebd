/*
 * Helpers for S/MIME processing: constants for content types, file extensions and object
 * identifiers, culture-stable lowercasing, and routines that treat every header whose name does
 * not start with "content" as an RFC 822 header. Those routines strip such headers from a
 * MailPart, or copy or move them into another part while replacing same-named fields already
 * there.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Globalization;
using System.Security.Cryptography;

using jallaTia.Net.Sockets;
using jallaTia.Net.Mail.Security;

namespace jallaTia.Net.Mail.Security.Utils
{
	#region SMimeUtils
	/// <summary>
	/// SMimeUtils
	/// </summary>
	internal class SMimeUtils
	{
		//
		//  smime types
		//
		internal const string MultipartSigned = "multipart/signed";
		internal const string ApplicationPKCS7Mime = "application/pkcs7-mime";
		internal const string ApplicationXPKCS7Mime = "application/x-pkcs7-mime";
		internal const string ApplicationPKCS7Signature = "application/pkcs7-signature";
		internal const string ApplicationXPKCS7Signature = "application/x-pkcs7-signature";
		internal const string ApplicationOctetStream = "application/octet-stream";
		//
		internal const string SignedData = "signed-data";
		internal const string EnvelopedData = "enveloped-data";
		internal const string SMimeFileExt = ".p7m";
		internal const string SignedFileExt = ".p7s";
		internal const string CertOnlyFileExt = ".p7c";
		

		internal static CultureInfo EnglishCulture;
		internal static Hashtable m_mimeFields;
		
		static SMimeUtils()
		{
			EnglishCulture = CultureInfo.CreateSpecificCulture("en");
			//
			m_mimeFields = new Hashtable();
 		}

		internal static string ToLower(string value)
		{
			// Appending "" turns a null value into an empty string, so callers never get a null
			// back, and the fixed culture keeps lowercasing independent of the thread's culture.
			return (value + "").ToLower(EnglishCulture);
		}

		internal static string ToLowerTrim(string value)
		{
			// Strips space, tab, CR, LF, double and single quotes from both ends after lowering,
			// e.g. " \"Content-Type\" " becomes "content-type".
			return ToLower(value).Trim('\x20', '\x09', '\x0D', '\x0A', '\x22', '\x27');
		}

		internal static bool IsRFC822Field(string field)
		{
			if (field == null) return false;
			string fieldT = ToLowerTrim(field);
			// Content-Type and Content-Transfer-Encoding stay with the MIME part; names such as
			// From, Subject or MIME-Version count as RFC 822 fields.
			if (fieldT.StartsWith("content")) return false;
			return true;
		}

		#region DeleteRfc822Headers 
		internal static void DeleteRfc822Headers(MailPart source)
		{
			// The index advances only when nothing is removed, because RemoveAt shifts the
			// following headers down into the current slot.
			for(int ix = 0; ix < source.Headers.Count ;)
			{
				if( IsRFC822Field(source.Headers[ix].Name) == true)
					source.Headers.RemoveAt(ix);
				else
					ix++;
			}

		}
		#endregion 

		#region MoveRfc822Headers 
		internal static void MoveRfc822Headers(MailPart source, MailPart dest)
		{
			// Copying with deletion leaves the source part holding only its content headers.
			CopyRfc822Headers(source, dest, true);
		}
		#endregion

		#region CopyRfc822Headers 
		internal static void CopyRfc822Headers(MailPart source, MailPart dest, bool deleteFromSource)
		{
			// Keys are lowered, trimmed names already cleared in dest, so a field repeated in
			// source, such as several Received lines, is cleared once and then every copy is
			// appended.
			Hashtable cleared = new Hashtable();
			for(int ix = 0; ix < source.Headers.Count ;)
			{
				string fieldT = ToLowerTrim(source.Headers[ix].Name);
				if (IsRFC822Field(fieldT) == true)
				{
					// Any field of the same name already in dest is removed before the first copy,
					// so dest ends up with the copies taken from source rather than duplicates.
					if (!cleared.ContainsKey(fieldT))
					{
						cleared[fieldT] = true;
						// Called with the lowered, trimmed name rather than the header's original
						// spelling.
						dest.Headers.Remove(fieldT);
					}

					// A clone of the source header is added rather than the source header object
					// itself.
					dest.Headers.Add(source.Headers[ix].Clone());
					// As in DeleteRfc822Headers, the index stays put after a removal.
					if (deleteFromSource == true)
						source.Headers.RemoveAt(ix);
					else
						ix++;
				}
				else
				{
					ix++;
				}
			}
		}

		#endregion 

		

		#region conts

		/// <summary>
		/// Object identifiers are held as dotted strings, so any comparison against them is an
		/// exact string match.
		/// </summary>
		internal const string szOID_SUBJECT_ALT_NAME2       = "2.5.29.17";
		internal const string szOID_SUBJECT_ALT_NAME       = "2.5.29.7";
 
		internal const string szOID_PKIX_KP_EMAIL_PROTECTION = "1.3.6.1.5.5.7.3.4";

		internal const string szOID_NETSCAPE_CERT_TYPE = "2.16.840.1.113730.1.1";

		internal const string szOID_RSA_emailAddr = "1.2.840.113549.1.9.1";
		internal const string szOID_RSA_unstructName = "1.2.840.113549.1.9.2";
		internal const string szOID_RSA_contentType = "1.2.840.113549.1.9.3";
		internal const string szOID_RSA_messageDigest = "1.2.840.113549.1.9.4";
		internal const string szOID_RSA_signingTime = "1.2.840.113549.1.9.5";
		internal const string szOID_RSA_counterSign = "1.2.840.113549.1.9.6";
		internal const string szOID_RSA_challengePwd = "1.2.840.113549.1.9.7";
		internal const string szOID_RSA_unstructAddr = "1.2.840.113549.1.9.8";
		internal const string szOID_RSA_extCertAttrs = "1.2.840.113549.1.9.9";
		internal const string szOID_RSA_certExtensions = "1.2.840.113549.1.9.14";
		internal const string szOID_RSA_SMIMECapabilities = "1.2.840.113549.1.9.15";
		internal const string szOID_RSA_preferSignedData = "1.2.840.113549.1.9.15.1";

		public const string szOID_RSA_DES_EDE3_CBC = "1.2.840.113549.3.7";
		public const string szOID_RSA_RC2CBC = "1.2.840.113549.3.2";
		public const string szOID_OIWSEC_desCBC = "1.3.14.3.2.7";
		public const string szOID_OIWSEC_sha1 = "1.3.14.3.2.26";
		public const string szOID_RSA_MD5 = "1.2.840.113549.2.5";

		#endregion

	
	}
	#endregion
}
