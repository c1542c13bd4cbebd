/*
 * Holds one cancel flag for the ICancelableObject contract, read and written through Cancel.
 */
using Utils.DataTypes;

namespace ElviZa.Config.Data
{
    public class ScheduledTaskCancelObject : ICancelableObject
    {
        #region ICancelableObject - Properties
        public bool Cancel
        {
            get { return _bCancel; }
            set { _bCancel = value; }
        }

        #endregion

        #region Constructors
        public ScheduledTaskCancelObject() { }

        #endregion

        /// <summary>
        /// Starts false, so a new object requests no cancellation until a caller sets Cancel.
        /// </summary>
        private bool _bCancel = false;
    }
}
