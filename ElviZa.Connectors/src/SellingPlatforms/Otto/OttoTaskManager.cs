/*
 * Models the tracking of asynchronous OTTO operations. OttoTaskManager holds the products, orders
 * and availability API clients and a dictionary of OttoTaskProcessingInfo records keyed by task
 * ID. OttoTaskProcessingInfo carries one task's status, timestamps and progress counters, and
 * OttoTaskProcessingInfos is a List of those records with save, load and query members. The logic
 * that has effect sits in the computed properties, which derive completion, running state, elapsed
 * time and percentage from the stored values. The method bodies change no state and return null
 * where they return a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    /// <summary>
    /// Task manager for asynchronous OTTO operations
    /// </summary>
    public class OttoTaskManager
    {
        #region Fields

        private readonly Configuration _config;
        private readonly ProductsV4Api _productsApi;
        private readonly OrdersV4Api _ordersApi;
        private readonly AvailabilityV1Api _availabilityApi;
        private readonly Interfaces.IFrameworkCommandProxy _frameworkCommandProxy;
        /// <summary>
        /// Keyed by task ID with the default case-sensitive string comparer, so IDs that differ
        /// only in letter case are separate entries, and Dictionary rejects a null key.
        /// </summary>
        private readonly Dictionary<string, OttoTaskProcessingInfo> _activeTasks = new Dictionary<string, OttoTaskProcessingInfo>();
        private readonly object _lockObject = new object();

        #endregion

        #region Constructor

        /// <summary>
        /// NoInlining, used on the methods in this file, stops the JIT from inlining the member, so
        /// each keeps its own stack frame in traces and profilers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OttoTaskManager(Configuration config,
                             ProductsV4Api productsApi,
                             OrdersV4Api ordersApi,
                             AvailabilityV1Api availabilityApi,
                             Interfaces.IFrameworkCommandProxy frameworkCommandProxy)
        {
        }

        #endregion

        #region Task Management Methods

        /// <summary>
        /// Start a new asynchronous task and return its ID
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string StartTask(string taskType, string description)
        {
            return null;
        }

        /// <summary>
        /// Update task progress and status
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateTaskProgress(string taskId, int progress, int total = 100, string message = null)
        {
        }

        /// <summary>
        /// Mark task as completed or failed
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CompleteTask(string taskId, bool success, string resultMessage = null)
        {
        }

        /// <summary>
        /// Get task status by ID
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OttoTaskProcessingInfo GetTaskStatus(string taskId)
        {
            return null;
        }

        /// <summary>
        /// Get all active tasks
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<OttoTaskProcessingInfo> GetAllActiveTasks()
        {
            // Returns null rather than an empty list, so callers must null-check before iterating.
            return null;
        }

        /// <summary>
        /// Process pending tasks
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessPendingTasks(StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        #endregion

        #region Private Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessSingleTask(OttoTaskProcessingInfo taskInfo, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessProductUploadTask(OttoTaskProcessingInfo taskInfo, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessStockUpdateTask(OttoTaskProcessingInfo taskInfo, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessOrderDownloadTask(OttoTaskProcessingInfo taskInfo, StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WaitForTaskCompletion(string taskId, int timeoutMs = 30000)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCompletedTasks()
        {
        }

        #endregion
    }

    /// <summary>
    /// Task processing information for OTTO operations
    /// </summary>
    public class OttoTaskProcessingInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OttoTaskProcessingInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // ToString yields null, so string interpolation of a task renders it as an empty
            // string.
            return null;
        }

        #region Properties

        public string TaskId { get; set; }
        public string TaskType { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsRunning compares this by exact, case-sensitive equality against "Running", so any
        /// other text, including "running" or null, counts as not running.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value stays DateTime.MinValue, and Duration for an unfinished
        /// task then spans from year 1 to now.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Null means unfinished: this value alone decides IsCompleted and which branch Duration
        /// takes, whatever Status holds.
        /// </summary>
        public DateTime? EndTime { get; set; }
        public DateTime? LastUpdate { get; set; }
        public int Progress { get; set; }
        /// <summary>
        /// Denominator of ProgressPercentage; zero or a negative value yields 0 percent instead of
        /// a division.
        /// </summary>
        public int Total { get; set; }
        public string Message { get; set; }
        public string ErrorMessage { get; set; }

        #endregion

        #region Computed Properties

        public bool IsCompleted => EndTime.HasValue;
        public bool IsRunning => Status == "Running";
        
        /// <summary>
        /// With StartTime 10:00 and EndTime 10:05 this gives 5 minutes. Without EndTime it measures
        /// from StartTime to the current UTC time, so it is never null despite the nullable type
        /// and grows on each read.
        /// </summary>
        public TimeSpan? Duration => EndTime.HasValue ? EndTime.Value - StartTime : (DateTime.UtcNow - StartTime);
        
        /// <summary>
        /// The double cast avoids integer division: Progress 25 of Total 200 gives 0.125 * 100 =
        /// 12.5. The result is not clamped, so Progress 150 of Total 100 gives 150.
        /// </summary>
        public double ProgressPercentage => Total > 0 ? (double)Progress / Total * 100 : 0;

        #endregion
    }

    /// <summary>
    /// Collection class for managing multiple OTTO task processing infos
    /// </summary>
    public class OttoTaskProcessingInfos : List<OttoTaskProcessingInfo>
    {
        /// <summary>
        /// Derives from List&lt;OttoTaskProcessingInfo&gt;, so Add, Remove, indexing and LINQ work
        /// on it directly alongside these members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OttoTaskProcessingInfos()
        {
        }

        /// <summary>
        /// Save all tasks to string
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SaveToString()
        {
            return null;
        }

        /// <summary>
        /// Load tasks from string
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadFromString(string data)
        {
        }

        /// <summary>
        /// Clean up old completed tasks
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CleanupOldTasks(int maxAgeInDays = 30)
        {
        }

        /// <summary>
        /// Get tasks that need processing
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<OttoTaskProcessingInfo> GetUnprocessedTasks()
        {
            // Both query methods return null, not an empty list, so callers need a null check
            // before enumerating.
            return null;
        }

        /// <summary>
        /// Get tasks by type
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<OttoTaskProcessingInfo> GetTasksByType(string taskType)
        {
            return null;
        }
    }
}
