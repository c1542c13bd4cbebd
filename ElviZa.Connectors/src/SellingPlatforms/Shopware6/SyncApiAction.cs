/*
 * The two actions a sync payload can carry; SyncApiTask copies its payload's action.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// SyncApiAction
    /// </summary>
    public enum SyncApiAction
    {
        Upsert,
        Delete
    }
}
