///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHistoryRelations
	{
		/// <summary>
		/// The empty static constructor removes beforefieldinit, so these fields are built on the
		/// first access to this class rather than at a time the runtime picks. Each field holds one
		/// relation instance that is shared from then on, instead of a new one per getter call.
		/// </summary>
		internal static readonly IEntityRelation ApOrdersEntityUsingOrderDBIDStatic = new HistoryRelations().ApOrdersEntityUsingOrderDBID;
		/// <summary>
		/// Like the other fields here, this is the m:1 side from History to its parent. The
		/// parent's ID is the PK field and the History column is the FK field.
		/// </summary>
		internal static readonly IEntityRelation AppUsersEntityUsingAppUserDBIDStatic = new HistoryRelations().AppUsersEntityUsingAppUserDBID;
		internal static readonly IEntityRelation DbuserEntityUsingDBUserDBIDStatic = new HistoryRelations().DbuserEntityUsingDBUserDBID;
		internal static readonly IEntityRelation EbayuserEntityUsingEbayUserDBIDStatic = new HistoryRelations().EbayuserEntityUsingEbayUserDBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new HistoryRelations().EnvironmentEntityUsingEnvID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new HistoryRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticHistoryRelations()
		{
		}
	}
}
