using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace jallaTia.Licensing
{
	/// <summary>
	/// A signed licence as it is stored: the XML of a SignedLicense and an RSA signature over it.
	/// </summary>
	internal class LicenseEnvelope
	{
		internal byte[] m_license;
		internal byte[] m_signature;

		public static LicenseEnvelope FromBase64(string content)
		{
			return DeSerialize(Convert.FromBase64String(content));
		}

		public static LicenseEnvelope DeSerialize(byte[] content)
		{
			XmlDocument xdoc = new XmlDocument();
			xdoc.XmlResolver = null;
			xdoc.Load(new MemoryStream(content));
			return FromXml(xdoc.DocumentElement);
		}

		internal static LicenseEnvelope FromXml(XmlElement element)
		{
			if (element == null || element.Name != "LicenseEnvelope" || element["License"] == null || element["Signature"] == null)
			{
				throw new FormatException("Not a licence envelope.");
			}
			LicenseEnvelope envelope = new LicenseEnvelope();
			envelope.m_license = Convert.FromBase64String(element["License"].InnerText);
			envelope.m_signature = Convert.FromBase64String(element["Signature"].InnerText);
			return envelope;
		}

		public byte[] Serialize()
		{
			return Encoding.UTF8.GetBytes("<LicenseEnvelope><License>" + Convert.ToBase64String(m_license) + "</License><Signature>" + Convert.ToBase64String(m_signature) + "</Signature></LicenseEnvelope>");
		}

		internal bool VerifySignature(RSA masterKey)
		{
			try
			{
				return masterKey.VerifyData(m_license, m_signature, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
			}
			catch (CryptographicException)
			{
				return false;
			}
		}

		/// <summary>
		/// True when the signature holds and the licence is issued for the type.
		/// </summary>
		public bool Verify(RSA masterKey, Type type)
		{
			if (!VerifySignature(masterKey))
			{
				return false;
			}
			SignedLicense license = SignedLicense.DeSerialize(m_license);
			return license != null && license.TypeName == type.FullName;
		}

		/// <summary>
		/// The licence inside, or null when the signature does not hold.
		/// </summary>
		public SignedLicense GetLicense(RSA masterKey)
		{
			if (!VerifySignature(masterKey))
			{
				return null;
			}
			return SignedLicense.DeSerialize(m_license);
		}
	}
}
