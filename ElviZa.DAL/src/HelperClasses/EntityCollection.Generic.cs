namespace ElviZa.DAL.HelperClasses
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using ElviZa.DAL.FactoryClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// <b>Generic</b> collection class, being used as a collection class for entities. 
	/// Useful for typed access to entity collections.
	/// </summary>
	/// <typeparam name="TEntity">Type of the entity this collection is for.</typeparam>
	[Serializable()]
	public class EntityCollection<TEntity> : EntityCollectionBase2<TEntity>
		where TEntity:EntityBase2, IEntity2
	{ 
		/// <summary>CTor</summary>
		public EntityCollection()
			: base((IEntityFactory2)null)
		{
		}

		/// <summary>CTor for framework usage. This ctor is used by the DataAccessAdapter for example</summary>
		/// <param name="entityFactoryToUse">entity factory to initialize with</param>
		/// <remarks>Note for inheriting classes: To support transacted refetches, the constructor must have the same signature</remarks>
		public EntityCollection(IEntityFactory2 entityFactoryToUse)
			: base(entityFactoryToUse) 
		{
		}

		/// <summary>CTor for framework usage. This ctor is used by the DataAccessAdapter for example</summary>
		/// <param name="initialContents">The initial contents for this collection. Usefull for creating filtered views.</param>
		public EntityCollection(IEnumerable<TEntity> initialContents)
			: base(initialContents) 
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
