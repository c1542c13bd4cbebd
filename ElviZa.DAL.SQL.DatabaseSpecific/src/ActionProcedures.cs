using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.SQL.FactoryClasses;
using ElviZa.DAL.SQL.EntityClasses;
using ElviZa.DAL.SQL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.SQL;
using ElviZa.DAL.UtilityClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// Wrapper class which contains calls to all user-def'ed procedures for procedures which have no resultset. Instantiate an instance of this class preferably through
	/// the DataAccessAdapter.CreateDynamicProcedures, which will enable the use of ResultsetFills for entities. This class is thread-safe, the instance itself
	/// is not. 
	/// <br/><br/>
	/// This class hides the SQL query syntax to get params etc. in a 1:1 flavor. Developers can use IntelliSense to invoke these wrapper calls which return the data directly. 
	/// </summary>
	public class ActionProcedures 	{
		/// <summary>
		/// Because the only constructor is private, no instance can be created outside this class.
		/// The class currently declares no procedure wrappers, so it exposes no calls.
		/// </summary>
		private ActionProcedures()
		{ }
	}
}
