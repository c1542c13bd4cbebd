namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Enumerated type used for identifying the different eBay environments in desktop
	/// SDK applications.
	/// </summary>
	public enum EnvironmentName : byte
	{
		/// <summary>
		/// Identifies an eBay QA environment.
		/// </summary>
		QA = 0, 

		/// <summary>
		/// Identifies an eBay sandbox environment.
		/// </summary>
		Sandbox = 1,
 
		/// <summary>
		/// Identifies an eBay production environment.
		/// </summary>
		Production = 2,

		/// <summary>
		/// Identifies a custom code environment other than the above three
		/// environments.
		/// </summary>
		CustomCode = 3
	}
}
