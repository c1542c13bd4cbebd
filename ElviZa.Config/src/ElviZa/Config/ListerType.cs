namespace ElviZa.Config
{
	/// <summary>The marketplace a planned listing goes to (PlannedListingList opens a listing by it).</summary>
	public enum ListerType
	{
		eBay,
		Amazon
	}

	/// <summary>One listing of a marketplace: the marketplace and the listing's DB id.</summary>
	public class ListerID
	{
		public ListerID(ListerType x_ListerType, int x_ID)
		{
			ListerType = x_ListerType;
			ID = x_ID;
		}

		public ListerType ListerType { get; }
		public int ID { get; }
	}
}
