using System;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// LLBLGen Pro data-access class for use with the Firebird.NET DQE.<br/><br/>
	/// </summary>
	public class DataAccessAdapter : SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DataAccessAdapter() : this(ReadConnectionStringFromConfig(), false, null, null) { }
		
		/// <summary>
		/// CTor
		/// </summary>
		public DataAccessAdapter(bool keepConnectionOpen) : this(ReadConnectionStringFromConfig(), keepConnectionOpen, null, null) { }
		
		/// <summary>
		/// CTor
		/// </summary>
		public DataAccessAdapter(string connectionString) : this(connectionString, false, null, null) { }

		/// <summary>
		/// CTor
		/// </summary>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen) : this(connectionString, keepConnectionOpen, null, null) { }

		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>The parameter 'catalogNameUsageSetting' is for passing an overall catalog mode to the adapter. If the value is different than Default,
		/// all catalog usages applied by to an entity or command (by setting the value on an entity's property or field) will be overwritten with this value. This is a static
		/// setting for this adapter instance.<br/><br/>
		/// The same is done with the parameter 'schemaNameUsageSetting'.<br/><br/>
		/// Passing a value for catalogNameToUse will overwrite the in code set catalog name for entities and queries for this instance of the DataAccessAdapter.<br/><br/>
		/// This constructor is obsolete. Use the constructors which takes a catalog/schema overwrite hashtable instead.
		/// </remarks>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse) : 
				base(PersistenceInfoProviderSingleton.GetInstance())
		{
			// Schema usage stays at Default and both overwrite tables are null, so only the
			// catalog setting takes effect.
			InitClassPhase2(connectionString, keepConnectionOpen, catalogNameUsageSetting, SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameUsage.Default, catalogNameToUse, 
							string.Empty, null, null);
		}
		
		/// <summary>CTor</summary>
		/// <remarks>This constructor is obsolete. Use the constructors which take a catalog/schema overwrite hashtable instead.</remarks>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameUsage schemaNameUsageSetting, string schemaNameToUse) :
				base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClassPhase2(connectionString, keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, schemaNameUsageSetting, string.Empty, 
							schemaNameToUse, null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>For every catalog used in an entity/resultset, an overwrite can be specified using the catalogNameOverwrites hashtable, where the hashtable is to contain
		/// key-value pairs of the catalognames in the entitymodel and the catalog name to overwrite it with. For example (pseudo code): [SHOP,MySchema1] [SHOP_DEV,MySchema2]</remarks>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameOverwriteHashtable catalogNameOverwrites, 
			SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameOverwriteHashtable schemaNameOverwrites) :
				base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClassPhase2(connectionString, keepConnectionOpen, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Default, 
				SD.LLBLGen.Pro.ORMSupportClasses.SchemaNameUsage.Default, string.Empty, string.Empty, catalogNameOverwrites, schemaNameOverwrites);
		}
		
		/// <summary>Fetches the entities of type TEntity that match the filter, joined over the given relations, sorted and with the prefetch path.</summary>
		public ElviZa.DAL.HelperClasses.EntityCollection<TEntity> FetchEntityCollection<TEntity>(SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations,
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sort, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch)
			where TEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
			=> FetchEntityCollection<TEntity>(relations, filter, sort, prefetch, 0);

		/// <summary>As above, returning at most maxNumberOfItemsToReturn entities unless 0.</summary>
		public ElviZa.DAL.HelperClasses.EntityCollection<TEntity> FetchEntityCollection<TEntity>(SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations,
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sort, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch,
			int maxNumberOfItemsToReturn)
			where TEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
		{
			var collection = new ElviZa.DAL.HelperClasses.EntityCollection<TEntity>();
			filter = filter ?? new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			if (relations != null) foreach (SD.LLBLGen.Pro.ORMSupportClasses.IRelation relation in relations) filter.Relations.Add(relation);
			FetchEntityCollection(collection, filter, maxNumberOfItemsToReturn, sort, prefetch);
			return collection;
		}

		/// <summary>Creates a new DynamicQuery engine instance</summary>
		/// <returns>Ready to use DynamicQueryEngine instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			// PostProcessNewDynamicQueryEngine applies this adapter's catalog and schema settings
			// to the new Firebird engine.
			return PostProcessNewDynamicQueryEngine(new SD.LLBLGen.Pro.DQE.Firebird.DynamicQueryEngine());
		}

		/// <summary>Reads the connectionstring from the configuration file by key specified: Main.ConnectionString.Firebird (Firebird.NET)</summary>
		/// <returns>The connectionstring specified, or empty string if not found.</returns>
		private static string ReadConnectionStringFromConfig()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.ConfigFileHelper.ReadConnectionStringFromConfig(ConnectionStringKeyName);
		}
		
		/// <summary>
		/// Event handler which is raised before a fetch is performed.
		/// </summary>
		/// <param name="selectQuery">the query to be executed</param>
		/// <param name="entityCollectionToFetch">The entity collection to which the results should be added</param>
		protected override void OnFetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IRetrievalQuery selectQuery, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollectionToFetch)
		{
			// The start time must be taken before calling the base so the measured span covers the
			// whole execution up to the matching Complete hook.
			_dtFetchStart = System.DateTime.Now;
			base.OnFetchEntityCollection(selectQuery, entityCollectionToFetch);
		}


		protected override void OnFetchEntityCollectionComplete(SD.LLBLGen.Pro.ORMSupportClasses.IRetrievalQuery selectQuery, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollectionToFetch)
		{
			// Logging runs before the base Complete call so the span is measured as close as
			// possible to the end of the query.
			LogLongRunningQueries(selectQuery);
			base.OnFetchEntityCollectionComplete(selectQuery, entityCollectionToFetch);
		}
		
		/// <summary>
		/// Event handler which is raised before a direct entity update is made.
		/// </summary>
		/// <param name="updateQuery">the query to be executed</param>
		protected override void OnUpdateEntitiesDirectly(SD.LLBLGen.Pro.ORMSupportClasses.IActionQuery updateQuery)
		{
			// Direct updates reuse the same start field as fetches, so the timing logic is
			// identical for all three kinds of operation.
			_dtFetchStart = System.DateTime.Now;
			base.OnUpdateEntitiesDirectly(updateQuery);
		}


		protected override void OnUpdateEntitiesDirectlyComplete(SD.LLBLGen.Pro.ORMSupportClasses.IActionQuery updateQuery)
		{
			LogLongRunningQueries(updateQuery);
			base.OnUpdateEntitiesDirectlyComplete(updateQuery);
		}


		/// <summary>
		/// Event handler which is raised before a direct entity delete action is performed.
		/// </summary>
		/// <param name="deleteQuery">the query to be executed</param>
		protected override void  OnDeleteEntitiesDirectly(SD.LLBLGen.Pro.ORMSupportClasses.IActionQuery deleteQuery)
		{
			_dtFetchStart = System.DateTime.Now;
			base.OnDeleteEntitiesDirectly(deleteQuery);
		}


		protected override void  OnDeleteEntitiesDirectlyComplete(SD.LLBLGen.Pro.ORMSupportClasses.IActionQuery deleteQuery)
		{
			LogLongRunningQueries(deleteQuery);
			base.OnDeleteEntitiesDirectlyComplete(deleteQuery);
		}


		/// <summary>
		/// Event handler which is raised before a fetch is performed.
		/// </summary>
		/// <param name="selectQuery">The query to be executed</param>
		/// <param name="fieldCollectionToFetch">The IEntityFields2 object which contains the information about which fields have to be retrieved</param>
		/// <param name="dataTableToFill">The datatable to fill with the resultset of the passed in query</param>
		protected override void OnFetchTypedView(SD.LLBLGen.Pro.ORMSupportClasses.IRetrievalQuery selectQuery, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fieldCollectionToFetch, System.Data.DataTable dataTableToFill)
		{
			_dtFetchStart = System.DateTime.Now;
			base.OnFetchTypedView(selectQuery, fieldCollectionToFetch, dataTableToFill);
		}


		protected override void OnFetchTypedViewComplete(SD.LLBLGen.Pro.ORMSupportClasses.IRetrievalQuery selectQuery, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fieldCollectionToFetch, System.Data.DataTable dataTableToFill)
		{
			LogLongRunningQueries(selectQuery);
			base.OnFetchTypedViewComplete(selectQuery, fieldCollectionToFetch, dataTableToFill);
		}


		/// <summary>
		/// Start time of the current operation, set by each On... hook and read by
		/// LogLongRunningQueries; one field per instance, so overlapping operations on the same
		/// adapter would share it.
		/// </summary>
		protected System.DateTime _dtFetchStart = System.DateTime.MinValue;

		public static string ConnectionStringKeyName = "Main.ConnectionString.Firebird (Firebird.NET)";

		/// <summary>
		/// -2 marks the options as not yet read; InitLogOptions replaces it with 0 or the
		/// configured value, so it is read at most once per process and shared by every adapter
		/// instance.
		/// </summary>
		protected static int  _LogQueriesWithExecutionTimeLongerThanMS = -2;
		protected static string _LogFileForQueries = "";
		protected static string _LogFileForPerfResults = "";

		protected virtual void InitLogOptions()
		{
			try
			{
				// Return if already initialized
				if (_LogQueriesWithExecutionTimeLongerThanMS != -2) return;
				_LogQueriesWithExecutionTimeLongerThanMS = 0;
				// A missing or non-numeric setting makes TryParse write 0, which leaves logging
				// off; any value of zero or below also disables it.
				int.TryParse(System.Configuration.ConfigurationSettings.AppSettings["Config.LLBLGen.LogQueriesWithExecutionTimeLongerThanMS"], out _LogQueriesWithExecutionTimeLongerThanMS);
				if (_LogQueriesWithExecutionTimeLongerThanMS <= 0)
				{
					return;
				}

				// Set log file names
				string sBaseFilEloc = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
				// Paths are built under a Log folder next to the entry assembly, for example
				// C:\App\Log\LLBLGen_Perf.log when the executable sits in C:\App.
				string sFileForQueries = System.IO.Path.Combine(sBaseFilEloc, @"Log\LLBLGen_Perf.log");
				string sFileForPerfResults = System.IO.Path.Combine(sBaseFilEloc, @"Log\LLBLGen_Perf_Results.log");

				// create log directory if not exist
				string sLogDir = System.IO.Path.GetDirectoryName(sFileForQueries);
				if (!System.IO.Directory.Exists(sLogDir)) System.IO.Directory.CreateDirectory(sLogDir);
				
				// save values
				_LogFileForQueries = sFileForQueries;
				_LogFileForPerfResults = sFileForPerfResults;
			}
			catch (Exception exc)
			{
				// Any failure while reading settings or creating the directory goes to the trace
				// only, so a fetch or update never fails because of logging.
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
		}

		protected virtual void LogLongRunningQueries(SD.LLBLGen.Pro.ORMSupportClasses.IActionQuery query)
		{
			if (query == null) return; // nothing to log
			LogLongRunningQueries(query.ToString());
		}

		protected virtual void LogLongRunningQueries(SD.LLBLGen.Pro.ORMSupportClasses.IRetrievalQuery selectQuery)
		{
			if (selectQuery == null) return; // nothing to log
			LogLongRunningQueries(selectQuery.ToString());
		}

		protected virtual void LogLongRunningQueries(string query)
		{
			try
			{
				// Called on every log attempt; after the first call it returns at once because the
				// threshold is no longer -2.
				InitLogOptions();
				

				// nothing found to log
				if (query == null) return;
				
				// if Log file is not provided we don't need to log
				if (_LogQueriesWithExecutionTimeLongerThanMS <= 0 || (string.IsNullOrEmpty(_LogFileForQueries) && string.IsNullOrEmpty(_LogFileForPerfResults))) return;

				// Log if more than LogQueriesWithExecutionTimeLongerThanMS milliseconds. 
				TimeSpan span = DateTime.Now - _dtFetchStart;
				// Strictly greater than the threshold: with a threshold of 500, a query taking
				// exactly 500 ms is not logged.
				if (span.TotalMilliseconds > (double)_LogQueriesWithExecutionTimeLongerThanMS)
				{
					// log queries along with stack trace to file
					// with timestamp and .ToString() of execution time

					//To store a Guid value as a string use the "D" format
					Guid oGuid = Guid.NewGuid(); // some unique guid
					// The same id is written to both files so a summary line can be matched with
					// its full query and stack entry.
					string SID = oGuid.ToString("D");

					// get all stack object data
					var aStackElement = (new System.Diagnostics.StackTrace()).ToString().Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
					var sbuilder = new System.Text.StringBuilder();

					// get also only calling method to spereate file
					string sFirstElement = ""; 

					// collect all info that is relevant
					foreach (string sElementInf in aStackElement)
					{
						if (string.IsNullOrEmpty(sElementInf)) continue; // skip empty
						// Frames from this adapter and the LLBLGen base class are dropped so the
						// first kept frame is the caller in application code.
						if (sElementInf.Contains(@" AuctionStudio.DAL.DatabaseSpecific.DataAccessAdapter.")) continue; // skip frame namespace
						if (sElementInf.Contains(@" SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase.")) continue; // skip frame namespace
						// Stops at the first Windows Forms frame; everything below it, the message
						// loop and form plumbing, is left out of the stack.
						if (sElementInf.Contains(@" System.Windows.Forms."))
						{
							// skip on windows forms initalization queries!
							break;
						}
						else
						{
							// append clean element stack
							sbuilder.AppendLine(sElementInf);
							// store for single view log file
							if (string.IsNullOrEmpty(sFirstElement)) sFirstElement = sElementInf;
						}
					}
				
					// log queries with stack trace
					if (!string.IsNullOrEmpty(_LogFileForQueries))
					{
						// Format: [start]\tduration\tid, then the query text, then the filtered
						// stack, and a blank line to separate entries.
						var sTextFilesPerfQuery = string.Format("[{0}]\t{1}\t{4}\r\n{2}\r\n{3}\r\n\r\n", _dtFetchStart, span, query, sbuilder.ToString(), SID);
						System.IO.File.AppendAllText(_LogFileForQueries, sTextFilesPerfQuery);
					}

					// log perf results
					// with timestamp and .ToString() of execution time
					if (!string.IsNullOrEmpty(_LogFileForPerfResults))
					{
						// One line per slow query: [start]\tduration\tcalling frame\tid, suited to
						// sorting or grepping by duration.
						var stextFilePerfResult = string.Format("[{0}]\t{1}\t{2}\t{3}\r\n", _dtFetchStart, span, sFirstElement, SID);
						System.IO.File.AppendAllText(_LogFileForPerfResults, stextFilePerfResult);
					}
				}
			}
			catch (Exception exc)
			{
				// Errors while writing the log are swallowed into the trace so they never surface
				// to the caller of the fetch, update or delete.
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
		}
	}
}
