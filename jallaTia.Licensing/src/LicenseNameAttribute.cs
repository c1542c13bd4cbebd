using System;

namespace jallaTia.Licensing
{
	/// <summary>
	/// A further licence file or resource name searched for a class, module or assembly.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Module | AttributeTargets.Assembly, AllowMultiple = true, Inherited = true)]
	public sealed class LicenseNameAttribute : Attribute
	{
		internal string m_licenseName;

		public LicenseNameAttribute(string licenseName)
		{
			m_licenseName = licenseName;
		}

		public string LicenseName
		{
			get { return m_licenseName; }
		}
	}
}
