using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Basic class which is the base class for all entity classes. Is abstract.
	/// </summary>
	[Serializable]
	public abstract class CommonEntityBase : EntityBase2
	{
		#region Constructors

		/// <summary>CTor</summary>
		protected CommonEntityBase()
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Methods

		private static readonly System.Collections.Generic.Dictionary<string, object> _Context = new System.Collections.Generic.Dictionary<string, object> { { "VersionChangedByUserId", 0 } };

		/// <summary>Gives the context values the code sets around a save (e.g. VersionChangedByUserId).</summary>
		public static EntityContext ObtainContext()
		{
			return new EntityContext(_Context);
		}

		/// <summary>Copy of the context values, to be put back with WriteContext.</summary>
		public static System.Collections.Generic.Dictionary<string, object> ReadContext()
		{
			lock (_Context)
				return new System.Collections.Generic.Dictionary<string, object>(_Context);
		}

		/// <summary>Puts back context values read with ReadContext.</summary>
		public static void WriteContext(System.Collections.Generic.Dictionary<string, object> x_Context)
		{
			lock (_Context)
				foreach (var pair in x_Context)
					_Context[pair.Key] = pair.Value;
		}

		/// <summary>Gets or creates and initializes an EntityCollection of the type specified.</summary>
        /// <typeparam name="T">Type of the EntityCollection's ItemType</typeparam>
        /// <typeparam name="TFactory">Type of the item's factory.</typeparam>
        /// <param name="navigatorName">Name of the reference the EntityCollection is mapped to.</param>
        /// <param name="setContainingEntityInfo">Determines whether the field's flag needs to be set regarding containing entity info exposure.</param>
		/// <param name="forMN">Flag determining whether the collection is used as a means to exploit an MN.</param>
		/// <param name="destination">The reference to the EC to fetch or create</param>
		/// <returns>Requested EntityCollection</returns>
		protected EntityCollection<T> GetOrCreateEntityCollection<T, TFactory>(string navigatorName, bool setContainingEntityInfo, bool forMN, ref EntityCollection<T> destination) where T : EntityBase2, IEntity2
		{
			// The collection is created only once. Later calls return the same instance, so any
			// changes made to it persist on the entity.
			if(null == destination)
			{
				// The factory comes from the cache keyed by the factory type, so collections of
				// the same type share one factory instance.
				destination = new EntityCollection<T>(EntityFactoryCache2.GetEntityFactory(typeof(TFactory)));
				// For an m:n collection the containing-entity info is deliberately not set, so it
				// is never linked back to its owner. The forMN flag takes precedence over
				// setContainingEntityInfo.
				if(forMN)
				{
					destination.IsForMN = true;
				}
				else if(setContainingEntityInfo)
				{
					destination.SetContainingEntityInfo(this, navigatorName);
				}
				// The new collection takes this entity's context. This way entities added to it
				// are tracked in the same context as the owner.
				destination.ActiveContext = base.ActiveContext;
			}
			return destination;
		}

		/// <summary>Returns the inheritance info provider singleton instance. This method is used when using inheritance between related entities, to obtain entity relations in an inheritance hierarchy</summary>
		/// <returns>IInheritanceInfoProvider instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return ModelInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Creates the type default value provider instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// This supplies the defaults that GetValue(..., true) returns in place of null field
			// values.
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new EntityCollection which is tailored for the type of entity this entity is. </summary>
		/// <typeparam name="T">Any Entity instance</typeparam>
		/// <returns>EntityCollection tailored for T</returns>
		protected override IEntityCollection2 CreateEntityCollectionForType<T>()
		{
			return CreateEntityCollection<T>();
		}

		/// <summary>Creates a new EntityCollection for the type specified.</summary>
		/// <typeparam name="T">Any Entity instance</typeparam>
		/// <returns>EntityCollection for the type T</returns>
		protected static EntityCollection<T> CreateEntityCollection<T>() where T : EntityBase2, IEntity2
		{
			// Unlike GetOrCreateEntityCollection, this resolves the factory from the entity type
			// and attaches no owner. It is used for prefetch paths and other standalone
			// collections.
			return new EntityCollection<T>(EntityFactoryFactory.GetFactory(typeof(T)));
		}
		#endregion

		#region Class Property Declarations

		/// <summary>
		/// Gets the EntityType enum value for the class we are representing. Low-level method, use it with care.
		/// </summary>
		protected override Type LLBLGenProEntityTypeEnumType
		{ 
			get {  return typeof(EntityType); }
		}

		#endregion
	}

	/// <summary>Access to the context values of CommonEntityBase for one using block.</summary>
	public sealed class EntityContext : IDisposable
	{
		private readonly System.Collections.Generic.Dictionary<string, object> _Values;

		internal EntityContext(System.Collections.Generic.Dictionary<string, object> x_Values)
		{
			_Values = x_Values;
			System.Threading.Monitor.Enter(_Values);
		}

		public object this[string x_Key]
		{
			get { object value; return _Values.TryGetValue(x_Key, out value) ? value : null; }
			set { _Values[x_Key] = value; }
		}

		public void Dispose()
		{
			System.Threading.Monitor.Exit(_Values);
		}
	}
}
