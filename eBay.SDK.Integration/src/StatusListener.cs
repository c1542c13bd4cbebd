/*
 * Connects IStatusListener to a multicast delegate: code registers StatusUpdateDelegate handlers,
 * and each Notify call from a publisher invokes all of them in registration order.
 */
namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for StatusListener.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)] // Hide it from COM/VB
	public class StatusListener : IStatusListener
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		public delegate void StatusUpdateDelegate(string message, int percent);

		private StatusUpdateDelegate mCallbacks = null; 
		public void RegisterStatusUpdate(StatusUpdateDelegate f)
		{
			mCallbacks += f;
		}

		public void UnregisterStatusUpdate(StatusUpdateDelegate f)
		{
			mCallbacks -= f;
		}

		public void Notify(string message, int percent)
		{
			// Invoking a null delegate throws, so this check makes Notify do nothing while no
			// handlers are registered.
			if (mCallbacks != null)
			{
				mCallbacks(message, percent);
			}
		}
	}
}
