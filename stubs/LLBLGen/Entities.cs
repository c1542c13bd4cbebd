// Stand-in for the LLBLGen Pro runtime: only the members this project calls.
// Entities with field state, navigators from the static metadata, factories and entity collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IValidator
	{
		bool Validate(int fieldIndex, object value);
	}

	public interface IOwnedDataSerializable { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
	public class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContained) { TypeContained = typeContained; }
		public Type TypeContained { get; }
	}

	public interface IEntityCore
	{
		IEntityFields2 Fields { get; set; }
		bool IsNew { get; set; }
		bool IsDirty { get; set; }
		string LLBLGenProEntityName { get; }
		int LLBLGenProEntityTypeValue { get; }
		List<IEntityField2> PrimaryKeyFields { get; }
		void SetRelatedEntityProperty(string propertyName, IEntityCore entity);
	}

	public interface IEntity2 : IEntityCore
	{
		bool IsDeleted { get; set; }
		IValidator Validator { get; set; }
		IConcurrencyPredicateFactory ConcurrencyPredicateFactoryToUse { get; set; }
		object GetCurrentFieldValue(int fieldIndex);
		bool SetNewFieldValue(int fieldIndex, object value);
		bool SetNewFieldValue(string fieldName, object value);
		IEntityFactory2 GetEntityFactory();
	}

	/// <summary>Self-servicing entity interface: the members the code reaches through it.</summary>
	public interface IEntity : IEntityCore
	{
		bool Save();
		IEntityCollection2 CreateCollection();
		void EnterTransactionalContext();
	}

	public interface IConcurrencyPredicateFactory
	{
		IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity);
	}

	/// <summary>Generic entity core; holds the per-type static metadata class.</summary>
	[Serializable]
	public abstract class EntityCore<TFields> where TFields : class, IEntityFieldsCore
	{
		/// <summary>Per entity type: name, factory and the navigators (related entity/collection members).</summary>
		public abstract class EntityStaticMetaDataBase
		{
			internal string EntityName;
			internal Type EntityType;
			internal Type FactoryType;
			internal bool IsSubType;
			internal readonly Dictionary<string, NavigatorInfo> Navigators = new Dictionary<string, NavigatorInfo>();

			protected void SetEntityCoreInfo(string entityName, InheritanceHierarchyType hierarchyType, bool isSubType, int amountFields, Type entityType, Type factoryType, bool unused)
			{
				EntityName = entityName; EntityType = entityType; FactoryType = factoryType; IsSubType = isSubType;
			}

			// 1:n collection navigator
			protected void AddNavigatorMetaData<TEntity, TCollection>(string navigatorName, Func<TEntity, TCollection> getFieldValue, Action<TEntity, TCollection> setFieldValue,
				Func<TEntity, TCollection> getPropertyValue, Func<IEntityRelation> relationCreator, Type relatedEntityType, int relatedEntityTypeValue)
				where TEntity : class where TCollection : class
			{
				Navigators[navigatorName] = new NavigatorInfo
				{
					Name = navigatorName, IsCollection = true, GetField = e => getFieldValue((TEntity)e), SetField = (e, v) => setFieldValue((TEntity)e, (TCollection)v),
					GetProperty = e => getPropertyValue((TEntity)e), RelationCreator = relationCreator, RelatedType = relatedEntityType
				};
			}

			// m:1 / 1:1 single navigator
			protected void AddNavigatorMetaData<TEntity, TRelated>(string navigatorName, string reverseNavigatorName, Action<TEntity, TRelated> setFieldValue, Func<TEntity, TRelated> getFieldValue,
				Action<TEntity, TRelated> setPropertyValue, IEntityRelation staticRelation, Func<IEntityRelation> relationCreator, object unused1, int[] fkFieldIndexes, object unused2, bool unused3, int relatedEntityTypeValue)
				where TEntity : class where TRelated : class
			{
				Navigators[navigatorName] = new NavigatorInfo
				{
					Name = navigatorName, ReverseName = reverseNavigatorName, IsCollection = false, GetField = e => getFieldValue((TEntity)e),
					SetField = (e, v) => setFieldValue((TEntity)e, (TRelated)v), SetProperty = (e, v) => setPropertyValue((TEntity)e, (TRelated)v),
					StaticRelation = staticRelation, RelationCreator = relationCreator, FkFieldIndexes = fkFieldIndexes, RelatedType = typeof(TRelated)
				};
			}

			// m:n collection navigator over an intermediate entity
			protected void AddNavigatorMetaData<TEntity, TCollection>(string navigatorName, Func<TEntity, TCollection> getFieldValue, Action<TEntity, TCollection> setFieldValue,
				Func<TEntity, TCollection> getPropertyValue, Func<IEntityRelation> relationCreator1, Func<IEntityRelation> relationCreator2, string startAlias, string intermediateAlias,
				Type relatedEntityType, int relatedEntityTypeValue)
				where TEntity : class where TCollection : class
			{
				Navigators[navigatorName] = new NavigatorInfo
				{
					Name = navigatorName, IsCollection = true, IsManyToMany = true, GetField = e => getFieldValue((TEntity)e), SetField = (e, v) => setFieldValue((TEntity)e, (TCollection)v),
					GetProperty = e => getPropertyValue((TEntity)e), RelationCreator = relationCreator1, RelationCreator2 = relationCreator2, RelatedType = relatedEntityType
				};
			}

			public IPrefetchPathElement2 GetPrefetchPathElement(string navigatorName, IEntityCollection2 destination)
			{
				if (!Navigators.TryGetValue(navigatorName, out var nav)) throw new ORMGeneralOperationException("Unknown navigator " + navigatorName);
				var relation = nav.RelationCreator();
				var element = new PrefetchPathElement2(destination, relation, EntityName, navigatorName, nav.IsCollection ? RelationType.OneToMany : RelationType.ManyToOne);
				if (nav.IsManyToMany)
				{
					element.Relation2 = nav.RelationCreator2();
					element.TypeOfRelation = RelationType.ManyToMany;
				}
				else element.TypeOfRelation = relation.TypeOfRelation;
				element.Navigator = nav;
				return element;
			}
		}
	}

	internal class NavigatorInfo
	{
		public string Name;
		public string ReverseName;
		public bool IsCollection;
		public bool IsManyToMany;
		public Func<object, object> GetField;
		public Action<object, object> SetField;
		public Func<object, object> GetProperty;
		public Action<object, object> SetProperty;
		public IEntityRelation StaticRelation;
		public Func<IEntityRelation> RelationCreator;
		public Func<IEntityRelation> RelationCreator2;
		public int[] FkFieldIndexes;
		public Type RelatedType;
	}

	/// <summary>Adapter entity: field values with change state, related entities through the navigators.</summary>
	[Serializable]
	public abstract partial class EntityBase2 : EntityCore<IEntityFields2>, IEntity2, INotifyPropertyChanged
	{
		private IEntityFields2 _fields;
		private bool _isNew = true;
		private string _entityName;
		[NonSerialized] private Context _activeContext;

		protected EntityBase2() { }
		protected EntityBase2(string name) { _entityName = name; }
		/// <summary>
		/// This constructor reads nothing from the serialization info, and GetObjectData below
		/// writes nothing, so a serialized entity comes back without its field values; LLBLGen
		/// Pro's EntityBase2 writes its fields and state out and reads them back in.
		/// </summary>
		protected EntityBase2(SerializationInfo info, StreamingContext context) { }

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IEntityFields2 Fields { get { return _fields; } set { _fields = value; } }
		public IValidator Validator { get; set; }
		public IConcurrencyPredicateFactory ConcurrencyPredicateFactoryToUse { get; set; }
		public Context ActiveContext { get { return _activeContext; } set { _activeContext = value; } }
		public virtual bool IsNew { get { return _isNew; } set { _isNew = value; if (_fields != null) _fields.State = value ? EntityState.New : EntityState.Fetched; } }
		public virtual bool IsDirty
		{
			get { return _fields != null && (_fields.IsDirty || _fields.Cast<IEntityField2>().Any(f => f != null && f.IsChanged)); }
			set { if (_fields != null) _fields.IsDirty = value; }
		}
		public bool IsDeleted { get { return _fields != null && _fields.State == EntityState.Deleted; } set { if (_fields != null && value) _fields.State = EntityState.Deleted; } }
		public virtual string LLBLGenProEntityName => _entityName ?? GetEntityStaticMetaData()?.EntityName ?? GetType().Name;
		public virtual int LLBLGenProEntityTypeValue => 0;
		public List<IEntityField2> PrimaryKeyFields => _fields?.PrimaryKeyFields ?? new List<IEntityField2>();
		protected virtual Dictionary<string, string> CustomPropertiesOfType => null;
		protected virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => null;
		protected virtual Type LLBLGenProEntityTypeEnumType => null;
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		protected virtual bool LLBLGenProIsSubType => false;

		protected virtual EntityStaticMetaDataBase GetEntityStaticMetaData() => null;
		internal EntityStaticMetaDataBase StaticMetaData => GetEntityStaticMetaData();
		protected virtual IInheritanceInfoProvider GetInheritanceInfoProvider() => null;
		protected virtual ITypeDefaultValue CreateTypeDefaultValueProvider() => null;
		protected virtual IEntityCollection2 CreateEntityCollectionForType<T>() where T : EntityBase2, IEntity2 => null;

		protected virtual IEntityFactory2 CreateEntityFactory()
		{
			var md = GetEntityStaticMetaData();
			return md?.FactoryType != null ? EntityFactoryCache2.GetEntityFactory(md.FactoryType) : null;
		}
		public IEntityFactory2 GetEntityFactory() => CreateEntityFactory();

		protected virtual IEntityFields2 CreateFields() => CreateEntityFactory()?.CreateFields();

		// Init hooks the generated code calls
		protected virtual void OnInitializing() { }
		protected virtual void OnInitialized() { }
		protected virtual void OnInitClassMembersComplete() { }
		protected virtual void PerformDependencyInjection() { }
		protected virtual void OnBeforeEntitySave() { }
		protected virtual void OnFetchComplete() { }
		protected virtual void AddInternalsToContext() { }
		internal void CallOnBeforeEntitySave() => OnBeforeEntitySave();

		// Old-style generated members, overridden by the older entity classes
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }
		protected virtual bool CheckOneWayRelations(string propertyName) => false;
		public virtual void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) { }
		public virtual void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }
		public virtual List<IEntity2> GetDependingRelatedEntities() => new List<IEntity2>();
		public virtual List<IEntity2> GetDependentRelatedEntities() => new List<IEntity2>();
		public virtual List<IEntityCollection2> GetMemberEntityCollections() => new List<IEntityCollection2>();
		public virtual List<IEntityRelation> GetAllRelations() => new List<IEntityRelation>();
		public virtual Dictionary<string, object> GetRelatedData() => new Dictionary<string, object>();
		protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual bool HasPopulatedMemberEntityCollections() => false;
		protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) { }
		/// <summary>
		/// This writes no entity data in this stub, unlike LLBLGen Pro, which puts the entity's
		/// fields and state into the serialization info.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) { }
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider) { }

		public virtual void SetRelatedEntityProperty(string propertyName, IEntity2 entity) => SetRelatedEntityProperty(propertyName, (IEntityCore)entity);
		public void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			var md = GetEntityStaticMetaData();
			if (md != null && md.Navigators.TryGetValue(propertyName, out var nav))
			{
				if (nav.IsCollection) { var c = nav.GetProperty(this) as IList; if (c != null && entity != null && !c.Contains(entity)) c.Add(entity); }
				else nav.SetProperty(this, entity);
			}
		}

		/// <summary>Reads a field value; with returnDefaultIfNull a null reads as the type's default.</summary>
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			var f = _fields[fieldIndex];
			var v = f.CurrentValue;
			if ((v == null || v == DBNull.Value) && returnDefaultIfNull)
			{
				var t = Nullable.GetUnderlyingType(f.DataType) != null ? null : f.DataType;
				if (t == null) return null;
				var provider = CreateTypeDefaultValueProvider();
				return provider != null ? provider.DefaultValue(t) : (t.IsValueType ? Activator.CreateInstance(t) : null);
			}
			return v == DBNull.Value ? null : v;
		}

		/// <summary>Sets a field value; marks the field changed when the value differs, and keeps navigators in step with foreign keys.</summary>
		protected bool SetValue(int fieldIndex, object value) => SetValue(fieldIndex, value, true);
		protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			var f = _fields[fieldIndex];
			if (Validator != null && !Validator.Validate(fieldIndex, value)) return false;
			var current = f.CurrentValue;
			bool same = (current == null && value == null) || (current != null && current.Equals(value));
			if (same && !(IsNew && value != null && !f.IsChanged)) return false;
			f.CurrentValue = value;
			f.IsChanged = true;
			_fields.IsDirty = true;
			if (performDesyncForFKFields && f.IsForeignKey) PerformDesyncSetupFKFieldChange(fieldIndex);
			if (performDesyncForFKFields) DesyncNavigatorsFor(fieldIndex, value);
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(f.Name));
			return true;
		}

		private void DesyncNavigatorsFor(int fieldIndex, object value)
		{
			var md = GetEntityStaticMetaData();
			if (md == null) return;
			foreach (var nav in md.Navigators.Values)
			{
				if (nav.IsCollection || nav.FkFieldIndexes == null || !nav.FkFieldIndexes.Contains(fieldIndex)) continue;
				var related = nav.GetField(this) as EntityBase2;
				if (related == null) continue;
				var pk = related.PrimaryKeyFields;
				if (pk.Count == 1 && !Equals(pk[0].CurrentValue, value)) nav.SetField(this, null);
			}
		}

		public object GetCurrentFieldValue(int fieldIndex) => _fields[fieldIndex].CurrentValue;
		public bool SetNewFieldValue(int fieldIndex, object value) => SetValue(fieldIndex, value);
		public bool SetNewFieldValue(string fieldName, object value)
		{
			var f = _fields[fieldName];
			if (f == null) return false;
			for (int i = 0; i < _fields.Count; i++) if (ReferenceEquals(_fields[i], f)) return SetValue(i, value);
			return false;
		}

		protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex)
		{
			var v = _fields[fieldIndex].CurrentValue;
			return v == null || v == DBNull.Value;
		}
		public bool TestOriginalFieldValueForNull(Enum fieldIndex) => _fields[Convert.ToInt32(fieldIndex)].IsNull;
		public bool TestCurrentFieldValueForNull(Enum fieldIndex) => CheckIfCurrentFieldValueIsNull(Convert.ToInt32(fieldIndex));

		/// <summary>Bucket that selects the related rows of a navigator: the relation's fields compared with this entity's values.</summary>
		protected IRelationPredicateBucket CreateRelationInfoForNavigator(string navigatorName)
		{
			var md = GetEntityStaticMetaData();
			if (md == null || !md.Navigators.TryGetValue(navigatorName, out var nav)) throw new ORMGeneralOperationException("Unknown navigator " + navigatorName);
			var bucket = new RelationPredicateBucket();
			var relation = (EntityRelation)nav.RelationCreator();
			if (nav.IsManyToMany)
			{
				var rel2 = nav.RelationCreator2();
				bucket.Relations.Add(rel2);
				for (int i = 0; i < relation.AmountFields; i++)
					bucket.PredicateExpression.Add(new FieldCompareValuePredicate(relation.GetFKEntityFieldCore(i), null, ComparisonOperator.Equal, FieldValue(relation.GetPKEntityFieldCore(i))));
				return bucket;
			}
			for (int i = 0; i < relation.AmountFields; i++)
			{
				// the side of the relation that belongs to this entity gives the value, the other side is filtered
				var pk = relation.GetPKEntityFieldCore(i); var fk = relation.GetFKEntityFieldCore(i);
				bool thisIsPk = relation.StartEntityIsPkSide;
				var mine = thisIsPk ? pk : fk; var other = thisIsPk ? fk : pk;
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(other, null, ComparisonOperator.Equal, FieldValue(mine)));
			}
			return bucket;
		}

		private object FieldValue(IEntityFieldCore template)
		{
			var f = _fields[template.Name];
			return f?.CurrentValue;
		}

		/// <summary>Sets a single related entity: the navigator field, the foreign key fields and the related side's collection.</summary>
		protected void SetSingleRelatedEntityNavigator(IEntityCore entity, string navigatorName)
		{
			var md = GetEntityStaticMetaData();
			if (md == null || !md.Navigators.TryGetValue(navigatorName, out var nav)) return;
			var old = nav.GetField(this) as EntityBase2;
			if (ReferenceEquals(old, entity)) return;
			if (old != null && !string.IsNullOrEmpty(nav.ReverseName))
			{
				var omd = old.GetEntityStaticMetaData();
				if (omd != null && omd.Navigators.TryGetValue(nav.ReverseName, out var rev) && rev.IsCollection)
					(rev.GetField(old) as IList)?.Remove(this);
			}
			nav.SetField(this, entity);
			var related = entity as EntityBase2;
			if (related == null) return;
			SyncFkFromRelated(nav, related);
			if (!string.IsNullOrEmpty(nav.ReverseName))
			{
				var rmd = related.GetEntityStaticMetaData();
				if (rmd != null && rmd.Navigators.TryGetValue(nav.ReverseName, out var rev))
				{
					if (rev.IsCollection)
					{
						var coll = rev.GetProperty(related) as IList;
						if (coll != null && !coll.Contains(this)) coll.Add(this);
					}
					else if (!ReferenceEquals(rev.GetField(related), this)) rev.SetField(related, this);
				}
			}
		}

		internal void SyncFkFromRelated(NavigatorInfo nav, EntityBase2 related)
		{
			if (nav.FkFieldIndexes == null || related == null) return;
			var relation = nav.StaticRelation ?? nav.RelationCreator();
			for (int i = 0; i < nav.FkFieldIndexes.Length && i < relation.AmountFields; i++)
			{
				var pkName = relation.GetPKEntityFieldCore(i).Name;
				var pkField = related.Fields[pkName];
				if (pkField == null) continue;
				var v = pkField.CurrentValue;
				if (v != null && !Equals(_fields[nav.FkFieldIndexes[i]].CurrentValue, v)) SetValue(nav.FkFieldIndexes[i], v, false);
			}
		}

		/// <summary>Copies foreign key values from every set m:1 navigator (used before a save).</summary>
		internal void SyncAllFks()
		{
			var md = GetEntityStaticMetaData();
			if (md == null) return;
			foreach (var nav in md.Navigators.Values)
				if (!nav.IsCollection && nav.FkFieldIndexes != null && nav.GetField(this) is EntityBase2 r) SyncFkFromRelated(nav, r);
		}

		/// <summary>Copies this entity's key into the foreign key of the members of its 1:n collections, along each collection's relation (used before the members are saved).</summary>
		internal void SyncCollectionMemberFks()
		{
			var md = GetEntityStaticMetaData();
			if (md == null) return;
			foreach (var nav in md.Navigators.Values)
			{
				if (!nav.IsCollection || nav.IsManyToMany || !(nav.GetField(this) is IEnumerable c)) continue;
				var relation = nav.StaticRelation ?? nav.RelationCreator();
				foreach (var m in c.OfType<EntityBase2>())
					for (int i = 0; i < relation.AmountFields; i++)
					{
						var v = _fields[relation.GetPKEntityFieldCore(i).Name]?.CurrentValue;
						var fkName = relation.GetFKEntityFieldCore(i).Name;
						for (int j = 0; j < m._fields.Count; j++)
							if (v != null && m._fields[j].Name == fkName && !Equals(m._fields[j].CurrentValue, v)) m.SetValue(j, v, false);
					}
			}
		}

		internal IEnumerable<EntityBase2> RelatedPkSideEntities()
		{
			var md = GetEntityStaticMetaData();
			if (md == null) yield break;
			foreach (var nav in md.Navigators.Values)
				if (!nav.IsCollection && nav.FkFieldIndexes != null && nav.GetField(this) is EntityBase2 r) yield return r;
		}

		internal IEnumerable<EntityBase2> RelatedFkSideEntities()
		{
			var md = GetEntityStaticMetaData();
			if (md == null) yield break;
			foreach (var nav in md.Navigators.Values)
			{
				if (nav.IsManyToMany) continue;
				if (nav.IsCollection) { if (nav.GetField(this) is IEnumerable c) foreach (var e in c.OfType<EntityBase2>().ToList()) yield return e; }
				else if (nav.FkFieldIndexes == null && nav.GetField(this) is EntityBase2 r) yield return r;
			}
		}

		internal void AcceptChangesAfterSave()
		{
			((EntityFields2)_fields).AcceptChanges();
			_isNew = false;
			_fields.State = EntityState.Fetched;
		}

		internal void MarkFetched()
		{
			((EntityFields2)_fields).AcceptChanges();
			_isNew = false;
			_fields.State = EntityState.Fetched;
			OnFetchComplete();
		}

		public override string ToString() => LLBLGenProEntityName + "(" + string.Join(",", PrimaryKeyFields.Select(f => Convert.ToString(f.CurrentValue))) + ")";
	}

	public interface IEntityFactoryCore
	{
		string ForEntityName { get; }
		Type ForEntityType { get; }
	}

	public interface IEntityFactory2 : IEntityFactoryCore
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityFields2 CreateFields();
		IEntityCollection2 CreateEntityCollection();
		IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(bool negate);
		IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias);
		IEntityFields2 CreateHierarchyFields();
		IRelationCollection CreateHierarchyRelations();
		IRelationCollection CreateHierarchyRelations(string objectAlias);
	}

	[Serializable]
	public abstract class EntityFactoryCore2 : IEntityFactory2
	{
		private readonly string _entityName;
		protected EntityFactoryCore2() { }
		protected EntityFactoryCore2(string entityName) { _entityName = entityName; }

		public virtual string ForEntityName => _entityName;
		protected virtual Type ForEntityType => null;
		Type IEntityFactoryCore.ForEntityType => ForEntityType;

		public virtual IEntity2 Create()
		{
			var e = Create(CreateFields());
			return e;
		}
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			var e = CreateImpl(fields);
			return e;
		}
		protected virtual IEntity2 CreateImpl(IEntityFields2 fields) => null;
		public abstract IEntityFields2 CreateFields();
		public virtual IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue) => null;
		public virtual IEntityCollection2 CreateEntityCollection() => null;
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) => this;
		public virtual IPredicateExpression GetEntityTypeFilter(bool negate) => GetEntityTypeFilter(negate, null);
		public virtual IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias) => null;
		public virtual IEntityFields2 CreateHierarchyFields() => CreateFields();
		public virtual IRelationCollection CreateHierarchyRelations() => CreateHierarchyRelations(null);
		public virtual IRelationCollection CreateHierarchyRelations(string objectAlias) => new RelationCollection();
	}

	public static class EntityFactoryCache2
	{
		private static readonly Dictionary<Type, IEntityFactory2> _cache = new Dictionary<Type, IEntityFactory2>();
		public static IEntityFactory2 GetEntityFactory(Type factoryType)
		{
			lock (_cache)
			{
				if (!_cache.TryGetValue(factoryType, out var f)) { f = (IEntityFactory2)Activator.CreateInstance(factoryType); _cache[factoryType] = f; }
				return f;
			}
		}
	}

	/// <summary>Unit-of-uniqueness context; entities can be attached to it.</summary>
	public class Context
	{
		/// <summary>
		/// The trackEntities argument is ignored and this context keeps no entities, so attaching
		/// entities here does not make them unique; LLBLGen Pro's Context hands back one instance
		/// per entity identity.
		/// </summary>
		public Context() { }
		public Context(bool trackEntities) { }
	}

	public interface IEntityCollection2 : IList
	{
		IEntityFactory2 EntityFactoryToUse { get; set; }
		void RemoveRoutedToParent(IEntity2 entity);
		void AddRange(IEnumerable entities);
		Type EntityType { get; }
	}

	/// <summary>Collection of entities of one type; a bindable list for grids.</summary>
	[Serializable]
	public class EntityCollectionBase2<TEntity> : Collection<TEntity>, IEntityCollection2, IBindingList, ITypedList, IDisposable
		where TEntity : EntityBase2, IEntity2
	{
		[NonSerialized] private EntityBase2 _containingEntity;
		public void Dispose() { }
		private string _containingNavigator;

		public EntityCollectionBase2() { }
		public EntityCollectionBase2(IEntityFactory2 entityFactoryToUse) { EntityFactoryToUse = entityFactoryToUse; }
		public EntityCollectionBase2(IEnumerable<TEntity> initialContents) { if (initialContents != null) foreach (var e in initialContents) Add(e); }
		protected EntityCollectionBase2(SerializationInfo info, StreamingContext context) { }

		private IEntityFactory2 _factory;
		/// <summary>The factory of the collection's entities; without one given, the entity type's own factory.</summary>
		public IEntityFactory2 EntityFactoryToUse
		{
			get
			{
				if (_factory == null && !typeof(TEntity).IsAbstract && typeof(TEntity).GetConstructor(Type.EmptyTypes) != null)
					_factory = ((EntityBase2)Activator.CreateInstance(typeof(TEntity))).GetEntityFactory();
				return _factory;
			}
			set { _factory = value; }
		}
		public bool IsForMN { get; set; }
		public Context ActiveContext { get; set; }
		public bool AllowNew { get; set; } = true;
		public bool AllowEdit { get; set; } = true;
		public bool AllowRemove { get; set; } = true;
		public bool DoNotPerformAddIfPresent { get; set; } = true;
		public Type EntityType => typeof(TEntity);

		public void SetContainingEntityInfo(IEntityCore containingEntity, string navigatorName)
		{
			_containingEntity = containingEntity as EntityBase2; _containingNavigator = navigatorName;
		}

		protected override void InsertItem(int index, TEntity item)
		{
			if (item == null || (DoNotPerformAddIfPresent && Contains(item))) return;
			base.InsertItem(index, item);
			if (_containingEntity != null && !string.IsNullOrEmpty(_containingNavigator)) item.SetRelatedEntityProperty(_containingNavigator, (IEntityCore)_containingEntity);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, IndexOf(item)));
		}
		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void ClearItems()
		{
			base.ClearItems();
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}
		protected override void SetItem(int index, TEntity item)
		{
			base.SetItem(index, item);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		public void AddRange(IEnumerable<TEntity> entities) { if (entities != null) foreach (var e in entities.ToList()) Add(e); }
		void IEntityCollection2.AddRange(IEnumerable entities) { if (entities != null) foreach (var e in entities.Cast<TEntity>().ToList()) Add(e); }
		public void RemoveRange(IEnumerable<TEntity> entities) { foreach (var e in entities.ToList()) Remove(e); }
		public void RemoveRoutedToParent(IEntity2 entity) => Remove((TEntity)entity);

		public TEntity AddNew()
		{
			var e = (TEntity)(EntityFactoryToUse?.Create() ?? Activator.CreateInstance(typeof(TEntity)));
			Add(e);
			return e;
		}
		object IBindingList.AddNew() => AddNew();

		public void Sort(int fieldIndex, ListSortDirection direction)
		{
			var sorted = (direction == ListSortDirection.Ascending ? Items.OrderBy(e => e.Fields[fieldIndex].CurrentValue) : Items.OrderByDescending(e => e.Fields[fieldIndex].CurrentValue)).ToList();
			Items.Clear(); foreach (var e in sorted) Items.Add(e);
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		/// <summary>Drops the entities that a delete marked as deleted.</summary>
		public void RemoveDeletedEntitiesFromCollection()
		{
			foreach (var e in this.Where(e => e.IsDeleted).ToList()) Remove(e);
		}

		/// <summary>Index of an entity equal (on the sort fields) to the given one, in the collection sorted by the sorter; negative when absent.</summary>
		public int BinarySearch(ISortExpression sorter, IEntity2 entityToFind)
		{
			int Compare(IEntity2 a, IEntity2 b)
			{
				for (int i = 0; i < sorter.Count; i++)
				{
					var name = sorter[i].FieldToSortCore.Name;
					int c = Comparer<object>.Default.Compare(a.Fields[name]?.CurrentValue, b.Fields[name]?.CurrentValue);
					if (c != 0) return sorter[i].SortOperatorToUse == SortOperator.Descending ? -c : c;
				}
				return 0;
			}
			int lo = 0, hi = Count - 1;
			while (lo <= hi)
			{
				int mid = (lo + hi) / 2;
				int c = Compare(this[mid], entityToFind);
				if (c == 0) return mid;
				if (c < 0) lo = mid + 1; else hi = mid - 1;
			}
			return ~lo;
		}

		public IEnumerable<TEntity> Where(Func<TEntity, bool> predicate) => Enumerable.Where(this, predicate);

		public List<TEntity> ToList() => new List<TEntity>(this);

		// IBindingList
		public event ListChangedEventHandler ListChanged;
		protected virtual void OnListChanged(ListChangedEventArgs e) => ListChanged?.Invoke(this, e);
		public bool SupportsChangeNotification => true;
		public bool SupportsSearching => false;
		public bool SupportsSorting => false;
		public bool IsSorted => false;
		public PropertyDescriptor SortProperty => null;
		public ListSortDirection SortDirection => ListSortDirection.Ascending;
		public void AddIndex(PropertyDescriptor property) { }
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { }
		public int Find(PropertyDescriptor property, object key) => -1;
		public void RemoveIndex(PropertyDescriptor property) { }
		public void RemoveSort() { }

		// ITypedList: grids see the entity's scalar properties
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			var props = TypeDescriptor.GetProperties(ItemTypeForBinding).Cast<PropertyDescriptor>()
				.Where(p => p.IsBrowsable && (p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])));
			return new PropertyDescriptorCollection(props.ToArray());
		}
		public string GetListName(PropertyDescriptor[] listAccessors) => ItemTypeForBinding.Name;
		/// <summary>The entity type grids bind to: TEntity, or the factory's type for the non-generic collection.</summary>
		protected virtual Type ItemTypeForBinding => typeof(TEntity);
	}

	/// <summary>Non-generic entity collection (type decided by its factory).</summary>
	[Serializable]
	public class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
	{
		public EntityCollectionNonGeneric() { }
		public EntityCollectionNonGeneric(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }
		protected EntityCollectionNonGeneric(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public new Type EntityType => EntityFactoryToUse?.ForEntityType ?? typeof(EntityBase2);
		protected override Type ItemTypeForBinding => EntityType;
	}

}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Self-servicing DAO base: only the prefetch threshold setting the code sets.</summary>
	public abstract class DaoBase
	{
		public static int ParameterisedPrefetchPathThreshold { get; set; } = 50;
	}
}
