using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using static Utils.Misc;
namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// Values like the ShippingServiceCost for Rate table options are deprecated
	/// In the past values like GermanyPostEinschreibenEinwurfDE were valid ShippingServices.
	/// To have old orders work in AS we need to provide mappings for those ShippingServices
	/// </summary>
	public class DeprecatedShippingServiceMappingHelper
	{
		/// <summary>
		/// Static, so all instances share one mapping table, which only needs to be loaded once per
		/// process.
		/// </summary>
		static bool _InitComplete = false;
		/// <summary>
		/// Maps an outdated shipping service name to the service that replaces it, for example
		/// GermanyPostEinschreibenEinwurfDE to its current equivalent. A Dictionary does not allow
		/// duplicate keys, so each old name has only one mapping.
		/// </summary>
		static Dictionary<string, string> _htMappedShippingServiceByOldShippingService = new Dictionary<string, string>();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void Init()
		{
		}

		/// <summary>
		/// Returns true, if the shipping service used is deprecated
		/// </summary>
		/// <param name="x_OldShippingService"></param>
		/// <returns></returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool MappingExists(string x_OldShippingService)
		{
			return default(bool);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetMappedShippingService(string x_OldShippingService)
		{
			return null;
		}

		/// <summary>
		/// Builds the lookup key from an international shipping option, so those options can be
		/// matched against the same mapping table.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetKey(InternationalShippingServiceOptionsType x_ISSO)
		{
			return null;
		}
	}
}
