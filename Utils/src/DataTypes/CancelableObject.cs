using System;
using System.Collections.Generic;

namespace Utils.DataTypes
{
    /// <summary>
    /// Base class implementing ICancelableObject.
    /// </summary>
    public partial class CancelableObject : ICancelableObject, IDisposable
    {
        /// <summary>
        /// Set by callers to ask for a stop. Nothing in this class checks it, so the working loop
        /// in a derived class must read Cancel itself.
        /// </summary>
        bool _bCancel;

        /// <summary>
        /// Evet handler delegate. Raises if execution is canceled.
        /// </summary>
        public event EventHandler<EventArgs> Canceled
        {
            add
            {
                // Delegate.Combine and Delegate.Remove return new delegates. The field always
                // holds the current invocation list, and it is null once no handler remains.
                _CanceledEventHandlerDelegate = (EventHandler<EventArgs>)Delegate.Combine(_CanceledEventHandlerDelegate, value);
            }
            remove
            {
                _CanceledEventHandlerDelegate = (EventHandler<EventArgs>)Delegate.Remove(_CanceledEventHandlerDelegate, value);
            }
        }

        EventHandler<EventArgs> _CanceledEventHandlerDelegate;

        /// <summary>
        /// Return or set if execution is canceled.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return _bCancel;
            }
            // Setting Cancel does not raise Canceled. A derived class calls OnCanceled when it
            // acts on the flag.
            set
            {
                _bCancel = value;
            }
        }

        /// <summary>
        /// Same as Cancel (read only).
        /// </summary>
        public bool cancel
        {
            get { return Cancel; }
        }

        public bool IsCanceled()
        {
            return Cancel;
        }

        /// <summary>
        /// Call delegate functions for cancel event.
        /// </summary>
        /// <param name="e">Event parameter</param>
        protected virtual void OnCanceled(EventArgs e)
        {
            _CanceledEventHandlerDelegate?.Invoke(this, e);
            return;
        }

        /// <summary>
        /// Initialize instance.
        /// If class implements interface ICancelableObject with Method Execute() 
        /// use Cancel and Canceled members of the class in the Execute() method at each loop run.
        /// </summary>
        public CancelableObject()
        {
        }

        /// <summary>
        /// Reset member in this base class CancelableObject.
        /// </summary>
        public void Reset()
        {
            // Clears only the flag. Handlers subscribed to Canceled stay attached.
            Cancel = false;
            return;
        }

        /// <summary>
        /// Detaches all Canceled handlers, so a finished operation keeps no subscriber alive.
        /// </summary>
        public void Dispose()
        {
            _CanceledEventHandlerDelegate = null;
        }
    }
}
