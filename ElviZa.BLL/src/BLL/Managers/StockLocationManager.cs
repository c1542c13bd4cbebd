using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The managers that stand on their own, reached without a session.
	/// </summary>
	public static class Manager
	{
		private static readonly StockLocationManager _StockLocationManager = new StockLocationManager();

		public static StockLocationManager StockLocationManager
		{
			get { return _StockLocationManager; }
		}
	}

	/// <summary>
	/// Saves stock locations.
	/// </summary>
	public class StockLocationManager
	{
		/// <summary>
		/// Saves the location and reads it back, so a new one has its Db-ID afterwards.
		/// </summary>
		public bool Save(StockLocationEntity x_StockLocation)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				return adapter.SaveEntity(x_StockLocation, true);
		}
	}
}
