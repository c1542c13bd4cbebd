/*
 * Runs an eBay SDK call that is supplied as a delegate, one TimeIntervalRequestData slice at a
 * time, over a From–To date range. The helper also holds the settings that govern the run: a call
 * name, a retry sort order, an interval divisor and a limit on errors in a row before it aborts.
 * InvokeCallWithRetryMechanism takes the range, a page size, a progress span and a log id, and
 * returns an int. AdjustIntervalList works on the list of interval slices, and the errors-in-a-row
 * count is shared with it by ref.
 */
using System;
using System.Collections.Generic;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Misc;
using Utils.Sys;
using Utils.Sys;

namespace ElviZa.Helpers
{
    public class EbayCallRetryMechanismHelper
    {
        /// <summary>
        /// One invocation receives the API context, a single time interval and the page size, and
        /// hands back the fetched items as an untyped object array.
        /// </summary>
        public delegate object[] CallWithRetryMechanismDelegate(ApiContext x_ApiContext, TimeIntervalRequestData x_RequestIntervalData, int x_DefaultPageSize); 
        
        private string _AppSettingPrefix;
        private CallWithRetryMechanismDelegate _CallDelegate; 
        private string _CallName;
        private SortOrderCodeType _RetryOrder;
        private int _MaxErrorsInARowToAbort;
        private int _IntervalDevisor;
        private StatusPublisher _StatusPublisher;

        public EbayCallRetryMechanismHelper(CallWithRetryMechanismDelegate x_CallDelegate, string x_CallName, StatusPublisher x_StatusPublisher)
        {
        }

        /// <summary>
        /// The constructor overloads differ only in the settings they add, in this order: sort
        /// order, interval divisor, and errors in a row before abort.
        /// </summary>
        public EbayCallRetryMechanismHelper(CallWithRetryMechanismDelegate x_CallDelegate, string x_CallName, StatusPublisher x_StatusPublisher, SortOrderCodeType x_SortOrder)
        {
        }

        public EbayCallRetryMechanismHelper(CallWithRetryMechanismDelegate x_CallDelegate, string x_CallName, StatusPublisher x_StatusPublisher, SortOrderCodeType x_SortOrder, int x_IntervalDevisor)
        {
        }

        public EbayCallRetryMechanismHelper(CallWithRetryMechanismDelegate x_CallDelegate, string x_CallName, StatusPublisher x_StatusPublisher, SortOrderCodeType x_SortOrder, int x_IntervalDevisor, int x_MaxErrorsInARowToAbort)
        {
        }

        public int InvokeCallWithRetryMechanism(ApiContext x_ApiContext, DateTime x_From, DateTime x_To, int x_DefaultPageSize, int x_ProgressStart, int x_ProgressEnd, int x_LogId, object x_AdditionalCallArgs)
        {
            return 0;
        }

        private bool CheckCallExceptionForRetry(Exception x_Ex)
        {
            return true;
        }

        /// <summary>
        /// x_ErrorsInARow is passed by ref, so any change made here is seen by the caller and
        /// carries over to the next call in the same run. x_IntervalData is the slice whose call
        /// raised x_Ex.
        /// </summary>
        private bool AdjustIntervalList(Exception x_Ex, List<TimeIntervalRequestData> x_ListIntervalData, TimeIntervalRequestData x_IntervalData, bool x_AddRetryToIntervallListOnEbayServerError, ref int x_ErrorsInARow, int x_LogId)
        {
            return true;
        }
        
        private void LogRetry(DateTime x_From, DateTime x_To, int iTransactionsCnt, bool x_IsRetry, bool x_IsSplitted, string x_ErrorMsg)
        {
        }
    }
}
