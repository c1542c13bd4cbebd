using System.Linq;
using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    public partial class AppendSynchLog
    {
        /// <summary>
        /// The synchronizer setting a shipment names by its ID (UPSRestConnector); null when none of this
        /// installation's settings has that ID. What the flag (false at every call) selects is not defined: it is
        /// not read.
        /// </summary>
        public static SynchronizerSetting GetSingleSynchronizerSetting(string x_SynchronizerID, bool x_Flag)
        {
            return Instance.SynchronizerSettings.FirstOrDefault(s => s.UniqueID.ToString() == x_SynchronizerID);
        }
    }
}
