namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// Singleton to get the IPersistenceInfoProvider for the RuntimeConfiguration.
	/// </summary>
	internal static class PersistenceInfoProviderSingleton
	{
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider _providerInstance;

		/// <summary>
		/// Initializes the <see cref="PersistenceInfoProviderSingleton"/> class.
		/// </summary>
		static PersistenceInfoProviderSingleton()
		{
			// Created once in the static constructor, which the runtime runs a single time in a
			// thread-safe way, so every adapter shares this provider.
			_providerInstance = new PersistenceInfoProviderCore();
		}

		/// <summary>
		/// Gets the instance of the PersistenceInfoProvider.
		/// </summary>
		/// <returns>The instance of the Persistence Info provider to use</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
