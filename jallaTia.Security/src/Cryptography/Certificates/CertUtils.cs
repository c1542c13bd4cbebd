using System;
using System.Text;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Certificates
{
	internal class CertUtils
	{
		/// <summary>
		/// Upper-case hex pairs separated by spaces, e.g. "0A 1B"; empty for no bytes.
		/// </summary>
		internal static string BytesToString(byte[] bytes)
		{
			if (bytes == null)
			{
				return "";
			}
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < bytes.Length; i++)
			{
				if (i > 0)
				{
					sb.Append(' ');
				}
				sb.Append(bytes[i].ToString("X2"));
			}
			return sb.ToString();
		}

		/// <summary>
		/// What the blob holds, as CryptQueryObject reports it.
		/// </summary>
		internal static CertificateContentType GetCertCTFromBlob(byte[] rawData)
		{
			return (CertificateContentType)CAPI.CryptQueryBlobType(rawData);
		}
	}

	/// <summary>
	/// One attribute of a distinguished name, such as CN=John: its type and its value.
	/// </summary>
	public class RDNAttribute
	{
		internal Oid m_oid;
		internal byte[] m_rawValue;
		internal int m_valueTag;

		internal RDNAttribute(Oid oid, int valueTag, byte[] rawValue)
		{
			m_oid = oid;
			m_valueTag = valueTag;
			m_rawValue = rawValue;
		}

		public Oid ObjectIdentifier
		{
			get { return m_oid; }
		}

		/// <summary>
		/// The content bytes of the value, without its tag and length.
		/// </summary>
		public byte[] RawValue
		{
			get { return m_rawValue; }
		}

		/// <summary>
		/// The value as text: BMPString as UTF-16, the other string types as UTF-8.
		/// </summary>
		public string Value
		{
			get
			{
				if (m_valueTag == 0x1E)
				{
					return Encoding.BigEndianUnicode.GetString(m_rawValue);
				}
				return Encoding.UTF8.GetString(m_rawValue);
			}
		}

		public override string ToString()
		{
			return m_oid.Value + "=" + Value;
		}

		internal static RDNAttribute[] GetRDNAttributes(CAPICertNameInfo nameInfo)
		{
			return GetRDNAttributes(nameInfo.ToArray());
		}

		/// <summary>
		/// Reads a DER Name: SEQUENCE OF SET OF SEQUENCE { OBJECT IDENTIFIER, value }.
		/// </summary>
		internal static RDNAttribute[] GetRDNAttributes(byte[] encodedName)
		{
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			int pos = 0;
			int end;
			if (encodedName == null || encodedName.Length == 0 || !ReadHeader(encodedName, ref pos, 0x30, out end))
			{
				return new RDNAttribute[0];
			}
			while (pos < end)
			{
				int setEnd;
				if (!ReadHeader(encodedName, ref pos, 0x31, out setEnd))
				{
					break;
				}
				while (pos < setEnd)
				{
					int seqEnd, oidEnd;
					if (!ReadHeader(encodedName, ref pos, 0x30, out seqEnd) || !ReadHeader(encodedName, ref pos, 0x06, out oidEnd))
					{
						return (RDNAttribute[])result.ToArray(typeof(RDNAttribute));
					}
					string oid = DecodeOid(encodedName, pos, oidEnd - pos);
					pos = oidEnd;
					int tag = encodedName[pos];
					int valueEnd;
					ReadHeader(encodedName, ref pos, tag, out valueEnd);
					byte[] value = new byte[valueEnd - pos];
					Array.Copy(encodedName, pos, value, 0, value.Length);
					result.Add(new RDNAttribute(new Oid(oid), tag, value));
					pos = seqEnd;
				}
				pos = setEnd;
			}
			return (RDNAttribute[])result.ToArray(typeof(RDNAttribute));
		}

		internal static bool ReadHeader(byte[] data, ref int pos, int tag, out int end)
		{
			end = pos;
			if (pos + 2 > data.Length || data[pos] != tag)
			{
				return false;
			}
			int length = data[pos + 1];
			pos += 2;
			if ((length & 0x80) != 0)
			{
				int count = length & 0x7F;
				length = 0;
				for (int i = 0; i < count; i++)
				{
					length = (length << 8) | data[pos++];
				}
			}
			end = pos + length;
			return end <= data.Length;
		}

		internal static string DecodeOid(byte[] data, int offset, int length)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(data[offset] / 40).Append('.').Append(data[offset] % 40);
			long value = 0;
			for (int i = 1; i < length; i++)
			{
				value = (value << 7) | (uint)(data[offset + i] & 0x7F);
				if ((data[offset + i] & 0x80) == 0)
				{
					sb.Append('.').Append(value);
					value = 0;
				}
			}
			return sb.ToString();
		}
	}

	/// <summary>
	/// The extra parameters of the SSL chain policy: the server name to match and whether the
	/// certificate is a server's or a client's.
	/// </summary>
	public class CertificateChainSslPolicy
	{
		internal string m_serverName;
		internal bool m_serverAuthentication;
		internal int m_ignoreFlags;

		public CertificateChainSslPolicy(string serverName) : this(serverName, true)
		{
		}

		public CertificateChainSslPolicy(string serverName, bool serverAuthentication)
		{
			m_serverName = serverName;
			m_serverAuthentication = serverAuthentication;
		}

		public string ServerName
		{
			get { return m_serverName; }
			set { m_serverName = value; }
		}

		/// <summary>
		/// SECURITY_FLAG_IGNORE_* bits.
		/// </summary>
		public int IgnoreFlags
		{
			get { return m_ignoreFlags; }
			set { m_ignoreFlags = value; }
		}

		internal CAPICertChainSslPolicyParams GetParams()
		{
			CAPICertChainSslPolicyParams para = new CAPICertChainSslPolicyParams();
			para.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(CAPICertChainSslPolicyParams));
			// AUTHTYPE_SERVER = 2, AUTHTYPE_CLIENT = 1
			para.dwAuthType = m_serverAuthentication ? 2 : 1;
			para.fdwChecks = m_ignoreFlags;
			para.pwszServerName = m_serverName;
			return para;
		}
	}
}
