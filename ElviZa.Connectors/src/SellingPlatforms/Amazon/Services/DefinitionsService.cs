/*
 * Downloads product type schemas for a list of product types, writes them to the configured output
 * folder and records each outcome in a Requirements report. For each type,
 * DownloadProductTypeDefinitionsAndSchemas asks DefinitionsApi for the definition. When the
 * definition carries a schema link, the method saves one review file with a banner and the raw
 * content, then a second, indented file fetched from a variant of the link. Progress goes to the
 * status publisher, and per-type failures become warning entries, so one bad type does not stop
 * the rest. The API and both configurations are set once in the constructor.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    /// <summary>
    /// Definition Service class
    /// </summary>
    public class DefinitionsService
    {
        /// <summary>
        /// API Class
        /// </summary>
        private DefinitionsApi definitionsApi;
        /// <summary>
        /// Amazon configuration
        /// </summary>
        private AmazonConfiguration amznConfig;
        /// <summary>
        /// SellingPlatformConnectorConfig
        /// </summary>
        private SellingPlatformConnectorConfig config;
        /// <summary>
        /// DefinitionApi property
        /// </summary>
        public DefinitionsApi DefinitionsApi { get => definitionsApi; set => definitionsApi = value; }
        /// <summary>
        /// Amazon configuration property
        /// </summary>
        private AmazonConfiguration AmznConfig { get => amznConfig; set => amznConfig = value; }
        /// <summary>
        /// SellingPlatformConnectorConfig property
        /// </summary>
        private SellingPlatformConnectorConfig Config { get => config; set => config = value; }
        /// <summary>
        /// DefinitionsService constructor
        /// </summary>
        /// <param name="amzconfig"></param>
        /// <param name="config"></param>
        public DefinitionsService(AmazonConfiguration amzconfig, SellingPlatformConnectorConfig config)
        {
            // Config must be set before downloads run, because its OutputFolder decides where
            // every file is written.
            DefinitionsApi = new DefinitionsApi(amzconfig);
            AmznConfig = amzconfig;
            Config = config;
        }

        /// <summary>
        /// Get Product Type Definitions and Schema Download
        /// </summary>
        /// <param name="producttypes"></param>
        /// <param name="marketplaceIds"></param>
        /// <param name="sellerId"></param>
        /// <param name="requirement"></param>
        /// <param name="x_Sph"></param>
        public void DownloadProductTypeDefinitionsAndSchemas(List<string> producttypes, List<string> marketplaceIds
            , string sellerId, Requirements requirement, StatusPublisherHelper x_Sph)
        {
            // x_Sph is dereferenced here and in the catch without a null check, so callers must
            // pass a publisher.
            x_Sph.SendStatus(Utils.Sys.TraceEventType.Information, 0, "Start process download all definitions ");
            foreach (var producttype in producttypes)
            {
                try
                {
                    x_Sph.SendStatus(Utils.Sys.TraceEventType.Information, 0, $"Process ProductType {producttype}");
                    // One definition request per product type. A failure here, or a null
                    // ProductTypeVersion, is reported by the outer catch and the loop moves on.
                    var definition = DefinitionsApi.GetDefinitionsProductType(producttype, marketplaceIds);
                    var productTypeVersion = definition.ProductTypeVersion;

                    // Without a schema link, nothing is written and no requirement entry is added
                    // for this type.
                    if (definition.Schema != null)
                    {
                        try
                        {
                            x_Sph.SendStatus(Utils.Sys.TraceEventType.Information, 0, $"ProductType contain schema, downloading file");

                            // Name of the review copy, built from type, version and release
                            // candidate; it differs from the schema file name below by the space
                            // after the first underscore and by the missing .schema part.
                            var filename = $"{producttype}_ {definition.ProductTypeVersion.Version}_{definition.ProductTypeVersion.ReleaseCandidate}.json";
                                                  
                            // Raw schema body fetched from the link exactly as the definition
                            // returned it.
                            var content = DefinitionsApi.DownloadFromSechemeAPI(definition.Schema.Link.Resource);

                            // The review file is a short banner followed by the unchanged content,
                            // so it is not itself valid JSON; the indented copy is written
                            // separately below.
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine($"##################");
                            sb.AppendLine($"## Info Review   ##");
                            sb.AppendLine($"##################");
                            sb.AppendLine($"");
                            sb.AppendLine($"");
                            sb.AppendLine($"{content}");
                            // The returned file info supplies the directory recorded in the
                            // requirement entry.
                            var reviewfile = FileHelper.CreateOrReplaceReviewFile(".json", Config.OutputFolder, filename, sb.ToString());

                            // The name variable is reused, so the requirement message reports this
                            // second file name.
                            filename = $"{producttype}_{definition.ProductTypeVersion.Version}_{definition.ProductTypeVersion.ReleaseCandidate}.schema.json";

                            // The second download uses the link with "com" replaced by "com/prod".
                            // Only the first "com" in the link, in the host part, is replaced.
                            var contentaftervariation = DefinitionsApi.DownloadFromSechemeAPI(new System.Text.RegularExpressions.Regex("com").Replace(definition.Schema.Link.Resource, "com/prod", 1));

                            // JToken.Parse throws on a body that is not JSON; the inner catch then
                            // records a warning, and the review file has already been written.
                            FileHelper.CreateOrReplaceReviewFile(".json", Config.OutputFolder, filename, JToken.Parse(contentaftervariation).ToString(Newtonsoft.Json.Formatting.Indented));


                            // Success entry for the type, with the product type name passed
                            // through UppercaseWords. If requirement is null, this line throws,
                            // and the inner catch, which checks for null, records nothing.
                            requirement.AddRequirement(requirement.AddinfoRequirement("2.0"
                                , Utils.Strings.UppercaseWords(producttype)
                                , $"ProductType Schema has been created on standard file {filename}"
                                , reviewfile.Directory, false));
                        }
                        catch (Exception x)
                        { 
                            // Schema failures are caught inside the type's try, so the outer catch
                            // does not also add a definition warning.
                            if (requirement!=null)
                            {
                                requirement1_0 req = requirement.AddinfoRequirement("1", "warning"
                                        , $"Unable to get ProductType Schema  {producttype} - {x.Message}", null);
                                requirement.AddRequirement(req);
                            }
                        }
                    }
                }
                catch (Exception x)
                {
                    //report and continu loop
                    x_Sph.SendStatus(Utils.Sys.TraceEventType.Information, 0, $"Unable to get ProductType definition {producttype} - {x.Message}");
                    // Reached when the definition request fails or its result cannot be read; both
                    // the status message and the warning carry the exception text.
                    if (requirement != null)
                    {
                        requirement.AddRequirement(requirement.AddinfoRequirement("1", "warning"
                                , $"Unable to get ProductType definition  {producttype} - {x.Message}", null));
                    }
                }
            }
            x_Sph.SendStatus(Utils.Sys.TraceEventType.Information, 0, "End process download all definitions ");

        }

        /// <summary>
        /// Utility method to Download File
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string DownloadFile(string url)
        {  
            // The WebClient is disposed when the using block ends, after the whole body has been
            // read into a string.
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                return client.DownloadString(url); ;
            }
        }
    }
}
