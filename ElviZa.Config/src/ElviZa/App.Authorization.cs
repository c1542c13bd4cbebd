using ElviZa.DAL.DatabaseSpecific;

public partial class App
{
	/// <summary>
	/// The older generation's signed-in authorization, whose id limited lists to its own entries. This generation
	/// signs in no such authorization (its users are AppUsersManager's), so there is none: null.
	/// </summary>
	public static AuthorizationInfo AuthorizationData
	{
		get { return null; }
	}

	/// <summary>A data access adapter on the program's database.</summary>
	public static DataAccessAdapter DataAccessAdapter
	{
		get { return new DataAccessAdapter(); }
	}

	/// <summary>An authorization: its id.</summary>
	public class AuthorizationInfo
	{
		public int AuthorizationDBID { get; set; }
	}
}
