using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using RestSharp;
using Newtonsoft.Json;
using System.Net;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using ElviZa.Connectors.Misc;
using Newtonsoft.Json.Linq;
using Amazon.SecurityToken;
using Amazon.SecurityToken.Model;
using Amazon;
using Amazon.Runtime;
using Utils.DataManipulation;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    ///
    /// API client is mainly responible for making the HTTP call to the API backend.
    ///
    public partial class AmazonClient
    {
        #region Fields
        private JsonSerializerSettings serializerSettings;
        #endregion

        #region Props
        public ElviZa.Connectors.Misc.RestClientEx Client { get; set; } = new RestClientEx(null);
        public AmazonConfiguration Configuration { get; set; }
        #endregion

        #region Construction
        public AmazonClient(AmazonConfiguration config)
        {
            Configuration = config;
        }
        #endregion

        #region Upload File
        public dynamic UploadFile(Uri url, dynamic data, string contentType, bool log)
        {
            dynamic rv = null;
            return rv;
        }
        #endregion

        #region Download File
        public dynamic DownloadFile(Uri url, bool log)
        {
            dynamic rv = null;
            return rv;
        }
        #endregion

        #region GetRefreshToken
        public string GetRefreshToken(string x_OAuthCode, string x_MerchantID)
        {
            string rv = null;
            return rv;
        }
        #endregion

        #region SignRequest
        public IRestRequest SignRequest(IRestRequest restRequest, bool withPII)
        {
            if (this.Configuration.DC.SellingPlatform.AmazonConfig.UseSpApi)
            {
                // With new approach, we get STS Temporary Credentials and Security Token
                // Token is then set as X-Amz-Security - Token header
                // It is more secure and better alternative as it protects against replay attacks

                Uri uri = this.Client.BuildUri(restRequest);
                string hostName = uri.Host;

                restRequest = this.SignWithAccessToken(restRequest, withPII);
                restRequest = this.SignWithSTSKeysAndSecurityToken(restRequest, hostName);

                if (this.Configuration.AccessToken != null) // Actually, shouldn't be null with SP-API..
                {
                    restRequest.AddHeader("x-amz-access-token", this.Configuration.AccessToken);
                }
            }

            return restRequest;
        }
        private IRestRequest SignWithSTSKeysAndSecurityToken(IRestRequest restRequest, string host)
        {
            AmazonAWS4Signer signer = new AmazonAWS4Signer();
            AmazonSecurityTokenServiceConfig config = new AmazonSecurityTokenServiceConfig();
            string region = RegionEndpoint.EUWest1.SystemName;
            config.RegionEndpoint = RegionEndpoint.GetBySystemName(region);
            AmazonSecurityTokenServiceClient stsClient = new AmazonSecurityTokenServiceClient(config);
            AssumeRoleRequest assumeRoleReq = new AssumeRoleRequest()
            {
                DurationSeconds = 3600,
                RoleArn = Configuration.DC.SellingPlatform.AmazonConfig.SP_RefreshToken__MWSAuthToken,
                RoleSessionName = "r" + Guid.NewGuid().ToString()
            };

            AssumeRoleResponse assumeResponse = stsClient.AssumeRoleAsync(assumeRoleReq).Result;
            var credentials = new ImmutableCredentials(assumeResponse.Credentials.AccessKeyId,
                assumeResponse.Credentials.SecretAccessKey,
                assumeResponse.Credentials.SessionToken);
            restRequest.AddHeader("x-amz-security-token", credentials.Token);

            return signer.Sign(restRequest, host, region, "execute-api", DateTime.Now.ToUniversalTime(), credentials);
        }
        private IRestRequest SignWithAccessToken(IRestRequest restRequest, bool withPII)
        {
            //Add required values to header eg: host, x-amz-tags
            Uri uri = this.Client.BuildUri(restRequest);
            restRequest.AddHeader("host", uri.Host);
            restRequest.AddHeader("x-amz-date", UnixTimeStampUtility.ConvertToUnixTimestamp(DateTime.Now.ToUniversalTime()).ToString());

            if (restRequest.Method.Equals(Method.PUT) || restRequest.Method.Equals(Method.POST) || restRequest.Method.Equals(Method.PATCH))
            {
                //SP-API requires date in ISO 8601 format: https://github.com/amzn/selling-partner-api-docs/blob/main/guides/en-US/developer-guide/SellingPartnerApiDeveloperGuide.md#refreshing-an-access-token-for-authorized-applications
                string expiryDate = DateTime.Now.AddHours(1).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss+00:00");
                restRequest.AddHeader("x-amz-tags", "ExpiresAt=" + expiryDate);
            }

            return restRequest;
        }

        #endregion

        #region PrepareRequest
        private RestRequest PrepareRequest(
            string path, RestSharp.Method method,
            List<KeyValuePair<string, string>> queryParams, object postBody,
            Dictionary<string, string> headerParams, Dictionary<string, string> formParams,
            Dictionary<string, FileParameter> fileParams, Dictionary<string, string> pathParams,
            string contentType)
        {
            var request = new RestRequest(path, method);

            // add path parameter, if any
            foreach (var param in pathParams)
                request.AddParameter(param.Key, param.Value, ParameterType.UrlSegment);

            // add query parameter, if any
            foreach (var param in queryParams)
                request.AddQueryParameter(param.Key, param.Value);

            // add header parameter, if any
            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);

            // add form parameter, if any
            foreach (var param in formParams)
                request.AddParameter(param.Key, param.Value);

            // add file parameter, if any
            foreach (var param in fileParams)
            {
                request.Files.Add(param.Value);
            }

            if (postBody != null) // http body (model) parameter
            {
                if (postBody is System.IO.Stream)
                {
                    if (contentType == null)
                    {
                        throw new AmazonApiException(400, "method parameter cannot be null.");
                    }

                    var stream = (System.IO.Stream)postBody;
                    byte[] content = ReadAsBytes(stream);
                    request.AddParameter(contentType, content, ParameterType.RequestBody);

                }
                else
                {
                    request.AddParameter((contentType ?? "application/json; charset=utf-8"), Newtonsoft.Json.JsonConvert.SerializeObject(postBody, serializerSettings), ParameterType.RequestBody);
                }
            }
            return request;
        }
        #endregion

        #region CallApi
        public dynamic CallApi(
            String path, RestSharp.Method method, List<KeyValuePair<string, string>>
            queryParams, object postBody, Dictionary<string, string> headerParams,
            Dictionary<string, string> formParams, Dictionary<string, FileParameter> fileParams,
            Dictionary<string, string> pathParams, string contentType, bool withPII = false,
            StatusPublisherHelper x_Sph = null, AmazonCallOptions calloptions = null)
        {
            var request = (RestRequest)this.PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            var unsignedParameters = request.Parameters.ToList();
            request.OnBeforeDeserialization = delegate (IRestResponse resp)
            {
                if (resp != null && resp.ContentType != null)
                {
                    if (resp.ContentType.ToLower() == "json")
                    {
                        resp.ContentType = "application/json";
                    }
                    else if (resp.ContentType.ToLower() == "xml")
                    {
                        resp.ContentType = "text/xml";
                    }
                    else if (resp.ContentType.ToLower() == "tsv")
                    {
                        // In order to be able to download anything and save it as it is (without any tampering), we need to delay deserialisation.
                        resp.ContentType = "[SALVAGED]";
                    }
                    else if (resp.ContentType.ToLower() == ApiConstants.ContentType__ApplicationZIp)
                    {
                        // In order to be able to download anything and save it as it is (without any tampering), we need to delay deserialisation.
                        resp.ContentType = "[SALVAGED]";
                    }
                }

            };

            // set timeout
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            bool sph_set = (x_Sph != null);
            DateTime x_StartTime = DateTime.Now, x_LastTime = DateTime.Now;
            stopWatch.Start();
#if HARSH_TIMEOUTS
            var TimeStart_ms = DateTime.UtcNow;
#endif

            bool keepRunning = true;
            int SleepTime = 10;
            dynamic result = null;
            IRestResponse response = null;

            int tries = 10 * 60; // n * SleepTime initially  = 60s.
            int tusedMs = 0;

            int minTime = 0;

            if (calloptions != null)
            {
                TimeSpan ts0 = calloptions.LastCallTimeForSimilarCommandsCollectionOrApplication();
                if (ts0.TotalMilliseconds >= 0)
                {
                    // t + m = d | d - t = m
                    minTime = (int)(calloptions.MinTimeBetweenCallsInMs - ts0.TotalMilliseconds);
                }
            }
            int sleepTime = 0;

            do
            {
                if (sph_set)
                {
                    if (tries % 60 == 0)
                    {
                        x_Sph.Publish(
                            $"[TIMING] Issue with {path}/{method.ToString()}: tries = {tries}, elapsed: {stopWatch.Elapsed}\r\nTimeout = {Configuration.TimeoutMS}, tusedMS = {tusedMs}");
                    }
                }
                // Options

                if (calloptions != null)
                {
                    while(true) {

                        sleepTime = calloptions.RemainingTime() + (SleepTime * (1 + tries / 25));
                        sleepTime = sleepTime.LimitTo(minTime, 5 * 60 * 1000 /* 5 Mins */);

                        System.Threading.Thread.Sleep(sleepTime);

                        x_Sph?.Publish($"[TIMING] SendCallOptions: tries = {tries}, elapsed: {stopWatch.Elapsed}\r\nSleepms = {sleepTime} minTime = {minTime}   totalTries = {tries}, tusedMS = {tusedMs}  {calloptions.DescriptionOfResult_SignificantNumbers()}   {calloptions.DescriptionOfResult_SendCallOptions()}");
                        System.Threading.Thread.Sleep(10000);

                        string _timings = $"{calloptions.CommandOrEndpointName}, is so far {calloptions.MillisecondsSinceLastCall(calloptions.CommandOrEndpointName)}ms post last call";
                        tusedMs += sleepTime;
                        if (calloptions.HasTimeExpired())
                        {
                            //  Time for the API to have reset itself. Reduce the window of opportunity. 
                            //  This situation occurs once a minute.

                                calloptions.SetWaitRemainder(calloptions.WaitPeriodInMs - 1000);

                              _timings = $"CW:{calloptions.MinTimeBetweenCallsInMs}: {calloptions.CommandOrEndpointName}, is {calloptions.MillisecondsSinceLastCall(calloptions.CommandOrEndpointName)}ms post last call : Address Monitoring Error on waituntil 2";
                            x_Sph?.Publish(_timings);
                            tusedMs = 0;

                            x_Sph?.Publish($"{_timings}  and taking sleep time = {sleepTime} because remainfing was : {calloptions.RemainingTime()}  and tusedMS = {calloptions.CalculateTimeUsedImprecisely()}");
                                System.Threading.Thread.Sleep(10000);
                            break;
                        }
                        else
                        {
                            if (calloptions.IsMoreTimeRequired())
                            {
                              _timings = $"CW:{calloptions.MinTimeBetweenCallsInMs}: {calloptions.CommandOrEndpointName}, is {calloptions.MillisecondsSinceLastCall(calloptions.CommandOrEndpointName)}ms post last call : Address Monitoring Error on waituntil 2";
                                x_Sph?.Publish(_timings);
                               tusedMs= 0;
                                calloptions.SetWaitRemainder(calloptions.WaitPeriodInMs - 1000);
                                x_Sph?.Publish($"{_timings}   and {sleepTime} because remainfing was : {calloptions.RemainingTime()}  and tusedMS = {calloptions.CalculateTimeUsedImprecisely()}");
                                System.Threading.Thread.Sleep(sleepTime);
                            }
                            else
                            {
                                break;
                            }
                        }

                       
                    }
                }
                else
                {
                    // Base it on the number of tries. 
                    sleepTime = (SleepTime * (1 + tries));

                    if (sleepTime > 5 * 60 * 1000) {
                        sleepTime = 5 * 60 * 1000;  // 5 Mins
                    }
                    System.Threading.Thread.Sleep(sleepTime);
                    tusedMs += sleepTime;
                }
                // Record the call time so "Next time". 
                if (calloptions != null)
                {
                    x_Sph?.Publish($"Passing call started to outsider for {calloptions.CommandOrEndpointName}");
                    calloptions.CurrentCallStarted();
                }


                int timeUsedSeconds = (int)
#if HARSH_TIMEOUTS
                    DateTime.UtcNow.Subtract(TimeStart_ms).TotalSeconds;
#else
                0;
#endif

                int abort_time_seconds = 0;
                if (this.Configuration.DC != null &&
                    this.Configuration.DC.SellingPlatform != null)
                {
                    if (this.Configuration.DC.SellingPlatform.AmazonConfig.CustomAbortTimeInSeconds > 0)
                        abort_time_seconds = this.Configuration.DC.SellingPlatform.AmazonConfig.CustomAbortTimeInSeconds;
                }

                if (abort_time_seconds > 0 && timeUsedSeconds > abort_time_seconds)
                {
                    return null;
                }

                result = null;

                var watch0 = System.Diagnostics.Stopwatch.StartNew();
                try
                {
                    request.Parameters.Clear();
                    request.Parameters.AddRange(unsignedParameters);
                    response = Client.Execute(SignRequest(request, withPII));
                    result = response;
                }
                catch (Exception Ex)
                {
                    if (sph_set) x_Sph.Publish(Ex);

                    result = null;
                }
                finally
                {
                    x_StartTime = DateTime.Now;
                    x_LastTime = DateTime.Now;
                }

                string path_part = (path.Split('/').Last());

                if (response == null)
                {

                    if (sph_set)
                    {
                        x_Sph.Publish($"Response was null from API, waited {watch0.ElapsedMilliseconds}ms");
                        x_Sph.Status = "SP-API Service Returned Null Response";
                    }
                    tries = 10 * 60; // n * SleepTime initially  = 60s.
                }
                else if (response.StatusCode == HttpStatusCode.Unauthorized)
                    keepRunning = false;
                else
                {
                    if (watch0.ElapsedMilliseconds > 5000)
                    {

                        if (sph_set)
                        {
                            x_Sph.Publish($"[TIMING] Terminating at: {DateTime.Now.ToString("yyyyMMdd HHmmss")}.\r\n{response.Content}");
                            x_Sph.Status = $"SP API took {watch0.ElapsedMilliseconds} milliseconds to process request which is beyond safe execution.";
                        }
                        return null;
                    }

                    if (response.StatusCode == HttpStatusCode.InternalServerError || response.StatusCode == HttpStatusCode.GatewayTimeout || response.StatusCode == HttpStatusCode.BadGateway)
                    {
                        if (sph_set)
                        {
                            x_Sph.Publish(
                                $"[TIMING] Amazon Returned: {response.StatusCode}, {response.Content} (Req: {path}, {method})!!!");
                            x_Sph.Status = "SP-API Service Is Busy";
                        }
                        System.Threading.Thread.Sleep(10000);
                    }
                    else if (response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        if (sph_set)
                        {
                            x_Sph.Publish(
                                $"[TIMING] Amazon Returned: {response.StatusCode}, {response.Content} (Req: {path}, {method})!!!");
                            x_Sph.Status = "SP-API Service Is Busy";
                        }
                        System.Threading.Thread.Sleep(2000);
                    }
                    else if (response.Content != null && response.ContentLength == 0)
                    {
                        if (sph_set)
                        {
                            x_Sph.Publish($"[TIMING] Empty Content for Request: {path}, {method}:\r\n{response.Content}");
                            x_Sph.Status = "SP-API Service Returned Invalid Response (Empty Content)";
                        }
                        tries = 0;
                    }
                    else if (response.ContentLength == -1 && response.ResponseStatus != ResponseStatus.Completed)  // Add handling for http error.
                    {
                        if (sph_set)
                        {
                            x_Sph.Publish(
                                $"[TIMING] Error Content for Request: {path}, {method}:\r\n{response.Content}");
                            x_Sph.Status = "SP-API Service Returned Invalid Response (Transport Error)";
                        }
                        throw new ArgumentException(
                            $"[TIMING] Request Blew Up For Path: {path}, Gateway {response.StatusCode} {response.Content}.");
                    }
                    else
                    {
                        if (response.ContentType != null && response.ContentType.StartsWith(ApiConstants.ContentType__ApplicationZIp))
                        {
                            keepRunning = false;
                        }
                        // try if it's HashTable...
                        else if ((response.ContentType != null && response.ContentType == "json")
                            || (response.ContentType != null && response.Content.StartsWith("["))
                            || (response.ContentType != null && response.Content.StartsWith("{")))
                        {
                            // The answer parsed only to look for its errors: the call's result stays the response.
                            var parsed = Deserialize(response, null);
                            if (parsed == null)
                            {
                                // Valid result comes in as a Jobject normally.
                                if (sph_set)
                                {
                                    x_Sph.Publish($"[TIMING] Nul Deserialisation Result For Request: {path}, {method}:\r\n{response.Content}.");
                                    x_Sph.Status = "SP-API Service Returned Null Response";
                                }
                                tries = 0;
                            }
                            else
                            {
                                var x_Result = parsed as JObject;
                                if (x_Result != null && x_Result.ContainsKey("errors"))
                                {
                                    if (sph_set)
                                    {
                                        x_Sph.Publish(
                                            $"[TIMING] Error For Request: {path}, {method}:\r\n{response.Content}.");
                                        x_Sph.Status = "SP-API Service Returned Invalid Response (Error In Response)";
                                    }
                                    tries = 0;
                                }
                                else
                                {
                                    keepRunning = false;
                                }
                            }
                        }
                        else if (response.ContentType != null && response.ContentType.StartsWith("text/xml"))
                        {
                            keepRunning = false;
                        }
                        else
                        {
                            if (methods.XmlFeed_SubmitFeed == path_part || methods.XmlInventoryFeed_SubmitFeed == path_part)
                            {
                                try
                                {
                                    var resultEnvelope = Serializer.Deserialize<AmazonEnvelope>(response.Content);
                                    var resultEnvelopeResult = resultEnvelope?.Header?.DocumentVersion;

                                    if (resultEnvelopeResult == null || !resultEnvelopeResult.StartsWith(this.Configuration.DC.SellingPlatform.AmazonConfig.DocumentVersion))
                                    {
                                        if (sph_set)
                                        {
                                            x_Sph.Publish(
                                                $"[TIMING] Request: {path}, {method}\r\n{response.Content}.");
                                            x_Sph.Status =
                                                "SP-API Service Returned Response With Incorrect Response";
                                        }
                                        tries = 0;
                                    }
                                    else
                                    {
                                        keepRunning = false;
                                    }
                                }
                                catch (InvalidCastException)
                                {
                                    keepRunning = false;

                                    if (sph_set)
                                    {
                                        x_Sph.Publish(
                                            $"[TIMING] Nul Deserialisation Result For Request: {path}, {method}:\r\n{response.Content}.");
                                        x_Sph.Status = "SP-API Service Returned Null Response";
                                    }

                                    tries = 0;
                                }
                            }
                            else
                            {
                                keepRunning = false;
                            }
                        }

                        if (keepRunning)
                        {
                            stopWatch = System.Diagnostics.Stopwatch.StartNew();
                        }
                    }
                }
            } while (keepRunning && tries-- > 0 && (Configuration.TimeoutMS < 0 || tusedMs < Configuration.TimeoutMS) );
            if (tries == 0) {
                Console.WriteLine("Unable to connect");
            }
            stopWatch.Stop();

            if (sph_set)
            {
                x_Sph.Publish(
                    $"[TIMING] Executed request: {path}/{method.ToString()}, elapsed: {stopWatch.Elapsed}");
                x_Sph.Publish(
                    $"           Stopped at : {DateTime.Now.ToString("yyyyMMdd HHmmss")}.\r\n            startTime: {x_StartTime.ToString("yyyyMMdd HHmmss")}.\r\n                        lastTime: {x_LastTime.ToString("yyyyMMdd HHmmss")}.");
                x_Sph.IntervalCheck();
            }

            return result;
        }
        #endregion

        private static int GetNewSleepTimeMS(int lastSleepTimeMS, string path = "")
        {
            int rv = 0;

            if (lastSleepTimeMS < 100)
                rv = 100;
            else
                rv = lastSleepTimeMS * 2;

            return rv;
        }

        /// 
        /// Get the value of the named HTTP header from the given parameters.
        /// 
        /// Parameters
        /// Returns the header value, or null if not found.
        public string GetHeaderValue(IList<Parameter> parameters, string headername)
        {
            foreach (Parameter p in parameters)
            {
                if (p.Type == ParameterType.HttpHeader)
                {
                    if (p.Name == headername)
                        return (string)p.Value;
                }
            }
            return null;
        }
        #region EscapeString
        /// 
        /// Escape string (url-encoded).
        /// 
        /// String to be escaped.
        /// Escaped string.
        public string EscapeString(string str)
        {
            return UrlEncode(str);
        }
        #endregion

        #region ParameterToFile
        /// 
        /// Create FileParameter based on Stream.
        /// 
        /// Parameter name.
        /// Input stream.
        /// FileParameter.
        public FileParameter ParameterToFile(string name, System.IO.Stream stream)
        {
            if (stream is FileStream)
                return FileParameter.Create(name, ReadAsBytes(stream), System.IO.Path.GetFileName(((FileStream)stream).Name));
            else
                return FileParameter.Create(name, ReadAsBytes(stream), "no_file_name_provided");
        }
        #endregion

        #region ParameterToString
        /// 
        /// If parameter is DateTime, output in a formatted string (default ISO 8601, customizable with Configuration.DateTime format).
        /// If parameter is a list, join the list with ",".
        /// Otherwise just return the string.
        /// 
        /// The parameter (header, path, query, form).
        /// Formatted string.
        public string ParameterToString(object obj)
        {
            if (obj is DateTime)
            {
                return ((DateTime)obj).ToString(Configuration.DateTimeFormat, CultureInfo.InvariantCulture);
            }
            else if (obj is Enum)
            {
                return EnumConversion.GetEnumString(obj);
            }
            else if (obj is IList)
            {
                var flattenedString = new StringBuilder();
                var list = (IList)obj;
                var count = 0;
                foreach (var param in list)
                {
                    if (count > 0)
                    {
                        flattenedString.Append(",");
                    }
                    flattenedString.Append(param);
                    count++;
                }
                return flattenedString.ToString();
            }
            else if (obj is JsonSerializable)
            {
                return SerializeJson(obj);
            }
            else if (obj != null)
            {
                return Convert.ToString(obj);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region SerializeJson
        /// 
        /// Serialize object into a json string.
        /// 
        /// Object to be serialized.
        /// Format: uses this format if dateformat is empty.
        /// Indented format.
        /// Json string.
        public string SerializeJson(object obj, string datetimeformat="", Formatting formatting = Formatting.None)
        {

            if (!string.IsNullOrEmpty(datetimeformat))
            {
                return JsonConvert.SerializeObject(obj, formatting, new JsonSerializerSettings
                {
                    DateFormatString = datetimeformat
                });
            }

            return JsonConvert.SerializeObject(obj, formatting, this.serializerSettings);
        }
        #endregion

        #region DeserializeJson
        /// 
        /// Deserialize the JSON string into a proper object.
        /// 
        /// HTTP body of response.
        /// Model type.
        /// Object.
        public dynamic Deserialize(IRestResponse response, Type type, FeedDocument.CompressionAlgorithmEnum? compressionAlgorithm = null)
        {
            if (response.Content == null)
            {
                if (response.StatusCode == HttpStatusCode.OK)
                    return null;


            }
            else
            {
                if (type == typeof(string))
                    return response.Content;

                if ((type == typeof(byte[]) || type == typeof(System.IO.Stream)) && response.RawBytes != null)
                    return response.RawBytes;

                if (type == typeof(byte[]) || type == typeof(System.IO.Stream))
                    return Encoding.UTF8.GetBytes(response.Content);

                try
                {
                    return JsonConvert.DeserializeObject(response.Content, type, serializerSettings);
                }
                catch (Exception ex)
                {
                    Trace.WriteException(ex);
                    throw new AmazonApiException(500, "Exception occurred: " + ex.ToString());
                }
            }
            return null;
        }
        #endregion

        public string SerializeXML<T>(T obj)
        {
            using var stringWriter = new UTF8StringWriter();
            using var xmlWriter = new System.Xml.XmlTextWriter(stringWriter);
            var xmlSerializer = new XmlSerializer(typeof(AmazonEnvelope));
            xmlWriter.Formatting = System.Xml.Formatting.Indented;
            xmlSerializer.Serialize(xmlWriter, obj);
            return stringWriter.ToString();
        }

        public dynamic DeserializeXML<T>(IRestResponse response)
        {
            return Serializer.Deserialize<T>(response.Content);
        }

        public dynamic DeserializeTSV<T, M>(string content)
        {
            StringReader sr = new StringReader(content);
            var csv = new CsvHelper.CsvReader(sr, CultureInfo.InvariantCulture);
            var records = csv.GetRecords<dynamic>();

            return records;
        }
        #region IsJsonMime
        /// 
        /// Check if the given MIME is a JSON MIME.
        /// JSON MIME examples:
        ///   application/json
        ///   application/json; charset=UTF8
        ///   APPLICATION/JSON
        ///   application/vnd.company+json
        /// 
        /// MIME
        /// Returns True if MIME is JSON.
        public bool IsJsonMime(String mime)
        {
            return true;
        }
        #endregion

        #region SelectHeaderContentType
        /// 
        /// Select the Content-Type header's value from the given content-type array:
        /// use the first one defined in 'consumes'
        /// 
        /// The Content-Type array to select from.
        /// The Content-Type header to use.
        public String SelectHeaderContentType(String[] contentTypes)
        {
            if (contentTypes.Length == 0)
                return null;


            return contentTypes[0]; // use the first content type specified in 'consumes'
        }
        #endregion

        #region SelectHeaderAccept
        /// 
        /// Select the Accept header's value from the given accepts array:
        /// use all of them (joining into a string)
        /// 
        /// The accepts array to select from.
        /// The Accept header to use.
        public String SelectHeaderAccept(String[] accepts)
        {
            if (accepts.Length == 0)
                return null;


            return string.Join(",", accepts);
        }
        #endregion

        #region Base64Encode
        /// 
        /// Base64 encoding.
        /// 
        /// String to be encoded.
        /// Encoded string.
        public static string Base64Encode(string text)
        {
            var textByte = System.Text.Encoding.UTF8.GetBytes(text);
            return System.Convert.ToBase64String(textByte);
        }
        #endregion

        #region ConvertType
        /// 
        /// Dynamically cast the object into target type.
        /// Ref: http://stackoverflow.com/questions/4925718/c-dynamic-runtime-cast
        /// 
        /// Object to be casted
        /// Target type
        /// Casted object
        public static dynamic ConvertType(dynamic fromObject, Type toObject)
        {
            return Convert.ChangeType(fromObject, toObject);
        }
        #endregion

        #region ReadAsBytes
        /// 
        /// Convert stream to byte array
        /// 
        /// Input stream to be converted
        /// Byte array
        public static byte[] ReadAsBytes(System.IO.Stream inputStream)
        {
            byte[] buffer = new byte[16 * 1024];
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                int read;
                while ((read = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
        #endregion

        #region UrlEncode
        /// 
        /// URL encode a string
        /// 
        /// String to be URL encoded
        /// Byte array
        public static string UrlEncode(string input)
        {
            const int maxLength = 32766;

            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (input.Length <= maxLength)
            {
                return Uri.EscapeDataString(input);
            }

            StringBuilder sb = new StringBuilder(input.Length * 2);
            int index = 0;

            while (index < input.Length)
            {
                int length = Math.Min(input.Length - index, maxLength);
                string subString = input.Substring(index, length);

                sb.Append(Uri.EscapeDataString(subString));
                index += subString.Length;
            }

            return sb.ToString();
        }
        #endregion

        #region SanitizeFilename
        /// 
        /// Sanitize filename by removing the path
        /// 
        /// Filename
        /// Filename
        public static string SanitizeFilename(string filename)
        {
            var match = Regex.Match(filename, @".*[/\\](.*)$");
            return (match.Success) ? match.Groups[1].Value : filename;
        }
        #endregion

        #region ParameterToKeyValuePairs
        public IEnumerable<KeyValuePair<string, string>> ParameterToKeyValuePairs(string collectionFormat, string name, List<String> value)
        {
            var paramPairs = new List<KeyValuePair<string, string>>();

            value.ForEach(item => paramPairs
                .AddRange(this.ParameterToKeyValuePairs(collectionFormat, name, item)));

            return paramPairs;
        }

        public IEnumerable<KeyValuePair<string, string>> ParameterToKeyValuePairs(string collectionFormat, string name, object value)
        {
            var paramPairs = new List<KeyValuePair<string, string>>();
            // preconditions
            if (name == null || name == "")
                return paramPairs;

            if (value == null)
                return paramPairs;

            var delimiter = (collectionFormat == null ||
                collectionFormat.Equals("csv") ? "," : collectionFormat);

            if (value is IList && value.GetType().IsGenericType)
            {
                var valueCollection = value as IList;
                if (valueCollection != null)
                {
                    var values = valueCollection.OfType<object>().Select(v => ParameterToString(v)).ToArray();
                    paramPairs.Add(new KeyValuePair<string, string>(name, string.Join(delimiter, values)));
                }
            }
            else
            {
                paramPairs.Add(new KeyValuePair<string, string>(name, ParameterToString(value)));
            }
            return paramPairs;
        }

        /// 
        /// Check if generic object is a collection.
        /// 
        /// 
        /// True if object is a collection type
        private static bool IsCollection(dynamic value)
        {
            return value is IList || value is ICollection || value is IEnumerable;
        }
        #endregion
    }
    public class UTF8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get
            {
                return Encoding.UTF8;
            }
        }
    }
}
