using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The older base of the shop clients (Hood, Presta, Hitmeister, AuktionNG, Shopware): a client knows the
    /// synchronizer it works for and, through it, the synchronizer setting (shop URL, user, password). The HTTP work itself is done by the clients with Utils's Web helpers (HttpPostSubmitter,
    /// HttpPostRawSubmitter) or by RestClientBase.
    /// </summary>
    public abstract class RestClientBaseLegacy
    {
        protected SynchronizerBase m_Synchronizer;

        protected RestClientBaseLegacy()
        {
        }

        protected RestClientBaseLegacy(SynchronizerBase x_Synchronizer)
        {
            m_Synchronizer = x_Synchronizer;
        }

        public SynchronizerBase Synchronizer
        {
            get { return m_Synchronizer; }
            set { m_Synchronizer = value; }
        }
    }
}
