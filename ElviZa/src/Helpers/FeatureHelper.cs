using System;
using System.Runtime;
using System.Collections.Generic;
using System.Windows;
using System.ServiceModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using ElviZa.Config;
using ElviZa.Forms;

using Utils.Sys;
using System.ServiceModel.Channels;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Singleton: the private constructor blocks outside creation, so callers reach it through
    /// Instance.
    /// </summary>
    public class FeatureHelper
    {
        #region Members
        private bool _DemoDB;
        private static FeatureHelper _Instance;
        /// <summary>
        /// Three separate feature lists, one each for expert, remote and remote-unsupported
        /// features.
        /// </summary>
        private List<Features> _ExpertFeatures, _RemoteFeatures, _RemoteFeaturesNotSupported;
        #endregion

        #region Constructor
        /// <summary>
        /// Kept private so that no code outside this class can create an instance.
        /// </summary>
        private FeatureHelper()
        {
        }
        #endregion

        #region Properties
        public static FeatureHelper Instance { get { return null; } }

        public bool DemoDB { get {return true ;} set {_DemoDB = value; } }

        internal bool PE { get { return true; } }
        #endregion

        #region Methods
        /// <summary>
        /// The int overload takes a raw feature number, and the Features overloads take the enum.
        /// </summary>
        internal bool CheckFeature(int x_Feature) { return true; }
        internal bool CheckFeature(Features x_Feature) { return true; }
        /// <summary>
        /// This overload also takes whether an app server connection is required and which failure
        /// message to use.
        /// </summary>
        internal bool CheckFeature(Features x_Feature, bool x_MustBeConnectedWithAppServer, String x_FailureMsg) { return true; }

        private bool CheckFeatureInternal(Features x_Feature) { return true; }

        internal bool CheckDemoDb(bool x_ShowHint) { return true; }

        /// <summary>
        /// Two overloads, one taking the toolbar manager and one taking its root tools collection
        /// directly. Both look the tool up by key.
        /// </summary>
        public bool SetEnableState(UltraToolbarsManager x_Toolbarsmanager, string x_ToolKey, bool x_Enabled, Features x_Feature) { return true; }

        public bool SetEnableState(RootToolsCollection x_Tools, string x_ToolKey, bool x_Enabled, Features x_Feature) { return true; }

        #region Feature-Specific

        /// <summary>
        /// Unlike CheckFeature, this is public, so callers outside the assembly can use it.
        /// </summary>
        public bool IsFeatureEnabled(Features x_Feature, bool x_MustBeConnectedWithAppServer) { return true; }
        #endregion Feature-Specific

        #endregion
    }
}
