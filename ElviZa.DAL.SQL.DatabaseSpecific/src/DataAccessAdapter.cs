using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.Common;
using SD.LLBLGen.Pro.DQE.SqlServer;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// DataAccessAdapter. This is the normal adapter you use when not using transactions.
	/// Uses connectionstrings stored in the applications' .config file.
	/// </summary>
	public class DataAccessAdapter : SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase
	{
		#region Class Member Declarations
		private SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable _catalogNameOverwrites;
		private SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameOverwriteHashtable _schemaNameOverwrites;
		#endregion
		
		/// <summary>
		/// Name of the application setting in the app's config file which contains the ConnectionString
		/// to use. Default: Main.ConnectionString
		/// </summary>
		public static string ConnectionStringKeyName = "Main.ConnectionString";

		/// <summary>
		/// CTor. Reads connectionstring from config file.
		/// </summary>
		public DataAccessAdapter()
		{
			InitClass(ReadConnectionStringFromConfig(), false, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>
		/// CTor. If the ConnectionString is assigned after the constructor call, use the CTor which don't accept a ConnectionString, or use String.Empty to instantiate
		/// the ConnectionString. Reads connectionstring from config file.
		/// </summary>
		/// <param name="comPlusContextHost">ComPlusAdapterContext owning this instance.</param>
		public DataAccessAdapter(SD.LLBLGen.Pro.ORMSupportClasses.IComPlusAdapterContext comPlusContextHost) : base(comPlusContextHost)
		{
			InitClass(ReadConnectionStringFromConfig(), false, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>
		/// CTor. If the ConnectionString is assigned after the constructor call, use the other CTor with the IComPlusAdapterContext parameter and pass a null value to it.
		/// </summary>
		/// <param name="comPlusContextHost">ComPlusAdapterContext owning this instance.</param>
		/// <param name="connectionString">Connection string to use.</param>
		public DataAccessAdapter(SD.LLBLGen.Pro.ORMSupportClasses.IComPlusAdapterContext comPlusContextHost, string connectionString) : base(comPlusContextHost)
		{
			InitClass(connectionString, false, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>
		/// CTor. Reads connectionstring from config file. 
		/// </summary>
		/// <param name="keepConnectionOpen">If set to true, the adapter will keep the connection to the database open after it has been
		/// opened in a method. If set to false (default), the adapter will open a connection to the database when needed and close it if it's not needed anymore.</param>
		public DataAccessAdapter(bool keepConnectionOpen)
		{
			InitClass(ReadConnectionStringFromConfig(), keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, null, null);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="connectionString">Connection string to use.</param>
		public DataAccessAdapter(string connectionString)
		{
			InitClass(connectionString, false, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="connectionString">Connection string to use.</param>
		/// <param name="keepConnectionOpen">If set to true, the adapter will keep the connection to the database open after it has been
		/// opened in a method. If set to false (default), the adapter will open a connection to the database when needed and close it if it's not needed anymore.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen)
		{
			InitClass(connectionString, keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="connectionString">Connection string to use.</param>
		/// <param name="keepConnectionOpen">If set to true, the adapter will keep the connection to the database open after it has been
		/// opened in a method. If set to false (default), the adapter will open a connection to the database when needed and close it if it's not needed anymore.</param>
		/// <param name="catalogNameUsageSetting">How the catalog name usage of the databases used by this adapter should be handled.</param>
		/// <param name="catalogNameToUse">Catalog name to use, if the catalogNameUsageSetting has value OverwriteAtAll</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse)
		{
			InitClass(connectionString, keepConnectionOpen, catalogNameUsageSetting, catalogNameToUse, null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="connectionString">Connection string to use.</param>
		/// <param name="keepConnectionOpen">If set to true, the adapter will keep the connection to the database open after it has been
		/// opened in a method. If set to false (default), the adapter will open a connection to the database when needed and close it if it's not needed anymore.</param>
		/// <param name="catalogNameOverwrites">Hashtable containing name overwrite rules for catalog names found in the generated code.
		/// A name overwrite rule has as Key the name it should match on, for catalog names this is the full name. If it matches, the Value of the name overwrite rule
		/// is used as the catalog name for the element. If no rule matches, the name is left unchanged. This hashtable instance is passed through to the DQE
		/// instance used by this adapter.</param>
		/// <param name="schemaNameOverwrites">Hashtable containing name overwrite rules for schema names found in the generated code.
		/// A name overwrite rule has as Key the name it should match on. The name it should match on differs per schema: for schemas in the format xxx the name to match on
		/// is the schema name 'xxx'. For schemas in the format xxx.yyy, the name to match on is 'xxx.yyy'. So for schema 'owner', one can create a rule which states
		/// schema owner is to be replaced with 'dbo'. To do this, the match key is 'owner' and the value to be used is 'dbo'. The other way round also works: for schema xxx.yyy, to
		/// change it to just yyy, the rule key would be xxx.yyy and the value yyy. This hashtable instance is passed through to the DQE
		/// instance used by this adapter ( if used ).
		/// </param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable catalogNameOverwrites, SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			InitClass(connectionString, keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, string.Empty, catalogNameOverwrites, schemaNameOverwrites);
		}

		/// <summary>
		/// Calls a action stored procedure with the specified name and with the specified parameters.
		/// </summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">The parameters to use.</param>
		/// <returns>
		/// The rowcount affected or -1 if something went wrong during execution
		/// </returns>
		public virtual int CallActionStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters)
		{
			DynamicQueryEngine dqe = (DynamicQueryEngine)this.CreateDynamicQueryEngine();
			// Rename in two passes: the per-call overwrite tables held by this adapter are applied
			// first, then the process-wide rules of the query engine.
			string newStoredProcedureName = dqe.GetNewPerCallStoredProcedureName(storedProcedureToCall);
#pragma warning disable 618
			// The process-wide rename call is marked obsolete, so warning 618 is silenced around
			// it alone. Dropping this line would ignore global name rules for stored procedure
			// calls.
			newStoredProcedureName = DynamicQueryEngine.GetNewStoredProcedureName(newStoredProcedureName);
#pragma warning restore 618
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
			// The command takes the adapter's active connection so that it shares the connection,
			// and any transaction, of other work done through this adapter.
			command.Connection = (SqlConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				// SQL Server rejects a command on a connection with an open local transaction
				// unless that transaction is assigned, so this must stay in step with
				// IsTransactionInProgress.
				command.Transaction = (SqlTransaction)this.PhysicalTransaction;
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = newStoredProcedureName;
			command.CommandTimeout = this.CommandTimeOut;
			// Stays -1 if ExecuteNonQuery throws, but the exception still leaves the method, so
			// callers see -1 only from the provider itself. SQL Server reports -1 when the
			// procedure runs SET NOCOUNT ON.
			int toReturn = -1;
			try
			{
				// add the parameters
				for(int i=0;i<parameters.Length;i++)
				{
					command.Parameters.Add(parameters[i]);
				}
				// The connection is opened only after all parameters are attached, so a failure
				// while adding them never leaves a connection open.
				this.OpenConnection();
				toReturn = command.ExecuteNonQuery();
			}
			finally
			{
				command.Dispose();
				// close the connection if it's not necessary to keep it open.
				if(!this.KeepConnectionOpen && !this.IsTransactionInProgress)
				{
					this.CloseConnection();
				}
			}
			return toReturn;
		}


		/// <summary>
		/// Calls a retrieval stored procedure with the specified name and with the specified parameters and fills the resultset returned by the procedure into
		/// the specified table.
		/// </summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">The parameters to use.</param>
		/// <param name="tableToFill">table to fill after the stored procedure has been executed.</param>
		/// <returns>
		/// True if succeeded, false otherwise.
		/// </returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters, DataTable tableToFill)
		{
			DynamicQueryEngine dqe = (DynamicQueryEngine)this.CreateDynamicQueryEngine();
			string newStoredProcedureName = dqe.GetNewPerCallStoredProcedureName(storedProcedureToCall);
#pragma warning disable 618
			newStoredProcedureName = DynamicQueryEngine.GetNewStoredProcedureName(newStoredProcedureName);
#pragma warning restore 618
			System.Data.SqlClient.SqlCommand command= new System.Data.SqlClient.SqlCommand();
			command.Connection = (SqlConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				command.Transaction = (SqlTransaction)this.PhysicalTransaction;
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = newStoredProcedureName;
			command.CommandTimeout = this.CommandTimeOut;
			// The data adapter opens and closes the connection itself when the connection is
			// closed on entry. If the connection is already open, as within a transaction, it is
			// left open.
			using(SqlDataAdapter localAdapter = (SqlDataAdapter)this.CreateNewPhysicalDataAdapter())
			{
				localAdapter.SelectCommand = command;
				// add the parameters
				for(int i=0;i<parameters.Length;i++)
				{
					command.Parameters.Add(parameters[i]);
				}
				// Fill adds rows to whatever the table already holds. Columns are created from the
				// first result set if the table has none.
				localAdapter.Fill(tableToFill);
			}
			// The command is disposed only on the success path, and true is the only value
			// returned. Any failure surfaces as an exception instead of false.
			command.Dispose();
			return true;
		}


		/// <summary>
		/// Calls a retrieval stored procedure with the specified name and with the specified parameters and fills any resultset returned by the procedure into
		/// the specified dataset.
		/// </summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">The parameters to use.</param>
		/// <param name="dataSetToFill">Datasetinstance to fill after the stored procedure has been executed. Each resultset returned
		/// is filled in a different table. </param>
		/// <returns>
		/// True if succeeded, false otherwise.
		/// </returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters, DataSet dataSetToFill)
		{
			DynamicQueryEngine dqe = (DynamicQueryEngine)this.CreateDynamicQueryEngine();
			string newStoredProcedureName = dqe.GetNewPerCallStoredProcedureName(storedProcedureToCall);
#pragma warning disable 618
			newStoredProcedureName = DynamicQueryEngine.GetNewStoredProcedureName(newStoredProcedureName);
#pragma warning restore 618
			System.Data.SqlClient.SqlCommand command= new System.Data.SqlClient.SqlCommand();
			command.Connection = (SqlConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				command.Transaction = (SqlTransaction)this.PhysicalTransaction;
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = newStoredProcedureName;
			command.CommandTimeout = this.CommandTimeOut;
			using(SqlDataAdapter localAdapter = (SqlDataAdapter)this.CreateNewPhysicalDataAdapter())
			{
				localAdapter.SelectCommand = command;
				// add the parameters
				for(int i=0;i<parameters.Length;i++)
				{
					command.Parameters.Add(parameters[i]);
				}
				// Each result set goes into its own table, named Table, Table1, Table2 and so on,
				// unless the data adapter has table mappings.
				localAdapter.Fill(dataSetToFill);
			}
			command.Dispose();
			return true;
		}
		
		
		/// <summary>
		/// Set or unset the 'ARITHABORT ON' flag for the next SQL-server query or stored procedure executed. This
		/// flag is required to be set with a number of queries and stored procedures.
		/// </summary>
		/// <param name="value">if set to <c>true</c> the ARITHABORT flag will be ON.</param>
		public static void SetArithAbortFlag(bool value)
		{
			// This is a static flag on the query engine, so it affects every adapter in the
			// process, not just this instance.
			DynamicQueryEngine.ArithAbortOn = value;
		}



		/// <summary>Gets the field persistence info.</summary>
		/// <param name="field">The field.</param>
		/// <returns>the found FieldPersistenceInfo objects.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo GetFieldPersistenceInfo(SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 field)
		{
			// Lookup is by entity name and field name. The field's ExpressionToApply is then
			// processed so that any fields nested in it also get persistence info before query
			// generation.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo toReturn = PersistenceInfoFactory.GetFieldPersistenceInfo(field.ContainingObjectName, field.Name);
			// Process the expression in the field, if defined
			this.InsertPersistenceInfoObjects(field.ExpressionToApply);
			return toReturn;
		}
		
		
		/// <summary>Gets the field persistence infos.</summary>
		/// <param name="entity">The entity.</param>
		/// <returns>the found FieldPersistenceInfo objects</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo[] GetFieldPersistenceInfos(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Process the expressions in the fields, if defined
			for(int i = 0; i < entity.Fields.Count; i++)
			{
				// Every field's expression is walked before the infos are returned, so that the
				// generated SQL can resolve the fields those expressions refer to.
				this.InsertPersistenceInfoObjects(entity.Fields[i].ExpressionToApply);
			}
			return this.GetFieldPersistenceInfos(entity.LLBLGenProEntityName);
		}


		/// <summary>Gets the field persistence infos.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>the found FieldPersistenceInfo objects</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo[] GetFieldPersistenceInfos(string entityName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo[] toReturn = PersistenceInfoFactory.GetAllFieldPersistenceInfos(entityName);
			return toReturn;
		}


		/// <summary>Processes the expression to insert the field persistence info objects, if a field is found.</summary>
		/// <param name="expression">The expression.</param>
		protected override void InsertPersistenceInfoObjects(SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression expression)
		{
			// test the pointer for null (because this version allows null-pointer in calls)
			if(expression == null)
			{
				// A null expression is valid input here and means there is nothing to process. The
				// recursive calls below depend on this when optional clauses are absent.
				return;
			}
			
			// walk all elements.
			for(int i = 0; i < expression.Count; i++)
			{
				// Elements that are operators rather than predicates carry no fields and are
				// skipped.
				if(expression[i].Type == SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpressionElementType.Predicate)
				{
					SD.LLBLGen.Pro.ORMSupportClasses.IPredicate predicate = (SD.LLBLGen.Pro.ORMSupportClasses.IPredicate)expression[i].Contents;
					switch((SD.LLBLGen.Pro.ORMSupportClasses.PredicateType)predicate.InstanceType)
					{
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.Undefined:
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.PredicateExpression:
							// Nested predicate expressions are handled by recursion, so the
							// nesting depth of filters is limited only by the call stack.
							this.InsertPersistenceInfoObjects((SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression)expression[i].Contents);
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldBetweenPredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate fieldBetweenPred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldBetweenPredicate)predicate;
							// Persistence info that is already present is never overwritten, so
							// predicates reused across queries are resolved only once.
							if(fieldBetweenPred.PersistenceInfo == null)
							{
								fieldBetweenPred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldBetweenPred.FieldCore);
							}
							// The range bounds of a between predicate need info only when they are
							// fields. Bounds that are constant values have none.
							if(fieldBetweenPred.BeginIsField && fieldBetweenPred.PersistenceInfoBegin == null)
							{
								fieldBetweenPred.PersistenceInfoBegin = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldBetweenPred.FieldBeginCore);
							}
							if(fieldBetweenPred.EndIsField && fieldBetweenPred.PersistenceInfoEnd == null)
							{
								fieldBetweenPred.PersistenceInfoEnd = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldBetweenPred.FieldEndCore);
							}
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldCompareNullPredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate fieldCompNullPred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate)predicate;
							if(fieldCompNullPred.PersistenceInfo == null)
							{
								fieldCompNullPred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldCompNullPred.FieldCore);
							}
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldCompareValuePredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate fieldCompValuePred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate)predicate;
							if(fieldCompValuePred.PersistenceInfo == null)
							{
								fieldCompValuePred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldCompValuePred.FieldCore);
							}
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldLikePredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate fieldLikePred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate)predicate;
							if(fieldLikePred.PersistenceInfo == null)
							{
								fieldLikePred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldLikePred.FieldCore);
							}
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldCompareSetPredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate fieldCompSetPred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate)predicate;
							// FieldCore can be null here, for example in an EXISTS-style set
							// predicate, so only the set field is always resolved.
							if(fieldCompSetPred.PersistenceInfoField == null && fieldCompSetPred.FieldCore != null)
							{
								fieldCompSetPred.PersistenceInfoField = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldCompSetPred.FieldCore);
							}
							if(fieldCompSetPred.PersistenceInfoSetField == null)
							{
								fieldCompSetPred.PersistenceInfoSetField = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldCompSetPred.SetFieldCore);
							}
							// The subquery's filter, relations, sorter and group-by clause each
							// carry their own fields, and each must be resolved for the inner
							// SELECT to be generated.
							this.InsertPersistenceInfoObjects(fieldCompSetPred.SetFilterAsPredicateExpression);
							this.InsertPersistenceInfoObjects(fieldCompSetPred.SetRelations);
							this.InsertPersistenceInfoObjects(fieldCompSetPred.SetSorter);
							this.InsertPersistenceInfoObjects(fieldCompSetPred.GroupByClause);
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldCompareRangePredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate fieldCompRangePred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareRangePredicate)predicate;
							if(fieldCompRangePred.PersistenceInfo == null)
							{
								fieldCompRangePred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldCompRangePred.FieldCore);
							}
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldFullTextSearchPredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldFullTextSearchPredicate fieldFullTextPred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldFullTextSearchPredicate)predicate;
							if(fieldFullTextPred.PersistenceInfo == null)
							{
								fieldFullTextPred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldFullTextPred.FieldCore);
							}
							break;
						case SD.LLBLGen.Pro.ORMSupportClasses.PredicateType.FieldCompareExpressionPredicate:
							SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate fieldCompExpPred = (SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareExpressionPredicate)predicate;
							if(fieldCompExpPred.PersistenceInfo == null)
							{
								fieldCompExpPred.PersistenceInfo = this.GetFieldPersistenceInfo((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)fieldCompExpPred.FieldCore);
							}
							// The compared expression is optional. When present it may contain
							// fields of its own.
							if(fieldCompExpPred.ExpressionToCompareWith != null)
							{
								this.InsertPersistenceInfoObjects(fieldCompExpPred.ExpressionToCompareWith);
							}
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>Creates a new DQE instance.</summary>
		/// <returns>instance of DynamicQueryEngineBase</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			// set the catalog and schema overwrite hashtable on the dqe
			DynamicQueryEngine toReturn = new DynamicQueryEngine();
			// The same hashtable instances are handed over, not copies, so changes made through
			// CatalogNameOverwrites or SchemaNameOverwrites after construction affect every query
			// engine created later.
			toReturn.PerCallCatalogNameOverwrites = _catalogNameOverwrites;
			toReturn.PerCallSchemaNameOverwrites = _schemaNameOverwrites;
			return toReturn;
		}

		/// <summary>Creates a new database connection object</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <returns>a new connection object, using the connectionstring specified</returns>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		/// <summary>Creates a new database transaction, by calling BeginTransaction on the currently active connection available by calling
		/// GetActiveConnection(). If no connection is available, the proper action to take is up to the actual implementation.</summary>
		/// <returns>a new IDbTransaction implementing object</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{
			// This needs an active connection. The isolation level and name come from the
			// transaction settings on this adapter.
			return ((SqlConnection)this.GetActiveConnection()).BeginTransaction(this.TransactionIsolationLevel, this.TransactionName);
		}

		/// <summary>Creates a new DbDataAdapter object.</summary>
		/// <returns>a new DbDataAdapter implementing object</returns>
		protected override DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			return new SqlDataAdapter();
		}
		
		
		/// <summary>
		/// Inits the class. Used by all constructors.
		/// </summary>
		/// <param name="connectionString">Connection string to use.</param>
		/// <param name="keepConnectionOpen">If set to true, the adapter will keep the connection to the database open after it has been
		/// opened in a method. If set to false (default), the adapter will open a connection to the database when needed and close it if it's not needed anymore.</param>
		/// <param name="catalogNameUsageSetting">How the catalog name usage of the databases used by this adapter should be handled.</param>
		/// <param name="catalogNameToUse">Catalog name to use, if the catalogNameUsageSetting has value OverwriteAtAll</param>
		/// <param name="catalogNameOverwrites">Hashtable containing name overwrite rules for catalog names found in the generated code.
		/// A name overwrite rule has as Key the name it should match on, for catalog names this is the full name. If it matches, the Value of the name overwrite rule
		/// is used as the catalog name for the element. If no rule matches, the name is left unchanged. This hashtable instance is passed through to the DQE
		/// instance used by this adapter.</param>
		/// <param name="schemaNameOverwrites">Hashtable containing name overwrite rules for schema names found in the generated code.
		/// A name overwrite rule has as Key the name it should match on. The name it should match on differs per schema: for schemas in the format xxx the name to match on
		/// is the schema name 'xxx'. For schemas in the format xxx.yyy, the name to match on is 'xxx.yyy'. So for schema 'owner', one can create a rule which states
		/// schema owner is to be replaced with 'dbo'. To do this, the match key is 'owner' and the value to be used is 'dbo'. The other way round also works: for schema xxx.yyy, to
		/// change it to just yyy, the rule key would be xxx.yyy and the value yyy. This hashtable instance is passed through to the DQE
		/// instance used by this adapter ( if used ).
		/// </param>
		private void InitClass(string connectionString, bool keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable catalogNameOverwrites, SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			this.ConnectionString = connectionString;
			this.KeepConnectionOpen = keepConnectionOpen;
			
			// Must run before the config is read below, because reading those settings depends on
			// the type default values it supplies.
			this.TypeDefaultValueSupplier = new TypeDefaultValue();
			// this needs to be done late in the construction cycle, as 
			// checking config file settings depends on the correct type values for the NullableValues types
			// in the configuration sections. 
			if(catalogNameOverwrites == null)
			{
				// Without caller-supplied rules, a table is built from the usage setting. The key
				// "*" is the wildcard rule that maps every catalog name to catalogNameToUse.
				_catalogNameOverwrites = new SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable(catalogNameUsageSetting);
				if(catalogNameUsageSetting != SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default)
				{
					_catalogNameOverwrites.Add("*", catalogNameToUse);
				}
				else
				{
					// Config is consulted only when neither explicit rules nor a non-default usage
					// setting were given, so constructor arguments always take precedence over
					// config.
					this.ReadHandleCatalogNameSettingFromConfig();
				}
			}
			else
			{
				this._catalogNameOverwrites = catalogNameOverwrites;
			}
			// A null value is stored as given. The query engine then receives null and applies no
			// per-call schema renames.
			this._schemaNameOverwrites = schemaNameOverwrites;
		}


		/// <summary>
		/// Reads the connection string from config file.
		/// </summary>
		/// <returns></returns>
		private string ReadConnectionStringFromConfig()
		{
			AppSettingsReader settingsReader = new AppSettingsReader();
			
			// Read connection string and return it
			return settingsReader.GetValue(DataAccessAdapter.ConnectionStringKeyName, typeof(string)).ToString();
		}

		
		/// <summary>
		/// Reads the catalog name handle settings from config file.
		/// </summary>
		private void ReadHandleCatalogNameSettingFromConfig()
		{
			try
			{
				AppSettingsReader settingsReader = new AppSettingsReader();
				// Catalog names
				SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage catalogUsageSetting = 
					(SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage)((int)settingsReader.GetValue("CatalogNameUsageSetting", typeof(int)));
				string catalogNameToUse = settingsReader.GetValue("CatalogNameToUse", typeof(string)).ToString();
				if(catalogUsageSetting != SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default)
				{
					// add it if not already there.
					if(this._catalogNameOverwrites.ContainsKey("*"))
					{
						this._catalogNameOverwrites["*"] = catalogNameToUse;
					}
					else
					{
						this._catalogNameOverwrites.Add("*", catalogNameToUse);
					}
				}
				// The usage setting is applied even when it is Default, so it always matches the
				// config.
				this._catalogNameOverwrites.CatalogNameUsageSetting = catalogUsageSetting;
			}
			catch
			{
				// catch the exception if the setting is not available at all. Set it to default in this case.
				this._catalogNameOverwrites = new SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable(SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default);
			}
		}
	
	
		/// <summary>
		/// Proxy property for _catalogNameOverwrites.CatalogNameUsageSetting
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage CatalogNameUsageSetting
		{
			get
			{
				// Overwrites can be set to null via CatalogNameOverwrites. Reads then fall back to
				// Default, and writes through these proxies are silently ignored.
				if(this._catalogNameOverwrites != null)
				{
					return this._catalogNameOverwrites.CatalogNameUsageSetting;
				}
				return SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default;
			}
			set
			{
				if(this._catalogNameOverwrites != null)
				{
					this._catalogNameOverwrites.CatalogNameUsageSetting = value;
				}
			}
		}

		
		/// <summary>
		/// Proxy property for _catalogNameOverwrites. Setting this property will add a value to the overwrites hashtable with the key string "*" if not already available
		/// will replace the current value of this name overwrite rule otherwise.
		/// </summary>
		public string CatalogNameToUse
		{
			get
			{
				// Empty means that no wildcard rule exists, not that the catalog name is empty.
				if(this._catalogNameOverwrites != null && this._catalogNameOverwrites.ContainsKey("*"))
				{
					return (string)this._catalogNameOverwrites["*"];
				}
				return string.Empty;
			}
			set
			{
				if(this._catalogNameOverwrites != null)
				{
					if(this._catalogNameOverwrites.ContainsKey("*"))
					{
						this._catalogNameOverwrites["*"] = value;
					}
					else
					{
						this._catalogNameOverwrites.Add("*", value);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Gets or sets the Hashtable with catalog name overwrites/replacements.
		/// A hashtable with catalog name overwrites actually replaces catalogs names found in the code generated by the LLBLGen Pro Runtime Framework. The Hashtable contains key-value
		/// pairs. The key indictes which catalog name should be replaced, value indicates which catalog name is to be used in the code emit. If one value needs to be
		/// replaced by a catalog name which isn't physically available, be sure all queries are 'truly dynamic', as all the names of all database elements are known
		/// during emit phase which isn't possible when using this hashtable. This hashtable is a direct reference to the hashtable passed through to the DynamicQueryEngine
		/// instance. So if you change something in the DQE instance's hashtable this change is visible in this hashtable and the other way around too.
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable CatalogNameOverwrites
		{
			get { return _catalogNameOverwrites; }
			set { _catalogNameOverwrites = value; }
		}

		/// <summary>
		/// Gets or sets the Hashtable with schema name overwrites/replacements.
		/// A hashtable with schema name overwrites actually replaces schema names found in the code generated by the LLBLGen Pro Runtime Framework. The Hashtable contains key-value
		/// pairs. The key indictes which schema name should be replaced, value indicates which schema name is to be used in the code emit. The name to match on differs per schema: for schemas in the format xxx the name to match on
		/// is the schema name 'xxx'. For schemas in the format xxx.yyy, the name to match on is 'xxx.yyy'. So for schema 'owner', one can create a rule which states
		/// schema owner is to be replaced with 'dbo'. To do this, the match key is 'owner' and the value to be used is 'dbo'. The other way round also works: for schema xxx.yyy, to
		/// change it to just yyy, the rule key would be xxx.yyy and the value yyy.If one value needs to be
		/// replaced by a schema name which isn't physically available, be sure all queries are 'truly dynamic', as all the names of all database elements are known
		/// during emit phase which isn't possible when using this hashtable. This hashtable is a direct reference to the hashtable passed through to the DynamicQueryEngine
		/// instance. So if you change something in the DQE instance's hashtable this change is visible in this hashtable and the other way around too.</summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameOverwriteHashtable SchemaNameOverwrites
		{
			get { return _schemaNameOverwrites; }
			set { _schemaNameOverwrites = value; }
		}
	}
}
