/*
 * Turns Amazon feed processing results into AmazonSubmittedFeedError objects. GetErrorsFromResult
 * reads the XML result messages into a flat list and tries to fill AttributeName from their
 * additional information. The two GetErrorMessagesByMessageId overloads group errors instead: the
 * XML overload by seller SKU, and the JSON overload by numeric message id.
 * ExtractValuesFromErrorMessage works on one error's own ErrorMessage, using patterns the caller
 * supplies.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    public class AmazonSubmittedFeedError
    {
        public string AttributeName { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string MessageID { get; set; }

        public override string ToString()
        {
            // Fields are joined by single spaces, and a null property shows up as an empty slot.
            return string.Format("{0} {1} {2} {3}", MessageID, ErrorCode, ErrorMessage, AttributeName);
        }

        public static List<AmazonSubmittedFeedError> GetErrorsFromResult(IList<FeedDocumentResultMessage> x_Result)
        {
            var ret = new List<AmazonSubmittedFeedError>();

            // Only messages whose ResultCode is "Error" are kept, and those with message code
            // "99024" are skipped. A message with null Results fails the check and is dropped. A
            // null list yields an empty result.
            foreach (var item in x_Result?.Where(p => p.Results?.ResultCode == "Error" && p.Results?.ResultMessageCode != "99024") ?? Enumerable.Empty<FeedDocumentResultMessage>())
            {
                var erritem = new AmazonSubmittedFeedError();

                // MessageID and ErrorCode both take the result message code.
                erritem.MessageID = item.Results.ResultMessageCode;
                erritem.ErrorCode = item.Results.ResultMessageCode;
                // Newlines become spaces, so the message stays on one line.
                erritem.ErrorMessage = item.Results.ResultDescription.Replace("\n", " ");

                // extract info from error message                
                foreach (var keyvalpair in item.Results.AdditionalInfo.AdditionalInformation)
                {
                    // Only this key is compared without regard to case. Its first value wins, and
                    // the break stops later "value" or "messages" pairs from overwriting it.
                    if (keyvalpair.Key.ToLower() == "attributenamelist")
                    {
                        erritem.AttributeName = keyvalpair.Value[0];
                        break;
                    }
                    else if (keyvalpair.Key == "value")
                    {
                        foreach (var infoitem in keyvalpair.Value)
                        {
                            try
                            {
                                // Captures word characters, '|' and '-' between U' and a closing
                                // apostrophe. For example "[U'size', U'color']" gives "size" and
                                // "color", which are joined as "size,color".
                                var valueAsPropEnums = Regex.Matches(infoitem, @"[U][']+(?<ValueGroup>[\w|-]+)\']+");
                                if (valueAsPropEnums.Count > 0)
                                {
                                    List<string> parsedItemsList = new List<string>();
                                    for (int pe = 0; pe < valueAsPropEnums.Count; pe++)
                                    {
                                        Match valueAsPropEnumsmatch = valueAsPropEnums[pe];
                                        Group valueAsPropEnumsgroup = valueAsPropEnumsmatch.Groups["ValueGroup"];
                                        if (valueAsPropEnumsgroup.Success && valueAsPropEnumsgroup.Value.Length > 0)
                                        {                                            
                                            parsedItemsList.Add(valueAsPropEnumsgroup.Value);
                                        }
                                    }
                                    // AttributeName is overwritten only when something was parsed.
                                    // When several values parse, the last one wins.
                                    if(parsedItemsList.Count > 0)
                                    {
                                        erritem.AttributeName = String.Join(",", parsedItemsList);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A regex failure is written to the console and that value is
                                // skipped; the loop carries on.
                                Console.WriteLine(ex.Message);
                            }                                                        
                        }                        
                    }
                    else if(keyvalpair.Key == "messages")
                    {
                        // Applied to ResultDescription, not to the "messages" values. It captures
                        // the text inside the first braces after the word "attribute", so
                        // "attribute {color_name} missing" gives "color_name".
                        var regex = new Regex(@"\battribute.*?\{+(?<propname>[^{}]*)\}");
                        Match match = regex.Match(item.Results.ResultDescription);
                        Group group = match.Groups["propname"];
                        if (group.Success && group.Value.Length > 0)
                            erritem.AttributeName = group.Value;
                    }
                }
                

                // Every filtered message produces one entry, even when no attribute name was found
                // (AttributeName then stays null).
                ret.Add(erritem);
            }

            return ret;
        }

        /// <summary>
        /// Keyed by seller SKU. Only the first error for each SKU is kept.
        /// </summary>
        public static Dictionary<string, AmazonSubmittedFeedError> GetErrorMessagesByMessageId(IList<FeedDocumentResultMessage> x_Result)
        {
            var ret = new Dictionary<string, AmazonSubmittedFeedError>();

            // Unlike GetErrorsFromResult, messages with code "99024" are not excluded here.
            foreach (var item in x_Result?.Where(p => p.Results?.ResultCode == "Error") ?? Enumerable.Empty<FeedDocumentResultMessage>())
            {
                var itemSku = item.MessageData.SKUReference.SellerSKU;

                var errItem = new AmazonSubmittedFeedError();
                // Only ErrorCode is filled; the other properties stay null.
                errItem.ErrorCode = item.Results.ResultMessageCode;
                if (!ret.ContainsKey(itemSku))
                    ret.Add(itemSku, errItem);
            }

            return ret;
        }

        /// <summary>
        /// Every issue is kept, grouped by its numeric MessageId in report order, so one message
        /// can carry several errors.
        /// </summary>
        public static Dictionary<int, List<AmazonSubmittedFeedError>> GetErrorMessagesByMessageId(JsonFeedProcessingReport x_Result)
        {
            var ret = new Dictionary<int, List<AmazonSubmittedFeedError>>();

            // A null report or a null Issues list gives an empty dictionary.
            if (x_Result?.Issues == null)
                return ret;

            foreach (var item in x_Result.Issues)
            {
                var errItem = new AmazonSubmittedFeedError();
                errItem.ErrorCode = item.Code;
                errItem.ErrorMessage = item.Message;
                errItem.MessageID = item.MessageId.ToString();
                // Attribute names are joined with ", ", and "-" marks an issue with no attribute
                // names.
                errItem.AttributeName = item.AttributeNames != null ? string.Join(", ", item.AttributeNames) : "-";

                if(!ret.ContainsKey(item.MessageId))
                {
                    ret[item.MessageId] = new List<AmazonSubmittedFeedError>();
                }

                ret[item.MessageId].Add(errItem);
            }

            return ret;
        }

        /// <summary>
        /// Currently only working with the VariationTheme error message of Amazon.
        /// </summary>
        /// <param name="x_ExtractPattern">RegexPattern for extracting single values from an errormessage</param>
        /// <param name="x_ValueSepeartors">RegexPattern for seperating values inside the error message</param>
        /// <returns></returns>
        public List<string> ExtractValuesFromErrorMessage(string x_ExtractPattern, string x_ValueSepeartors)
        {
            // Returns null rather than an empty list, both here and when either pattern finds
            // nothing.
            if (string.IsNullOrEmpty(ErrorMessage))
                return null;

            var extractPattern = new Regex(x_ExtractPattern);
            var extractMatch = extractPattern.Match(ErrorMessage);
            // The extract pattern must define a group named ValueGroup, and only its first match
            // is used.
            var valueGroup = extractMatch.Groups["ValueGroup"];

            if (valueGroup.Success == false || valueGroup.Captures.Count == 0)
                return null;

            var valueRegex = new Regex(x_ValueSepeartors);
            // The separator pattern runs over the captured text only. Example: with message "theme
            // [a, b]", extract pattern "\[(?<ValueGroup>[^\]]*)\]" and separator "(?<v>\w+)",
            // ValueGroup is "a, b", and the result is ["a", "b"].
            var valueMatches = valueRegex.Matches(valueGroup.Captures[0].Value);
            // The first named group of the separator pattern supplies the values.
            var nameGroup = valueRegex.GetGroupNames().FirstOrDefault(n => !n.All(char.IsDigit));

            if (nameGroup == null)
                return null;

            return valueMatches
                .Cast<Match>()
                .Where(m => m.Groups[nameGroup].Success)
                .Select(m => m.Groups[nameGroup].Captures[0].Value)
                .ToList();
        }
    }
}
