using System;

namespace jallaTia.Licensing
{
	/// <summary>
	/// Names the SignedLicense class that licences of a class, module or assembly are created as.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Module | AttributeTargets.Assembly, AllowMultiple = false, Inherited = true)]
	public sealed class LicenseClassTypeAttribute : Attribute
	{
		internal Type m_licenseClassType;

		public LicenseClassTypeAttribute(Type licenseClassType)
		{
			m_licenseClassType = licenseClassType;
		}

		public Type LicenseClassType
		{
			get { return m_licenseClassType; }
		}
	}
}
