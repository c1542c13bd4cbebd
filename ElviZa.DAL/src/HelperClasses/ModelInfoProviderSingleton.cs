namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Singleton implementation to retrieve the model singleton for this project.
	/// </summary>
	public static class ModelInfoProviderSingleton
	{
		/// <summary>
		/// Readonly and assigned only in the static constructor, so every caller shares one
		/// provider for the life of the process.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IModelInfoProvider _providerInstance;
		
		/// <summary>
		/// The CLR runs a static constructor once, before the first member access, and it blocks
		/// concurrent first callers. This makes creating the provider thread-safe without a lock.
		/// </summary>
		static ModelInfoProviderSingleton()
		{
			_providerInstance = new ModelInfoProviderCore();
		}
		
		
		/// <summary>
		/// Retrieves the model singleton for this LLBLGen Pro project.
		/// </summary>
		/// <returns>Model singleton for this LLBLGen Pro project.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IModelInfoProvider GetInstance()
		{
			// Always returns the same instance. The field classes call this on every property
			// read, so the call must stay cheap.
			return _providerInstance;
		}
	}
}
