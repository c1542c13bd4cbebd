using System;

namespace jallaTia.Licensing
{
	/// <summary>
	/// Names the public key that licence signatures for a class, module or assembly are checked
	/// against.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Module | AttributeTargets.Assembly, AllowMultiple = true, Inherited = true)]
	public sealed class LicensePublicKeyAttribute : Attribute
	{
		internal string m_publicKey;
		internal ContentDisposition m_disposition;

		public LicensePublicKeyAttribute(string publicKey, ContentDisposition disposition)
		{
			m_publicKey = publicKey;
			m_disposition = disposition;
		}

		public string PublicKey
		{
			get { return m_publicKey; }
		}

		public ContentDisposition Disposition
		{
			get { return m_disposition; }
		}
	}
}
