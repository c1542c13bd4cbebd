namespace eBay.SDK.Integration
{
	using eBay.SDK.Model;
	using eBay.SDK.Model.Item;
    using System;
	
	/// <summary>
	/// AppItemId is the internal item number; Tag holds arbitrary data for callers.
	/// </summary>
	public interface ITemplate
	{
		#region Interface "ITemplate"

		#region Properties

        /// <summary>
        /// Interne Artikelnummer
        /// </summary>
		int AppItemId { set; get; }

		
		object Tag { set; get; }

		
        /// <summary>
        /// Titel
        /// </summary>
		string Title { set; get; }

		
        /// <summary>
        /// Type des Artikels
        /// </summary>
		ItemTypes Type { set; get; }

		#endregion
		#endregion
	}
}
