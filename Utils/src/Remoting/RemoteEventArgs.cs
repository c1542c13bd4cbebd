/*
 * Event arguments passed to subscribers; setting Enqueue makes EventSubscription call the method
 * named with an added "Enqueue".
 */
using System;

namespace Utils.Remoting
{
	[Serializable]
	public class RemoteEventArgs : EventArgs
	{
	    public bool Enqueue = false;
	}
}
