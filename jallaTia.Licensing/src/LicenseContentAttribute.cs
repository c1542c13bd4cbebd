using System;

namespace jallaTia.Licensing
{
	/// <summary>
	/// Names licence content for a class, module or assembly; LicenseInfo adds it to the places a
	/// licence is searched.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Module | AttributeTargets.Assembly, AllowMultiple = true, Inherited = true)]
	public sealed class LicenseContentAttribute : Attribute
	{
		internal string m_license;
		internal ContentDisposition m_disposition;

		public LicenseContentAttribute(string license, ContentDisposition disposition)
		{
			m_license = license;
			m_disposition = disposition;
		}

		public string License
		{
			get { return m_license; }
		}

		public ContentDisposition Disposition
		{
			get { return m_disposition; }
		}
	}
}
