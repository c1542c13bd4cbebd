using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.TradoriaShoppingApi;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The older synchronizer's members TradoriaSynchronizerHelper reads: its shop interface (the
    /// synchronizer's stored parameters, kept in memory), the debug-log switch (the core's Log) and the
    /// authentication key (kept in memory; nothing in the program sets it).
    /// </summary>
    public partial class TradoriaShoppingApiSynchronizer
    {
        public static readonly TradoriaShopInterface ShopInterface = new TradoriaShopInterface();

        public bool LogDebugInfo
        {
            get { return Core.Log; }
        }

        public string AuthentificationKey { get; set; }
    }

    public class TradoriaShopInterface
    {
        private readonly Dictionary<string, string> _Parameters = new Dictionary<string, string>();

        public void SetParameterValue(SynchronizerCore x_Core, EffectiveStringIDBag x_Key, string x_Value)
        {
            _Parameters[x_Key.Name + "|" + x_Key.ID] = x_Value;
        }
    }
}
