// Stand-in for the LLBLGen Pro runtime: the self-servicing DAO interface, with only the members this project calls
// (ElviZa.BLL Api services count and page entities through it; the DAO classes run it over the adapter).
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityDAO
	{
		int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter);
		IEnumerable<IEntity2> GetMulti(IRelationPredicateBucket filter, int pageSize, int pageNumber);
	}
}
