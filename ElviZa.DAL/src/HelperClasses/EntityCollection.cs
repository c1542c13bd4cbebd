namespace ElviZa.DAL.HelperClasses
{ 
	using System;
	using System.Runtime.Serialization;

	using ElviZa.DAL.FactoryClasses;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Collection class, being used as a collection class for entities. Useful for typed access to entity collections
	/// </summary>
	[Serializable()]
	public class EntityCollection : EntityCollectionNonGeneric
	{
		/// <summary>CTor</summary>
		public EntityCollection()
		{
		}

		/// <summary>CTor for framework usage. This ctor is used by the DataAccessAdapter for example</summary>
		/// <param name="entityFactoryToUse">entity factory to initialize with</param>
		/// <remarks>Note for inheriting classes: To support transacted refetches, the constructor must have the same signature</remarks>
		public EntityCollection(IEntityFactory2 entityFactoryToUse)
			: base(entityFactoryToUse) 
		{
		}

		/// <summary>CTor for Deserialization purposes</summary>
		/// <param name="info">info to deserialize from</param>
		/// <param name="context">context to deserialize from</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}
	}
}
