namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Singleton for the inheritanceInfoProviderCore, needed by factories to retrieve an instance of it.</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		#region Class Member Declarations
		/// <summary>
		/// The field is set once in the static constructor and never reassigned, so every caller
		/// gets the same provider.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider _providerInstance;
		#endregion

		/// <summary>Private CTor, this class can't be instantiated outside it's own scope.</summary>
		private InheritanceInfoProviderSingleton()
		{
		}

		/// <summary> CCtor, initializes singleton provider instance, shared among all objects of this type.</summary>
		static InheritanceInfoProviderSingleton()
		{
			// The static constructor runs once, before the first call to GetInstance, so the
			// provider and the hierarchy info it builds exist before any factory uses them.
			_providerInstance = new InheritanceInfoProviderCore();
		}

		/// <summary>Gets the singleton instance of the InheritanceInfoProviderSingleton</summary>
		/// <returns>Instance of the InheritanceInfoProvider.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInstance()
		{
			return InheritanceInfoProviderSingleton._providerInstance;
		}
	}
}
