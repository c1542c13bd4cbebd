namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TimeSlot.</summary>
	public class TimeSlotRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTimeSlotRelations
	{
	}
}
