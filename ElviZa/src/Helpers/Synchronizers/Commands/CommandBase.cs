using Utils.Sys;
using Utils.DataTypes;

using ElviZa.DAL;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Managers;
using ElviZa.Connectors;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// Base of all synchronizer commands; subclasses put their work in the protected Execute
    /// overload.
    /// </summary>
    public abstract class CommandBase
    {     
        private bool _IsBeta = false;
        public bool IsBeta
        {
            get { return _IsBeta; }
            // The synchronizer that creates the command sets it (YategoSynchronizer).
            set { _IsBeta = value; }
        }
        protected SynchronizerBase _Synchronizer;
        /// <summary>
        /// General method used by both Execute and ExecuteAsync.
        /// </summary>
        /// <returns></returns>
        protected abstract bool Execute(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);

        /// <summary>
        /// x_Synchronizer is stored as given; EbaySessionMgr casts it to EbaySynchronizer.
        /// </summary>
        public CommandBase(SynchronizerBase x_Synchronizer)
        {
            _Synchronizer = x_Synchronizer;
        }

        /// <summary>
        /// The synchronizers create their commands without arguments and set Synchronizer.
        /// </summary>
        public CommandBase()
        {
        }

        public SynchronizerBase Synchronizer
        {
            get { return _Synchronizer; }
            set { _Synchronizer = value; }
        }

        /// <summary>
        /// The name of the connector (the synchronizer setting's display text) the command works for.
        /// </summary>
        public string ConnectorName
        {
            get { return _Synchronizer?.Core?.Settings?.DisplayText; }
        }

        /// <summary>
        /// Executes the command with cancellation support
	    /// </summary>
	    /// <returns></returns>
        public bool ExecuteAsync(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // Runs on the calling thread; the only difference from Execute(x_Sph) is that the
            // cancel object is passed on.
            return Execute(x_Sph, x_CancelableObject);
        }

        /// <summary>
        /// Called synchronously if parallel execution is not an option (see Ebay)
        /// </summary>
        /// <param name="x_Sph"></param>
        /// <returns>True if execution was successful</returns>
        public bool Execute(StatusPublisherHelper x_Sph)
        {
            // Passes a null cancel object, so every Execute override must handle null
            // x_CancelableObject.
            return Execute(x_Sph, null);
        }

        /// <summary>
        /// The session manager of the eBay back sync, which SynchronizerBase holds; a
        /// NullReferenceException when the synchronizer is null.
        /// </summary>
        public EbaySessionManager EbaySessionMgr
        { get { return _Synchronizer.EbaySessionMgr; } }
    } // CommandBase

} // AuctionStudio
