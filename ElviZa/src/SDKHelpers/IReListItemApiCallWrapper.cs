/*
 * Exposes a relist call's item and category IDs, its start and end times with their Specified
 * flags, and a settable deleted-field list.
 */
using System;
using eBay.Service.Core.Soap;

namespace ElviZa.SDKHelpers
{
    internal interface IReListItemApiCallWrapper
    {
        string Category2ID { get; }
        string CategoryID { get; }
        StringCollection DeletedFieldList { get; set; }
        DateTime EndTime { get; }
        string ItemID { get; }
        DateTime StartTime { get; }
        bool EndTimeSpecified { get; }
        bool StartTimeSpecified { get; }
    }
}
