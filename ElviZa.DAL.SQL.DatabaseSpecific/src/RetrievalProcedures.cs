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
	/// Wrapper class which contains calls to all user-def'ed procedures for procedures with ResultSets. Instantiate an instance of this class preferably
	/// through the DataAccessAdapter.CreateDynamicProcedures, which will enable the use of ResultsetFills for entities. This class is thread-safe, the instance itself
	/// is not. 
	/// </summary>
	public class RetrievalProcedures 	{
		/// <summary>
		/// The private constructor prevents any instance from being created, and the class declares
		/// no procedure wrappers, so it offers nothing to call.
		/// </summary>
		private RetrievalProcedures()
		{ }
	}
}
