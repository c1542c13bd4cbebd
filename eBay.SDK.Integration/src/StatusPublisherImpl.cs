/*
 * Keeps an ordered ArrayList of listeners and passes each UpdateStatus call to every listener in
 * turn.
 */
namespace eBay.SDK.Integration 
{
	internal class StatusPublisherImpl : IStatusPublisher
	{
		private System.Collections.ArrayList mListListener = new System.Collections.ArrayList();

		public StatusPublisherImpl() 
		{
		}

		public void AddListener(IStatusListener listener)
		{
			mListListener.Add(listener);
		}

		public void RemoveListener(IStatusListener listener)
		{
			mListListener.Remove(listener);
		}

		public void UpdateStatus(string message, int percent)
		{
			// A listener that adds or removes listeners inside Notify changes the list, and the
			// ArrayList enumerator then throws InvalidOperationException.
			foreach(IStatusListener listener in mListListener)
			{
				listener.Notify(message, percent);
			}
		}		
	}
}
