using System;
using System.Collections.Specialized;
using System.Text;
using ElviZa.Helpers.Synchronizers.TradoriaShoppingApi;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The older core's members TradoriaSynchronizerHelper calls, over this core: log entries, the web
    /// requests (posted through the core's HttpPostSubmitter), the configuration file and the marketplace
    /// defaults.
    /// </summary>
    public partial class SynchronizerCore
    {
        public ActionItemEntity CreateLogEntry(string x_Source, ActionItemType x_Type, string x_Title, string x_ExternalItemID, string x_ActionResult, string x_Text = null, object x_Data = null)
        {
            return new ActionItemEntity(this)
            {
                Source = x_Source,
                ActionType = x_Type,
                Title = x_Title,
                ExternalItemID = x_ExternalItemID,
                ActionResult = x_ActionResult,
                Text = x_Text,
                Data = x_Data
            };
        }

        public WebRequestHelper RequestHelper
        {
            get { return new WebRequestHelper(this); }
        }

        /// <summary>
        /// The synchronizers' parameters are kept in memory in this generation: there is no configuration
        /// file to write.
        /// </summary>
        public void SaveConfigurationFile()
        {
        }

        public MarketplaceFactoryInfo MarketplaceFactory
        {
            get { return new MarketplaceFactoryInfo(this); }
        }

        public class WebRequestHelper
        {
            private readonly SynchronizerCore _Core;

            public WebRequestHelper(SynchronizerCore x_Core)
            {
                _Core = x_Core;
            }

            /// <summary>
            /// Sends the values to the URL (a form post, else a GET) in the given encoding and returns the
            /// reply. The older helper's per-synchronizer authentication is not applied: the values go out
            /// as given.
            /// </summary>
            public string DoWebRequest(Type x_SynchronizerType, string x_Url, NameValueCollection x_Values, bool x_Post, Encoding x_Encoding)
            {
                HttpPostSubmitter post = _Core.CreateHttpPostSubmitter(x_Post ? HttpPostSubmitter.PostTypeEnum.Post : HttpPostSubmitter.PostTypeEnum.Get);
                post.InputEncoding = x_Encoding;
                return post.Post(x_Url, x_Values ?? new NameValueCollection());
            }
        }

        public class MarketplaceFactoryInfo
        {
            public MarketplaceFactoryInfo(SynchronizerCore x_Core)
            {
                Synchronizers = new MarketplaceSynchronizers(x_Core);
            }

            public MarketplaceSynchronizers Synchronizers { get; private set; }
        }

        public class MarketplaceSynchronizers
        {
            public MarketplaceSynchronizers(SynchronizerCore x_Core)
            {
                TradoriaShoppingApi = new MarketplaceDefaults(x_Core);
            }

            public MarketplaceDefaults TradoriaShoppingApi { get; private set; }
        }

        /// <summary>
        /// A marketplace's page encoding: the one the core's post submitter writes requests in.
        /// </summary>
        public class MarketplaceDefaults
        {
            private readonly SynchronizerCore _Core;

            public MarketplaceDefaults(SynchronizerCore x_Core)
            {
                _Core = x_Core;
            }

            public Encoding DefaultPageEncoding
            {
                get { return _Core.HttpPostSubmitterDefaultInputEncoding; }
            }
        }
    }
}
