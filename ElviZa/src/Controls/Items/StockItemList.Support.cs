namespace ElviZa.Controls.Items
{
	/// <summary>
	/// The data notifications StockItemList leaves on close. Nothing in the program raises data
	/// events to controls, so there is no subscription to drop.
	/// </summary>
	public static class DB
	{
		public static void UnsubscribeFromEvents(object x_Subscriber)
		{
		}
	}
}
