using System.Collections;


namespace Utils.Sys
{
	#region interface IChangeNotificationPublisher
	public interface IChangeNotificationPublisher
	{
		/// <summary>
		/// LIstener
		/// </summary>
		void AddListener ( IChangeNotificationListener listener );

        void AddListener(IChangeNotificationListener listener, bool x_HighPriority);

		void RemoveListener ( IChangeNotificationListener listener );

		/// <summary>
		/// Notify message
		/// </summary>
		void Notify ( ChangeNotification message );
	}
	#endregion

	/// <summary>
	/// Listeners are notified in list order; adding the same listener twice notifies it twice.
	/// </summary>
	public class ChangeNotificationPublisher : IChangeNotificationPublisher
	{
		private ArrayList mListListener;

		#region constructor

		public ChangeNotificationPublisher()
		{
			mListListener = new ArrayList ();
		}

		#endregion

		#region interface IChangeNotificationPublisher
		
		public void AddListener ( IChangeNotificationListener listener )
		{
			mListListener.Add ( listener );
		}

        public void AddListener(IChangeNotificationListener listener, bool x_HighPriority)
        {
            if (x_HighPriority)
            {
                // High-priority listeners go to the front, so the latest of them is notified
                // first.
                mListListener.Insert(0, listener);
            }
            else
            {
                AddListener(listener);
            }

        }
		
		public void RemoveListener ( IChangeNotificationListener listener )
		{
			mListListener.Remove ( listener );
		}

        public void Notify(ChangeNotification message)
        {
            // Callbacks must not add or remove listeners on this publisher: the foreach would see
            // a changed ArrayList and throw.
            foreach (IChangeNotificationListener l in mListListener)
            {
                l.Notify(message);
            }
        }

		#endregion

	}
}
