namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IStatusListener.
	/// </summary>
	public interface IStatusListener
	{
		/// <summary>
		/// Called for each progress update with a message and a percentage.
		/// </summary>
		void Notify(string message, int percent);
	}
}
