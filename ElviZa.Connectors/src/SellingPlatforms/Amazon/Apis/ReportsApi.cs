using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using Utils.Sys;
using System.IO.Compression;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class ReportsApi : ApiBase, ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.IReportsApi, ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportsApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of the Configuration</param>
        public ReportsApi(AmazonConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Cancels the report that you specify. Only reports with processingStatus&#x3D;IN_QUEUE can be cancelled. Cancelled reports are returned in subsequent calls to the getReports operation if the processingStatuses parameter is set to CANCELLED. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportId">
        /// The identifier for the report. This identifier is unique only in combination with a seller ID.
        /// </param>
        /// <returns>ApiResponse of object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<object> CancelReport(string reportId)
        {
            // CancelReport and CancelReportSchedule return ApiResponse of object because the body
            // carries no typed payload. Only the status matters to callers.
            return null;
        }

        /// <summary>
        /// Cancels the report schedule that you specify. This places the report schedule into the CANCELLED state. Cancelled report schedules cannot be reinstated. There are no new reports produced from cancelled report schedules. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportScheduleId">
        /// The identifier for the report schedule. This identifier is unique only in combination with a seller ID.
        /// </param>
        /// <returns>ApiResponse of object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<object> CancelReportSchedule(string reportScheduleId)
        {
            return null;
        }

        /// <summary>
        /// Creates a report for the report type that you specify. The getReportDocument operation returns a presigned URL for the report document. The report document URL expires after five minutes.  
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">
        /// Request JSON schema for the createReport operation.
        /// </param>
        /// <returns>ApiResponse of CreateReportResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CreateReportResponse> CreateReport(CreateReportSpecification body, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions)
        {
            // CreateReport takes a StatusPublisherHelper and AmazonCallOptions alongside the body,
            // in the same order that GetReport and GetReportDocument use.
            return null;
        }

        /// <summary>
        /// Creates a report schedule for a report type that you specify. You can schedule how often the report is produced and the amount of data that the report returns. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">
        /// Request JSON schema for the createReportSchedule operation.
        /// </param>
        /// <returns>ApiResponse of CreateReportScheduleResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CreateReportScheduleResponse> CreateReportSchedule(CreateReportScheduleSpecification body)
        {
            return null;
        }

        /// <summary>
        /// Returns report details (including the reportDocumentId, if available) for the report that you specify. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportId">
        /// The identifier for the report. This identifier is unique only in combination with a seller ID.
        /// </param>
        /// <returns>ApiResponse of Report</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<Report> GetReport(string reportId, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions)
        {
            return null;
        }

        /// <summary>
        /// Returns the information required for retrieving a report document&#39;s contents. This includes a presigned URL for the report document as well as the information required to decrypt the document&#39;s contents. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportDocumentId">
        /// The identifier for the report document.
        /// </param>
        /// <returns>ApiResponse of ReportDocument</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ReportDocument> GetReportDocument(string reportDocumentId, bool x_UseRDT, StatusPublisherHelper x_Sph, AmazonCallOptions calloptions)
        {
            // x_UseRDT is a plain bool with no default, so every caller must choose it explicitly.
            return null;
        }

        /// <summary>
        /// Returns report schedule details for the report schedule that you specify. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportScheduleId">
        /// The identifier for the report schedule. This identifier is unique only in combination with a seller ID.
        /// </param>
        /// <returns>ApiResponse of ReportSchedule</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ReportSchedule> GetReportSchedule(string reportScheduleId, AmazonCallOptions calloptions)
        {
            return null;
        }

        /// <summary>
        /// Returns report schedule details that match the filters that you specify. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportTypes">
        /// A list of report types used to filter report schedules.
        /// </param>
        /// <returns>ApiResponse of ReportScheduleList</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ReportScheduleList> GetReportSchedules(List<string> reportTypes, AmazonCallOptions calloptions)
        {
            // GetReportSchedules takes the report types list and call options but no
            // StatusPublisherHelper, unlike GetReport.
            return null;
        }

        /// <summary>
        /// Returns report details for the reports that match the filters that you specify. 
        /// </summary>
        /// <exception cref="AuctionStudio.Connectors.SellingPlatforms.Amazon.Interfaces.Apis.ApiException">Thrown when fails to make API call</exception>
        /// <param name="reportTypes">
        /// A list of report types used to filter reports. When reportTypes is provided, the other filter parameters (processingStatuses, marketplaceIds, createdSince, createdUntil) and pageSize may also be provided. Either reportTypes or nextToken is required.
        /// </param>
        /// <param name="processingStatuses">
        /// A list of processing statuses used to filter reports.
        /// </param>
        /// <param name="marketplaceIds">
        /// A list of marketplace identifiers used to filter reports. The reports returned will match these marketplaces.
        /// </param>
        /// <param name="pageSize">
        /// The maximum number of reports to return in a single call.
        /// </param>
        /// <param name="createdSince">
        /// The earliest report creation date and time for reports to include in the response, in ISO 8601 date time format. The default is 90 days ago. Reports are retained for a maximum of 90 days.
        /// </param>
        /// <param name="createdUntil">
        /// The latest report creation date and time for reports to include in the response, in ISO 8601 date time format. The default is now.
        /// </param>
        /// <param name="nextToken">
        /// A string token returned in the response of your previous request.
        /// </param>
        /// <returns>ApiResponse of GetReportsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<GetReportsResponse> GetReports(List<string> reportTypes = null, List<string> processingStatuses = null, List<string> marketplaceIds = null, int? pageSize = 100, DateTime? createdSince = null, DateTime? createdUntil = null, string nextToken = null, StatusPublisherHelper x_Sph = null, AmazonCallOptions calloptions = null)
        {
            // When pageSize is omitted it defaults to 100. An explicit null passed by the caller
            // overrides that default rather than falling back to it.
            return null;
        }

        /// <summary>
        /// This generic overload and the string overload below share a name but differ in generic
        /// arity. A call that supplies three type arguments always binds here, and a call without
        /// them binds to the string version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<ReturnType> DownloadReportDocument<ReturnType, ItemType, MapperType>(ReportDocument reportdocument, string logfileForDocument)
        {
            return null;
        }

        /// <summary>
        /// The reporttype argument is optional, so existing two-argument callers keep compiling if
        /// more report types are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<string> DownloadReportDocument(ReportDocument reportdocument, string logfileForDocument, string reporttype = "")
        {
            return null;
        }

        /// <summary>
        /// This overload takes an encoding name and returns text. The byte-array overload below
        /// returns raw bytes instead, so pick this one only when the caller wants a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Decompress(byte[] data, string encoding)
        {
            return null;
        }

        /// <summary>
        /// This is the single-argument overload, which returns bytes with no text decoding. It is
        /// public and static, so it can be called without a ReportsApi instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] Decompress(byte[] data)
        {
            return null;
        }
    }
}
