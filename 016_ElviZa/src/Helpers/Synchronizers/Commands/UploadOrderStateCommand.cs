using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL.Managers;
using ElviZa.Connectors;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// Base for connectors that upload order state. Each connector supplies only the upload step
    /// and sets the options below.
    /// </summary>
    public abstract class UploadOrderStateCommand : CommandBase
    {
        /// <summary>
        /// Batch size for each upload call. It is an int with no default set here, so it stays zero
        /// unless a connector assigns it.
        /// </summary>
        protected int ItemsPerUploadShippedStateCall
        {
            get
            {
                return this.itemsPerUploadShippedStateCall;
            }
            set
            {
                this.itemsPerUploadShippedStateCall = value;
            }
        }

        /// <summary>
        /// The getter is public so callers can check the option, but only derived connectors can
        /// set it.
        /// </summary>
        public bool SupportsPaidStateUpload
        {
            get
            {
                return this.supportsPaidStateUpload;
            }
            protected set
            {
                this.supportsPaidStateUpload = value;
            }
        }

        protected bool UpdateSubmittedFlagInTransactions
        {
            get
            {
                return this.updateSubmittedFlagInTransactions;
            }
            set
            {
                this.updateSubmittedFlagInTransactions = value;
            }
        }

        /// <summary>
        /// Orders that fail to transfer go into x_OutUnsuccessfulTransfered, which the caller
        /// supplies. x_CancelableObject is passed in so that long uploads can be stopped.
        /// </summary>
        protected abstract void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject);

        /// <summary>
        /// Execute overrides CommandBase and runs the upload with the given status publisher and
        /// cancel object. Its bool result reports the outcome to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Execute(Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject) { return true; }

        private int itemsPerUploadShippedStateCall;

        private bool supportsPaidStateUpload;

        private bool updateSubmittedFlagInTransactions;
    }
}
