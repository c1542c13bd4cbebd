namespace Utils.Sys
{
	public class ChangeNotificationListener : IChangeNotificationListener
    {
        public delegate void ChangeNotificationDelegate(ChangeNotification message);

        /// <summary>
        /// fCall der fortgmeeldet werden muss
        /// </summary>
        private ChangeNotificationDelegate mCallbacks;

		/// <summary>
		/// fCall wird registriert
		/// </summary>
        public void RegisterStatusUpdate(ChangeNotificationDelegate f)
        {
            // Delegates combine, so registering the same callback twice runs it twice per Notify;
            // each unregister removes one copy.
            mCallbacks += f;
        }

        public void UnregisterStatusUpdate(ChangeNotificationDelegate f)
        {
            mCallbacks -= f;             
        }

		/// <summary>
		/// Notify call
		/// </summary>
        public void Notify(ChangeNotification message)
        {
            if (mCallbacks != null)
                 mCallbacks(message);
        }

    }
}
