/*
 * Holds a work procedure with its constant argument and task, and runs the procedure, passing
 * itself by reference so the body can read RefConst and Task.
 */
using ElviZa;

namespace ElviZa.BLL
{
    public class ThreadWithParameter
    {
        public delegate void ThreadProc(ref ThreadWithParameter tp);

        private object mRefConst = null;
        public object RefConst
        {
            get
            {
                return mRefConst;
            }
            set
            {
                mRefConst = value;
            }
        }

        /// <summary>
        /// The task whose entry runs with this parameter (its name, options and cancel object).
        /// </summary>
        public TaskBase Task { get; set; }

        private ThreadProc mEntry = null;
        public ThreadProc WorkProc
        {
            get
            {
                return mEntry;
            }
            set
            {
                mEntry = value;
            }

        }

        /// <summary>
        /// Parameterless and void, so it fits a ThreadStart. The entry gets a reference to a local
        /// copy, so reassigning it does not replace this object. A null WorkProc throws.
        /// </summary>
        public void StartPoint()
        {
            ThreadWithParameter tp = this;
            mEntry(ref tp);
        }
    }
}
