using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace jallaTia.Licensing
{
	/// <summary>
	/// A licence file holding several envelopes, for several types.
	/// </summary>
	internal class LicenseContainer
	{
		internal ArrayList m_envelopes = new ArrayList();

		public static LicenseContainer DeSerialize(byte[] content)
		{
			XmlDocument xdoc = new XmlDocument();
			xdoc.XmlResolver = null;
			xdoc.Load(new MemoryStream(content));
			if (xdoc.DocumentElement == null || xdoc.DocumentElement.Name != "LicenseContainer")
			{
				throw new FormatException("Not a licence container.");
			}
			LicenseContainer container = new LicenseContainer();
			foreach (XmlNode node in xdoc.DocumentElement.ChildNodes)
			{
				if (node is XmlElement)
				{
					container.m_envelopes.Add(LicenseEnvelope.FromXml((XmlElement)node));
				}
			}
			return container;
		}

		/// <summary>
		/// The Base64 key of the first envelope that is signed by the master key, issued for the
		/// type and passes its tests; null when none does.
		/// </summary>
		public string FindLicenseKey(Type type, RSA masterKey)
		{
			foreach (LicenseEnvelope envelope in m_envelopes)
			{
				if (envelope.Verify(masterKey, type) && envelope.GetLicense(masterKey).TestLicense(type))
				{
					return Convert.ToBase64String(envelope.Serialize());
				}
			}
			return null;
		}
	}
}
