using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.ValidatorClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the IFieldInfoProvider singleton</summary>
	internal sealed class FieldInfoProviderSingleton
	{
		#region Class Member Declarations
		/// <summary>
		/// Readonly, so the field can be set only in the static constructor and never replaced
		/// afterwards.
		/// </summary>
		private static readonly IFieldInfoProvider _providerInstance;
		#endregion
		
		/// <summary>CTor</summary>
		private FieldInfoProviderSingleton()
		{
		}

		/// <summary>Static CTor for setting up singleton instance</summary>
		static FieldInfoProviderSingleton() 
		{
			// The runtime runs this static constructor once, thread-safely, before the first
			// GetInstance call, so every caller shares one FieldInfoProviderCore.
			_providerInstance = new FieldInfoProviderCore();
		}
		
		/// <summary>Gets the singleton instance of the IFieldInfoProvider</summary>
		/// <returns>Instance of the IFieldInfoProvider.</returns>
		public static IFieldInfoProvider GetInstance()
		{
			// Never null here, since the static constructor assigns it first.
			return _providerInstance;	
		}
	}
}
