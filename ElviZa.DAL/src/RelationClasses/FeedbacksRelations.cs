using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Feedbacks. </summary>
	public class FeedbacksRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{

	}
}
