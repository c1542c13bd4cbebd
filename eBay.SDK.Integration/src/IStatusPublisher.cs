namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IStatusPublisher.
	/// </summary>
	public interface IStatusPublisher
	{
		/// <summary>
		/// The publisher keeps duplicates, so a listener added twice is notified twice.
		/// </summary>
		void AddListener(IStatusListener listener);
		void RemoveListener(IStatusListener listener); 
		void UpdateStatus(string message, int percent);
	}
}
