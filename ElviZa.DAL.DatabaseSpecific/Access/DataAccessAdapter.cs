using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.DQE.Access;
using System.Data.OleDb;
using System.Configuration;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Data-access adapter class. Used for directly talking to the persistence storage, without using entity objects.</summary>
    public class DataAccessAdapter : DataAccessAdapterBase
	{
		/// <summary>The name of the appSettings key in the config file which holds the connection string for this database specific DataAccessAdapter.</summary>
		public static string ConnectionStringKeyName = "Main.ConnectionString";

		/// <summary> CTor
		/// using the default connection string from the config file for the connection</summary>
		public DataAccessAdapter() : base()
		{
			// Every constructor goes through InitClass so the same timeout and default value
			// supplier are applied whatever the source of the connection string.
			InitClass(ReadConnectionStringFromConfig(), false);
		}


		/// <summary>CTor. Using default connection string from config file for connection.</summary>
		/// <param name="comPlusContextHost">The preferred and default way of using a DataAccessAdapter object in a COM+ environment is to derive a component from the ComPlusAdapterContextBase class and for that component then to use the DataAccessAdapter object. The ComPlusAdapterContextBase-derived component will then call this constructor(!) with itself as parameter for comPlusContextHost, to make the DataAccessAdapter object COM+ context aware.</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusContextHost) : base(comPlusContextHost)
		{
			InitClass(ReadConnectionStringFromConfig(), false);
		}

		/// <summary> CTor. Using supplied connectionstring for the connection.</summary>
		/// <param name="comPlusContextHost">The preferred and default way of using a DataAccessAdapter object in a COM+ environment is to derive a component from the ComPlusAdapterContextBase class and for that component then to use the the DataAccessAdapter object. The ComPlusAdapterContextBase-derived component will then call this constructor(!) with itself as parameter for comPlusContextHost, to make the DataAccessAdapter object COM+ context aware.</param>
		/// <param name="connectionString">The connectionstring for the database connection.</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusContextHost, string connectionString) : base(comPlusContextHost)
		{
			InitClass(connectionString, false);
		}

		/// <summary> CTor
		/// using the default connection string from the config file for the connection
		/// </summary>
		/// <param name="keepConnectionOpen">flag which is set to true to keep the db-connection open, false to close it after a db action.</param>
		public DataAccessAdapter(bool keepConnectionOpen) : base()
		{
			InitClass(ReadConnectionStringFromConfig(), keepConnectionOpen);
		}


		/// <summary>CTor. Using the supplied connection string for the connection</summary>
		/// <param name="connectionString">The connection string.</param>
		public DataAccessAdapter(string connectionString) : base()
		{
			InitClass(connectionString, false);
		}


		/// <summary>CTor. Using the supplied connection string for the connection</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="keepConnectionOpen">flag which is set to true to keep the db-connection open, false to close it after a db action.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen) : base()
		{
			InitClass(connectionString, keepConnectionOpen);
		}


		/// <summary>Gets the PersistenceInfo for the owner of the field as specified using the fieldname and the name of the entity that's related to the field. Calls into the PersistenceInfoFactory class to retrieve the proper PersistenceInfo object</summary>
		/// <param name="field">The entity field instance.</param>
		/// <returns>the IFieldPersistenceInfo instance for the owner field or null if not found</returns>
		protected override IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityField2 field)
		{
			// Persistence info for the field itself comes from the factory, but a field expression
			// may hold predicates whose own fields still lack it, so those are filled in too.
			IFieldPersistenceInfo toReturn = PersistenceInfoFactory.GetFieldPersistenceInfo(field.ContainingObjectName, field.Name);
			InsertPersistenceInfoObjects(field.ExpressionToApply);
			return toReturn;
		}


		/// <summary>Gets the PersistenceInfo objects for the fields in the entity passed, when the type of the entity isn't known at runtime. Used when no filters or sorters with field objects are available.</summary>
		/// <param name="entity">Entity to retrieve persistence info for</param>
		/// <returns>Array with IFieldPersistenceInfo instances or null if not available.</returns>
		protected override IFieldPersistenceInfo[] GetFieldPersistenceInfos(IEntity2 entity)
		{
			// make sure the fields in the expressions are initialized.
			for(int i = 0; i < entity.Fields.Count; i++)
			{
				// Expression fields are prepared first so every field's predicates carry
				// persistence info before the entity-wide lookup is returned.
				InsertPersistenceInfoObjects(entity.Fields[i].ExpressionToApply);
			}
			return GetFieldPersistenceInfos(entity.LLBLGenProEntityName);
		}


		/// <summary>Gets the PersistenceInfo objects for the fields in the entity specified by name passed in. When entityfields are used for a filter or a sort expression, they will already have a PersistenceInfo reference. This method retrieves the rest of the persistence info objects.</summary>
		/// <param name="entityName">Name of entity to retrieve persistence info objects for.</param>
		/// <returns>Array with IFieldPersistenceInfo instances or null if not available.</returns>
		protected override IFieldPersistenceInfo[] GetFieldPersistenceInfos(string entityName)
		{
			IFieldPersistenceInfo[] toReturn = PersistenceInfoFactory.GetAllFieldPersistenceInfos(entityName);
			return toReturn;
		}

		/// <summary>Inserts the IPersistenceInfo objects for the filter into the IPredicateExpression passed in which are NOT specified using the constructor overload needing IPersistenceInfo objects. Normally this is done in the constructor of the Field* Predicate classes, but when the IPredicateExpression is deserialized there will be no IPersistenceInfo object available.</summary>
		/// <param name="expression">Expression to insert the IPersistenceInfo objects for in its PredicateExpressionPart instances.</param>
		protected override void InsertPersistenceInfoObjects(IPredicateExpression expression)
		{
			// A null expression is common for fields and set filters without one, so it is treated
			// as nothing to do.
			if(expression == null)
			{
				// nothing to do.
				return;
			}
			for(int i = 0; i < expression.Count; i++)
			{
				// Only predicate elements are inspected; operator elements carry no fields.
				if(expression[i].Type == PredicateExpressionElementType.Predicate)
				{
					// get the predicate and inject persistenceinfo objects in it.
					IPredicate predicate = (IPredicate)expression[i].Contents;
					switch((PredicateType)predicate.InstanceType)
					{
						case PredicateType.PredicateExpression:
							// Nested expressions are handled by recursion, so any depth of
							// grouping is covered.
							InsertPersistenceInfoObjects((IPredicateExpression)expression[i].Contents);
							break;
						case PredicateType.FieldBetweenPredicate:
							FieldBetweenPredicate fieldBetween = (FieldBetweenPredicate)((object)predicate);
							// the main fieldcore is initsed on construction.
							if(fieldBetween.PersistenceInfo==null)
							{
								// Each check only fills missing info, so running this twice on the
								// same expression is harmless and keeps info set at construction.
								fieldBetween.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldBetween.FieldCore));
							}
							// also initialize first and last value fields, in case of field to field comparison
							if(fieldBetween.BeginIsField && fieldBetween.PersistenceInfoBegin==null)
							{
								fieldBetween.PersistenceInfoBegin = this.GetFieldPersistenceInfo(((IEntityField2)fieldBetween.FieldBeginCore));
							}
							if(fieldBetween.EndIsField && fieldBetween.PersistenceInfoEnd==null)
							{
								fieldBetween.PersistenceInfoEnd = this.GetFieldPersistenceInfo(((IEntityField2)fieldBetween.FieldEndCore));
							}
							break;
						case PredicateType.FieldCompareNullPredicate:
							FieldCompareNullPredicate fieldCompareNull = (FieldCompareNullPredicate)((object)predicate);
							if(fieldCompareNull.PersistenceInfo==null)
							{
								fieldCompareNull.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldCompareNull.FieldCore));
							}
							break;
						case PredicateType.FieldCompareValuePredicate:
							FieldCompareValuePredicate fieldCompareValue = (FieldCompareValuePredicate)((object)predicate);
							if(fieldCompareValue.PersistenceInfo==null)
							{
								fieldCompareValue.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldCompareValue.FieldCore));
							}

							break;
						case PredicateType.FieldLikePredicate:
							FieldLikePredicate fieldLike = (FieldLikePredicate)((object)predicate);
							if(fieldLike.PersistenceInfo==null)
							{
								fieldLike.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldLike.FieldCore));
							}
							break;
						case PredicateType.FieldCompareRangePredicate:
							FieldCompareRangePredicate fieldCompareRange = (FieldCompareRangePredicate)((object)predicate);
							if(fieldCompareRange.PersistenceInfo==null)
							{
								fieldCompareRange.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldCompareRange.FieldCore));
							}
							break;
						case PredicateType.FieldCompareExpressionPredicate:
							// field comparison predicate. Both sides can be fields
							FieldCompareExpressionPredicate fieldCompareExpression = (FieldCompareExpressionPredicate)((object)predicate);
							if(fieldCompareExpression.PersistenceInfo==null)
							{
								fieldCompareExpression.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldCompareExpression.FieldCore));
							}
							// if the rightHandFieldExpression is set, it's a predicateexpression which could
							// contain IPredicate items with IPersistenceInfo members without values.
							if(fieldCompareExpression.ExpressionToCompareWith != null)
							{
								InsertPersistenceInfoObjects(fieldCompareExpression.ExpressionToCompareWith);
							}
							break;
						case PredicateType.FieldCompareSetPredicate:
							// either fieldCore or a predicateexpression contains fields
							FieldCompareSetPredicate fieldCompareSet = (FieldCompareSetPredicate)((object)predicate);
							// FieldCore may be null here, as when the set predicate is an
							// EXISTS-style test with no outer field, so it is looked up only when
							// present.
							if(fieldCompareSet.PersistenceInfoField==null && fieldCompareSet.FieldCore!=null)
							{
								fieldCompareSet.PersistenceInfoField = this.GetFieldPersistenceInfo(((IEntityField2)fieldCompareSet.FieldCore));
							}
							if(fieldCompareSet.PersistenceInfoSetField==null)
							{
								// Unlike FieldCore, SetFieldCore is not null-checked, so the set
								// predicate must always name a set field.
								fieldCompareSet.PersistenceInfoSetField = this.GetFieldPersistenceInfo(((IEntityField2)fieldCompareSet.SetFieldCore));
							}
							// if the setFilter is set, it's a predicateexpression which could
							// contain IPredicate items with IPersistenceInfo members without values.
							this.InsertPersistenceInfoObjects(fieldCompareSet.SetFilterAsPredicateExpression);

							// also handle the setrelations.
 							InsertPersistenceInfoObjects(fieldCompareSet.SetRelations);
							// Sorter and group-by clause of the subquery also hold fields, which
							// need persistence info before the query is generated.
							InsertPersistenceInfoObjects(fieldCompareSet.SetSorter);
							InsertPersistenceInfoObjects(fieldCompareSet.GroupByClause);
							break;
						case PredicateType.FieldFullTextSearchPredicate:
							FieldFullTextSearchPredicate fieldFts = (FieldFullTextSearchPredicate)((object)predicate);
							if(fieldFts.PersistenceInfo==null)
							{
								fieldFts.PersistenceInfo = this.GetFieldPersistenceInfo(((IEntityField2)fieldFts.FieldCore));
							}
							break;
					}
				}
			}
		}


		/// <summary>Creates a new instance of a DynamicQueryEngine which is typed for this DataAccessAdapter.</summary>
		/// <returns>An initialized dynamic query engine for this adapter.</returns>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			DynamicQueryEngine toReturn = new DynamicQueryEngine();
			return toReturn;
		}


		/// <summary>Creates a new physical connection of the type which is expected by the DataAccessAdapter instance.</summary>
		/// <param name="connectionString">Connectionstring to associate with the connection</param>
		/// <returns>A non-opened database connection of the type expected by the instance.</returns>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			return new OleDbConnection(connectionString);
		}


		/// <summary>Creates a new physical transaction of the type which is expected by the DataAccessAdapter instance.</summary>
		/// <returns>An in an unknown state transaction of the type expected by the instance (so not initialized)</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{
			// The cast assumes the active connection was built by CreateNewPhysicalConnection;
			// BeginTransaction needs that connection to be open already.
			return ((OleDbConnection)this.GetActiveConnection()).BeginTransaction(this.TransactionIsolationLevel);
		}

		/// <summary>Creates a new physical dataadapter object which supports the interface expected by the adapter.</summary>
		/// <returns>A new DataAdapter object.</returns>
		protected override DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			return new OleDbDataAdapter();
		}


		/// <summary>Initializes the DataAccessAdapter class</summary>
		/// <param name="connectionString">The connection string to use.</param>
		/// <param name="keepConnectionOpen">Flag for keepConnectionOpen</param>
		private void InitClass(string connectionString, bool keepConnectionOpen)
		{
			// set the connectionstring
			this.ConnectionString = connectionString;
			this.KeepConnectionOpen = keepConnectionOpen;
			// Every adapter supplies its own TypeDefaultValue, so unset non-nullable fields read
			// back as the values from GetDefaultValue.
			this.TypeDefaultValueSupplier = new TypeDefaultValue();
			// The provider's own default command timeout is passed through as the command timeout.
			this.CommandTimeOut = new OleDbCommand().CommandTimeout;
		}


		/// <summary> Method which returns the connection string from the config file under the setting named by ConnectionStringKeyName</summary>
		/// <returns>Connection string read from the config file</returns>
		private string ReadConnectionStringFromConfig()
		{
			AppSettingsReader reader = new AppSettingsReader();
			// A missing key makes AppSettingsReader throw rather than return null, so a
			// constructor without an explicit connection string fails at construction time.
			return reader.GetValue(ConnectionStringKeyName, typeof(string)).ToString();
		}
	}
}
