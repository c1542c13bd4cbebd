/*
 * A Ricardo synchronizer on SynchronizerBase whose sale retrieval and post-processing both return
 * 0 for any status helper without using it.
 */
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Web;
using ElviZa.Helpers.Synchronizers.Commands;

namespace ElviZa.Helpers.Synchronizers.Ricardo
{
    public class RicardoSynchronizer : SynchronizerBase
    {
        public RicardoSynchronizer()
            : base()
        {
        }

        public override int RetrieveSales(Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        public override int PostProcessSales(Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }
    }
}
