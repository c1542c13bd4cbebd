namespace ElviZa.BLL.Managers
{
    public partial class EbaySessionManager
    {
        /// <summary>
        /// The older session's account settings the Amazon synchronizer's order converter takes: this
        /// generation's session keeps none.
        /// </summary>
        public object AccSet
        {
            get { return null; }
        }
    }
}
