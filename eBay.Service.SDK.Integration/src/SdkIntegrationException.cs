using System;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Raised when a factory or mapper is handed something it cannot store or read.
	/// </summary>
	public class SdkIntegrationException : Exception
	{
		public SdkIntegrationException(string message) : base(message)
		{
		}
	}
}
