/*
 * Static helpers used by the synchronizers: configuring HTTP submitters and web clients from a
 * SynchronizerSetting, converting text between encodings, expanding text and price templates for a
 * stock item, loading a setting by ID, and building LLBLGen predicates.
 * GetFilterAsPredicateExpression turns a user filter list into ANDed groups of ORed column
 * conditions and resolves article columns through an IN subquery;
 * GetFilterAsPredicateExpressionForItemUpload adds a modified-only restriction on top of that
 * result. Order filters for confirmation mails are parsed from encoded strings in the application
 * setup into payment and payment-group subqueries ANDed together. GetWebExceptionResponse reads
 * the body of a failed web request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;

using eBay.Service.Core.Soap;

using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers
{
    internal partial class SynchronizersHelper
    {
        #region Vordefinierte Values für das Text-Template
        /// <summary>
        /// Literal tokens that ParseTemplate replaces case-insensitively with the item detail text
        /// and the item's ref code.
        /// </summary>
        public class TextTemplateParameters
        {
            public const string Details = "$Details$";
            public const string MatchCode = "$MatchCode$";
        }
        #endregion

        #region Vordefinierte Werte für das Preis-Template
        /// <summary>
        /// Localized price tokens, read once when the class is first used, so they reflect the
        /// language active at that time. ParsePriceTemplate compares against its own literal
        /// tokens, not against these fields.
        /// </summary>
        public class PriceTemplateParameters
        {
            public static string Vk1 = Language.GetString(447144); //"$VK1$"
            public static string Vk2 = Language.GetString(450622);
            public static string Vk3 = Language.GetString(450658);
            public static string Vk4 = Language.GetString(450694);
            public static string MinPrice = Language.GetString(1739928); //"$MinPrice$"
            public static string EK = Language.GetString(472562);          //"$EK$"
            public static string StartPriceEbay = Language.GetString(448580); //"$StartPriceEbay$"
            public static string FixedPriceEbay = Language.GetString(1739952); //"$FixedPriceEbay$"
            public static string ShopPriceEbay = Language.GetString(1363722); //"$ShopPriceEbay$"
            public static string MinPriceEbay = Language.GetString(1739988); //"$MinPriceEbay$"
            public static string BusinessPrice = Language.GetString(1740032); //"$BusinessPrice$"

        }
        #endregion

        #region settings
        /// <summary>
        /// Sets the submitter's invalid-character list and replacement list from the setting. The
        /// logic matches the HttpPostSubmitter overload below, so a change has to be made in both.
        /// </summary>
        public static void SetHttpRequestProperties(HttpPostRawSubmitter x_HttpPoster, SynchronizerSetting x_Settings)
        {
            // Invalid chars: < > * % : ? /
            string[] defaultInvalidChars = { @"/", @"*" };
            // A null HttpRequestInvalidChars adds nothing to the concatenation, so the list is
            // just "/".
            string additionalInvalidChars = x_Settings.HttpRequestInvalidChars;

            // Builds the list "/" + extra chars split on "*", e.g. "<*>" gives "/<", ">". The
            // first entry keeps "/" glued to the first extra character.
            string[] invalid = (defaultInvalidChars[0] + additionalInvalidChars).Split(defaultInvalidChars[1].ToCharArray());
            List<string> invalidchars = new List<string>();
            foreach (var val in invalid)
                invalidchars.Add(val);
            string[] replacechars = { "\\~0\\" };

            x_HttpPoster.ReplaceChars = replacechars;
            x_HttpPoster.InvalidChars = invalidchars.ToArray();
        }

        /// <summary>
        /// Same logic as the HttpPostRawSubmitter overload, for the other submitter type.
        /// </summary>
        public static void SetHttpRequestProperties(HttpPostSubmitter x_HttpPoster, SynchronizerSetting x_Settings)
        {
            // Invalid chars: < > * % : ? /
            string[] defaultInvalidChars = { @"/", @"*" };
            string additionalInvalidChars = x_Settings.HttpRequestInvalidChars;

            // A trailing "*" produces an empty last entry, e.g. "<*" gives "/<" and "", and the
            // empty string is passed on as an invalid entry.
            string[] invalid = (defaultInvalidChars[0] + additionalInvalidChars).Split(defaultInvalidChars[1].ToCharArray());
            List<string> invalidchars = new List<string>();
            foreach (var val in invalid)
                invalidchars.Add(val);
            string[] replacechars = { "\\~0\\" };

            x_HttpPoster.ReplaceChars = replacechars;
            x_HttpPoster.InvalidChars = invalidchars.ToArray();
        }
        #endregion

        /// <summary>
        /// Round-trips text through two encodings; characters the input encoding cannot represent
        /// become "?". A null encoding means UTF-8.
        /// </summary>
        public static string ConvertToString(string x_InputData, Encoding x_InputEncoding, Encoding x_OutPutEncoding)
        {
            // Null input gives null without reading the encodings.
            if (x_InputData == null) return null;

            System.Text.Encoding InputEncoding = x_InputEncoding != null ? x_InputEncoding : System.Text.Encoding.UTF8;
            System.Text.Encoding OutputEncoding = x_OutPutEncoding != null ? x_OutPutEncoding : System.Text.Encoding.UTF8;

            string result = x_InputData;
            // When the encodings differ the bytes are reinterpreted. For example, ISO-8859-1 input
            // with UTF-8 output turns "é" (byte 0xE9) into the U+FFFD replacement character,
            // because 0xE9 alone is not valid UTF-8.
            byte[] bytes = InputEncoding.GetBytes(result);
            result = OutputEncoding.GetString(bytes);
            return result;
        }

        public static string ConvertToString(byte[] x_InputData, Encoding x_InputEncoding, Encoding x_OutPutEncoding)
        {
            if (x_InputData == null) return null;

            System.Text.Encoding InputEncoding = x_InputEncoding != null ? x_InputEncoding : System.Text.Encoding.UTF8;
            System.Text.Encoding OutputEncoding = x_OutPutEncoding != null ? x_OutPutEncoding : System.Text.Encoding.UTF8;

            string result = InputEncoding.GetString(x_InputData);
            // Decoding and then re-encoding with the same input encoding reproduces the bytes only
            // when they were valid for it.
            byte[] bytes = InputEncoding.GetBytes(result);
            result = OutputEncoding.GetString(bytes);
            return result;
        }

        /// <summary>
        /// Used on upload replies before they are parsed; markup characters become entities, e.g.
        /// "a&lt;b" becomes "a&amp;lt;b", and null passes through.
        /// </summary>
        public static string HtmlEncodeString(string x_Content)
        {
            if (x_Content == null) return null;
            x_Content = System.Net.WebUtility.HtmlEncode(x_Content);
            return x_Content;
        }

        #region NetworkCredentials

        public static void SetWebClientProperties(System.Net.WebClient x_WebClient, SynchronizerSetting x_Settings)
        {
            string networkUserName;
            string networkUserPassword;
            // The credentials always come from GetNetworkCredential, so the choice between global
            // and connector login happens there.
            GetNetworkCredential(x_Settings, out networkUserName, out networkUserPassword);
            x_WebClient.Credentials = new System.Net.NetworkCredential(networkUserName, networkUserPassword);
        }

        public static void GetNetworkCredential(SynchronizerSetting x_Settings, out string x_NetworkUsername, out string x_NetworkPassword)
        {
            // A global login chooses the source or target credentials from the application setup;
            // otherwise the connector's own login is used.
            if (x_Settings.ApplyGlobalHttpLogin != AppConst.PostRequestApplyGlobalLogin.No)
            {
                // Any value other than No and Source selects the target credentials, and both the
                // user and the password come from the same side.
                x_NetworkUsername = x_Settings.ApplyGlobalHttpLogin == AppConst.PostRequestApplyGlobalLogin.Source ? ApplicationSetup.NetworkCredentials.HttpUserSource : ApplicationSetup.NetworkCredentials.HttpUserTarget;
                x_NetworkPassword = x_Settings.ApplyGlobalHttpLogin == AppConst.PostRequestApplyGlobalLogin.Source ? ApplicationSetup.NetworkCredentials.HttpPasswordSource : ApplicationSetup.NetworkCredentials.HttpPasswordTarget;
            }
            else
            {
                x_NetworkUsername = x_Settings.NetworkLoginUser;
                x_NetworkPassword = x_Settings.NetworkLoginPassword;
            }
        }
        #endregion

        #region Template

        public static string ParseTemplate(StockItemEntity x_Si,
                                           StockItemDetailEntity x_Sid,
                                           string x_Template,
                                           string x_Default,
                                           GPRSDataProcessor x_GPRS = null)
        {
            // if template is null then use the default value!
            if (x_Template == null) return x_Default != null ? x_Default : "";

            // special character handling
            x_Template = x_Template.Replace("~0~", "$");

            // Order matters: text tokens first, then the API parameter tokens, then the fixed
            // placeholders, then GPRS, so tokens inside a value inserted by an earlier step are
            // expanded by later steps, but not the other way round. Because "~0~" became "$"
            // above, "~0~MatchCode~0~" behaves like "$MatchCode$".
            string result = x_Template;

            // TextTemplateParameters
            result = result.Replace(TextTemplateParameters.Details, x_Sid.Details, StringComparison.OrdinalIgnoreCase);
            result = result.Replace(TextTemplateParameters.MatchCode, x_Si.RefCode, StringComparison.OrdinalIgnoreCase);
            // MatchCode is replaced case-insensitively just above, so this second pass only
            // repeats that replacement.
            if (result.Contains(TextTemplateParameters.MatchCode))
                result = result.Replace(TextTemplateParameters.MatchCode, x_Si.RefCode, StringComparison.OrdinalIgnoreCase);

            // Apapi parameters
            var list = ApApiParser.GetApAPiParameters();
            // A parameter's Method runs only when its token appears in the text. The Contains test
            // is case-sensitive, so a token written in another case is not evaluated here even
            // though the Replace below ignores case.
            foreach (ApApiFieldParameter p in list)
            {
                // Only used to recognise the SKU parameter's no-value result, which is this text:
                // "No value for: " followed by the token.
                var NoValueString = "No value for: " + p.Token;

                // this values are only uploaded by plugins - validate if we can upload!
                if (p.ValidationMethod != null)
                {
                    // Tokens whose validation rejects the item are left unreplaced in the text.
                    if (p.ValidationMethod(x_Si) == false) continue;
                }

                if (result.Contains(p.Token))
                {
                    string val = p.Method(x_Si, x_Sid);

                    // SKU exception for Amazon!
                    if (p.Token == "$Sku$" && val.Equals(NoValueString))
                    {
                        // For example, a template "$Sku$" for an item without its own SKU value
                        // yields the item's ref code instead of the no-value text.
                        val = x_Si.RefCode;
                    }

                    result = result.Replace(p.Token, val, StringComparison.OrdinalIgnoreCase);
                }
            }

            // Replace for using in user shippingconditions and payments conditions
            result = result.Replace(Language.GetString(447152), ApplicationSetup.GoogleCheckoutTag); // "$GoogleCheckOut$" -> ApplicationSetup.GoogleCheckoutTag
            // These fixed placeholders use the plain string Replace, which is case-sensitive,
            // unlike the token replacements above.
            result = result.Replace(Language.GetString(452072), "<br />"); // "$LineBreak$" -> <br />
            result = result.Replace(Language.GetString(448409), "<" + AppConst.LineBreakTag + ">");

            // GPRS processing should be done after other tags because the GPRS text may contain other tags!
            if (x_GPRS != null)
            {
                result = GPRSDataProcessor.ProcessText(new List<GPRSDataProcessor> { x_GPRS }, result);
            }

            // default if no value has been returned
            if (result != "")
            {
                // An empty result also falls back to the default, e.g. template "$Details$" with
                // empty details returns x_Default, or "" when that is null.
                return result;
            }
            else
            {
                return x_Default != null ? x_Default : "";
            }
        }

        /// <summary>
        /// Only an exact, case-sensitive token is matched, and the "$StartPriceEbay$" token returns
        /// FixedPriceEbay; unknown templates return 0.
        /// </summary>
        public static decimal ParsePriceTemplate(StockItemDetailEntity x_Sid, string x_Template)
        {
            // Because the switch compares literal strings, the localized PriceTemplateParameters
            // fields have no effect on which price is chosen.
            decimal result = 0;
            switch (x_Template)
            {
                case "$VK1$":
                    result = x_Sid.Price1;
                    break;
                case "$VK2$":
                    result = x_Sid.Price2;
                    break;
                case "$VK3$":
                    result = x_Sid.Price3;
                    break;
                case "$VK4$":
                    result = x_Sid.Price4;
                    break;
                case "$MinPrice$":
                    result = x_Sid.MinBidPrice;
                    break;
                case "$EK$":
                    result = x_Sid.EK;
                    break;
                case "$StartPriceEbay$":
                    result = x_Sid.FixedPriceEbay;
                    break;
                // Tokens without a case here, such as "$BusinessPrice$" or "$MinPriceEbay$", also
                // give 0.
                default:
                    result = 0;
                    break;
            }
            return result;
        }
        #endregion

        public static SynchronizerSetting GetSynchronizerSettingBySynchronizerID(string x_SynchronizerID)
        {
            ElviZa.Tools.GenericPredicateExpression filter = new ElviZa.Tools.GenericPredicateExpression();
            filter.ContainsOnAllFieldsEnabled = false;
            // The ID is searched in both the SynchronizerId and ConfigId columns, so either one
            // finds the setting; the first match wins.
            filter.SearchColumns.Add(SynchronizerSettingFields.SynchronizerId.Name);
            filter.SearchColumns.Add(SynchronizerSettingFields.ConfigId.Name);
            filter.Value = x_SynchronizerID;
            filter.ContainsOnAllFieldsEnabled = false;
            filter.TextCompareOperator = LLBLGenFilterOperator.Equal;

            var settingLoader = new SynchronizerSettingCollection();
            settingLoader.GetMulti(filter.ToPredicateExpression(), 1);
            // Null when neither column holds the ID; GetMulti loads at most one row.
            var result = settingLoader.Count == 0 ? null : settingLoader[0];
            return result;
        }

        public static CurrencyCodeType GetCurrencyFromPriceTemplate(StockItemDetailEntity x_Sid, string x_Template)
        {
            // Without a default currency only the item's currency code is used; otherwise the
            // template and item detail also take part, and the price computed into priceResult is
            // discarded.
            if (ApplicationSetup.Currency.GetDefaultCurrency(true) == null)
                return SharedHelpers.GetCurrencyType(x_Sid.StockItem.CurrencyCode, AppSetting.SiteIdUsedInApis);

            decimal priceResult = -1;
            return SharedHelpers.GetCurrencyType(x_Sid.StockItem.CurrencyCode, x_Template, x_Sid, out priceResult, AppSetting.SiteIdUsedInApis);
        }

        public static RelationPredicateBucket GetFilterAsPredicateExpressionForItemUpload(LLBLGenFilterList x_Filter, int x_ConnectorID, bool x_ExcludeNotModifiedStockItems)
        {
            var filter = GetFilterAsPredicateExpression(x_Filter);

            // Keeps only items that are modified, to be added or to be removed, plus Evretro-locked
            // items when the integrated workflow is active.
            if (x_ExcludeNotModifiedStockItems)
            {
                // This OR group is ANDed onto the user filter, so an item must match the filter
                // and at least one of these flags, e.g. IsModified false but ToBeRemoved true
                // still qualifies.
                var isModifiedPredicate = new PredicateExpression();
                isModifiedPredicate.Add(ShopConnectorStockItemMappingsFields.IsModified == true);

                isModifiedPredicate.AddWithOr(StockItemFields.ToBeAdded == true);
                isModifiedPredicate.AddWithOr(StockItemFields.ToBeRemoved == true);

                if (ApplicationSetup.EvretroIntegration == EvretroIntegration.IntegratedWorkflow)
                    isModifiedPredicate.AddWithOr(StockItemFields.EvretroLocked == true);

                filter.PredicateExpression.AddWithAnd(isModifiedPredicate);
            }
            return filter;
        }

        /// <summary>
        /// Entries are ANDed together and the columns within one entry are ORed. An unknown column
        /// name throws NullReferenceException at GetField.
        /// </summary>
        public static RelationPredicateBucket GetFilterAsPredicateExpression(LLBLGenFilterList x_Filter)
        {
            // A null filter gives an empty bucket, which adds no condition at all.
            RelationPredicateBucket result = new RelationPredicateBucket();
            if (x_Filter != null)
                foreach (LLBLGenFilter entry in x_Filter)
                {
                    // One OR group per filter entry, so the same value is tried against each of
                    // its columns.
                    PredicateExpression orPredicate = new PredicateExpression();
                    foreach (string column in entry.SearchColumns)
                    {
                        // check if the property exists on the stockitem entity
                        object[] attribs = typeof(StockItemFields).GetField(column).GetCustomAttributes(typeof(ElviZa.Tools.EbFields), true);
                        // Attributed columns that are not article properties add nothing to the
                        // group, so such a column is ignored by the filter.
                        if (attribs != null && attribs.Length > 0)
                        {
                            // if the column is an article criteria column then we need to use the subquery for
                            // linked article asks.
                            if (((ElviZa.Tools.EbFields)attribs[0]).ArticleProperty == true)
                            {
                                // first convert the filter text to exact match type because this is a subquery for exact match values!
                                if ((entry.FilterOperator == LLBLGenFilterOperator.StartsWith)
                                    || (entry.FilterOperator == LLBLGenFilterOperator.Contains))
                                {
                                    // This changes the caller's filter entry, so the switch to
                                    // exact match remains after this call.
                                    entry.FilterOperator = LLBLGenFilterOperator.Equal;
                                }

                                // Matches items whose CreatedForArticleDbid is among the article
                                // IDs where the column matches the value. A non-null Value2 adds a
                                // second alternative for the same column.
                                orPredicate.AddWithOr(
                                    StockItemFields.CreatedForArticleDbid == new SqlInExpressionSearch(column, typeof(ArticleFields), entry.FilterOperator, entry.Value));
                                if (entry.Value2 != null)
                                {
                                    orPredicate.AddWithOr(
                                        StockItemFields.CreatedForArticleDbid == new SqlInExpressionSearch(column, typeof(ArticleFields), entry.FilterOperator, entry.Value2));
                                }
                            }
                        }
                        else
                        {
                            PredicateExpression tempPredicate = new PredicateExpression();
                            // The field is taken by name from a new entity's field set, so the
                            // name must be a stock-item field.
                            var field = (EntityField)new StockItemEntity().Fields[column];
                            object value = entry.Value;
                            object valueInUse;
                            // bool and int values are always matched by equality, whatever the
                            // compare operator is.
                            if (value is bool || value is int)
                            {
                                valueInUse = value;
                                tempPredicate.AddWithOr(field == valueInUse);
                            }
                            else
                            {
                                if (entry.FilterOperator == LLBLGenFilterOperator.StartsWith)
                                {
                                    // StartsWith turns "abc" into the LIKE pattern "abc%", applied
                                    // through the % operator on the aliased field.
                                    value = value + "%";
                                    tempPredicate.AddWithOr(field.SetObjectAlias(ElviZa.Tools.DynamicPredicateAliases.StockItem + "." + field.Name) % value);
                                }
                                // This is not an else-if, so a StartingWith entry still reaches
                                // the ExactText check below; that check fails, so only one
                                // predicate is added.
                                if (entry.FilterOperator == LLBLGenFilterOperator.Contains)
                                {
                                    // Contains turns "abc" into "%abc%".
                                    value = "%" + value + "%";
                                    tempPredicate.AddWithOr(field.SetObjectAlias(ElviZa.Tools.DynamicPredicateAliases.StockItem + "." + field.Name) % value);
                                }
                                else if (entry.FilterOperator == LLBLGenFilterOperator.Equal)
                                {
                                    // Any other operator adds no condition for this column, and an
                                    // empty temporary predicate is ORed into the group.
                                    valueInUse = value;
                                    tempPredicate.AddWithOr(field == valueInUse);
                                }
                            }
                            orPredicate.AddWithOr(tempPredicate);
                        }
                    }
                    result.PredicateExpression.AddWithAnd(orPredicate);
                }
            return result;
        }

        public static PredicateExpression GetOrderFilterExpressionForGenerateEmailByOverwrittenSettings(ConfirmationMail x_MailType)
        {
            var predicate = new PredicateExpression();
            // Only the first setting for this mail type is used; without one, or without filter
            // entries, the empty predicate adds no restriction.
            var overwrittingSetting = ApplicationSetup.ConfirmationMailSettings.FirstOrDefault(n => n.MailType.Equals(x_MailType));
            if (overwrittingSetting == null || overwrittingSetting.ConfirmationMailTemplateFilter == null) return predicate;
            foreach (var con in overwrittingSetting.ConfirmationMailTemplateFilter)
            {
                // Each entry has the form "paymentId_usage~paymentFilter#userFilter"; an entry
                // without "~" throws at properties[1].
                var properties = con.Split('~');
                // For example, "3_1~-1#*" gives the user part "3_1" and the filter "-1#*"; each
                // valid entry ANDs its conditions onto the result.
                var user = properties[0];
                var filter = properties[1];
                var paymentId = user.Split('_');
                // The user part must split into exactly two parts, a payment ID and a usage, such
                // as "3" and "1"; other entries are ignored.
                if (paymentId.Length == 2)
                {
                    // A payment filter of "*" adds no condition for this entry.
                    if (filter != "*")
                    {
                        var filters = filter.Split('#');
                        // The filter needs exactly one "#", separating the payment filter from the
                        // user filter.
                        if (filters.Length == 2)
                        {
                            bool bPaymentFilterOK = false;
                            string paymentfilter = filters[0];
                            switch (paymentfilter)
                            {
                                // "-2" means any order with a payment transaction of this payment
                                // method; the predicate is the subquery.
                                case "-2":
                                    bPaymentFilterOK = true;
                                    // Convert.ToInt32 needs a numeric payment ID and throws
                                    // FormatException otherwise.
                                    var filterExpression = new SqlInExpressionSearch(ApApiFieldEntity.PaymentMethod,
                                                          typeof(MonitorPaymentTransactionEntity),
                                                          LLBLGenFilterOperator.Equal,
                                                          ((int)Monitors.MonitorPaymentTransactionsProperty.PaymentMethodId).ToString(),
                                                          System.Convert.ToInt32(paymentId[0]),
                                                          ElviZa.DAL.TypedListClasses.QueryTyp.SubOrder_WithParentQuery_AlwaysExists,
                                                          SqlOperatorType.Exists,
                                                          "PPMethod.EbayOrderId = this.ExternalOrderId",
                                                          JoinHint.None,
                                                          AliasImplementation.FixAlias,
                                                          false);

                                    predicate.Add(filterExpression.ToPredicateExpression(true));
                                    break;
                                // "-1" means an order that has a payment transaction row with this
                                // payment method ID.
                                case "-1":
                                    bPaymentFilterOK = true;
                                    // Builds an EXISTS subquery on the payment transactions
                                    // aliased MonitorPaymentTransactions, matching this payment ID
                                    // as text and linking to the order through the transaction and
                                    // external order IDs.
                                    var valFindPayment = ElviZa.InstanceFactory.Current.EntityFactory.GetField<MonitorPaymentTransactionFields>(MonitorPaymentTransactionFields.PaymentMethodId);
                                    valFindPayment.ParentEntityType = typeof(MonitorPaymentTransactionEntity);
                                    valFindPayment.Alias = "MonitorPaymentTransactions";
                                    var subQueryFindPayment = new SubQuery(false);
                                    subQueryFindPayment.ResultFields = new ElviZa.Helpers.ApApi.MyDynamicQuery();
                                    subQueryFindPayment.WhereParts = new ElviZa.Helpers.ApApi.MyDynamicQuery();
                                    subQueryFindPayment.ResultFields.Add(valFindPayment);
                                    subQueryFindPayment.WhereParts.Add(valFindPayment == paymentId[0]);
                                    subQueryFindPayment.WhereParts.Where(new SqlRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.TransactionId, MonitorPaymentTransactionFields.TransactionId) == new SqlRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.ExternalOrderId, MonitorPaymentTransactionFields.ExternalOrderId));
                                    subQueryFindPayment.SqlOperator = SqlOperatorType.Exists;
                                    subQueryFindPayment.ResultFieldsAreSubQueryPlaceHolders = true;
                                    subQueryFindPayment.WhereCondition(new ElviZa.Tools.SubQueryJoinConditionRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.TransactionId, MonitorPaymentTransactionFields.TransactionId));

                                    predicate.Add(subQueryFindPayment == true);
                                    break;
                                default:
                                    // A payment filter equal to the PayPal enum string filters by
                                    // PayPal's transaction method ID instead of the parsed ID; the
                                    // break inside the if leaves the switch.
                                    if (paymentfilter.Equals(EnumHelpers.GetEnumString(PaymentSubMethodConstants.Paypal)))
                                    {
                                        bPaymentFilterOK = true;
                                        var filterPaymentByPaypal = ElviZa.InstanceFactory.Current.EntityFactory.GetField<MonitorPaymentTransactionFields>(MonitorPaymentTransactionFields.PaymentMethodId);
                                        filterPaymentByPaypal.ParentEntityType = typeof(MonitorPaymentTransactionEntity);
                                        filterPaymentByPaypal.Alias = "MonitorPaymentTransactions";
                                        var filterValues = new ElviZa.Helpers.ApApi.MyDynamicQuery();
                                        filterValues.Add(filterPaymentByPaypal == PaymentMethodEntityFieldsFactory.GetMonitorPaymentsTransactionMethodID(PayPalPaymentMethods.PAYPAL));
                                        filterValues.Where(new SqlRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.TransactionId, MonitorPaymentTransactionFields.TransactionId) == new SqlRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.ExternalOrderId, MonitorPaymentTransactionFields.ExternalOrderId));

                                        var subQuery = new SubQuery(false);
                                        subQuery.ResultFields = new ElviZa.Helpers.ApApi.MyDynamicQuery();
                                        subQuery.WhereParts = new ElviZa.Helpers.ApApi.MyDynamicQuery();
                                        subQuery.ResultFields.Add(filterPaymentByPaypal);
                                        var paymentMethodId = ElviZa.InstanceFactory.Current.EntityFactory.GetField<MonitorPaymentTransactionFields>(MonitorPaymentTransactionFields.PaymentMethodId);
                                        paymentMethodId.ParentEntityType = typeof(MonitorPaymentTransactionEntity);
                                        paymentMethodId.Alias = "MonitorPaymentTransactions";
                                        subQuery.WhereParts.Add(paymentMethodId == PaymentMethodEntityFieldsFactory.GetMonitorPaymentsTransactionMethodID(PayPalPaymentMethods.PAYPAL));
                                        subQuery.WhereParts.Where(new SqlRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.TransactionId, MonitorPaymentTransactionFields.TransactionId) == new SqlRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.ExternalOrderId, MonitorPaymentTransactionFields.ExternalOrderId));
                                        subQuery.SqlOperator = SqlOperatorType.Exists;
                                        subQuery.ResultFieldsAreSubQueryPlaceHolders = true;
                                        subQuery.WhereCondition(new ElviZa.Tools.SubQueryJoinConditionRelationField<EbayOrdersFields, MonitorPaymentTransactionFields>(EbayOrdersFields.TransactionId, MonitorPaymentTransactionFields.TransactionId));

                                        predicate.Add(subQuery == true);
                                        break;
                                    }
                                    // Any other payment filter is search text: the matching
                                    // payment method IDs are mapped to transaction method IDs and
                                    // collected as "id;" entries.
                                    string to_check = "";

                                    ElviZa.Tools.EbSearch esp = ElviZa.Tools.SqlSearch.ExpressionFromSqlSearch(
                                           MonitorPaymentTransactionFields.PaymentMethodId, typeof(MonitorPaymentTransactionEntity),
                                           LLBLGenFilterOperator.Contains,
                                           paymentfilter, 1, ElviZa.DAL.TypedListClasses.QueryTyp.None,
                                           SqlOperatorType.Exists);

                                    int paymentszielCounter = 0;
                                    foreach (int paymentszielId in esp.ParameterValues[PaymentMethodFields.PaymentMethodsId])
                                    {
                                        // IDs with no transaction method mapping (an empty string)
                                        // are skipped and not counted.
                                        if (PaymentMethodEntityFieldsFactory.GetMonitorPaymentsTransactionMethodID(paymentszielId) != "")
                                        {
                                            to_check = to_check + PaymentMethodEntityFieldsFactory.GetMonitorPaymentsTransactionMethodID(paymentszielId) + ";";
                                            paymentszielCounter++;
                                        }
                                    }
                                    // A single ID has its ";" replaced by the split sign,
                                    // presumably so the search treats it as one value; the last
                                    // character is then trimmed.
                                    if (paymentszielCounter.Equals(1))
                                    {
                                        to_check = to_check.Replace(";", AppConst.SplitSign);
                                    }
                                    // With no IDs found, to_check stays empty.
                                    if (to_check.Length > 0)
                                        to_check = to_check.Substring(0, to_check.Length - 1);

                                    ElviZa.Tools.DynamicPredicateExpression pOrderHasPayed = ElviZa.Tools.SqlSearch.ExpressionFromSqlSearch(MonitorPaymentTransactionFields.PaymentMethodId,
                                        typeof(MonitorPaymentTransactionEntity),
                                        LLBLGenFilterOperator.Equal, to_check, 1,
                                        ElviZa.DAL.TypedListClasses.QueryTyp.None, SqlOperatorType.Exists);

                                    // Only when the search yields parameters is a condition added
                                    // and bPaymentFilterOK set; otherwise the user filter below is
                                    // skipped for this entry.
                                    if (pOrderHasPayed.ParameterValues.Keys.Count > 0)
                                    {
                                        bPaymentFilterOK = true;
                                        // The projected values are copied into an array that
                                        // becomes the parameter list of a query on
                                        // PaymentMethodId, used as a direct predicate instead of
                                        // an EXISTS.
                                        object[] dd = new object[pOrderHasPayed.ParameterValues[ElviZa.Tools.UniqueFieldNameUsedInProjection].Values.Cast<string>().Count()];
                                        pOrderHasPayed.ParameterValues[ElviZa.Tools.UniqueFieldNameUsedInProjection].Values.Cast<string>().ToList().CopyTo(dd, 0);
                                        ElviZa.Helpers.ApApi.MyDynamicQuery hh = new ElviZa.Helpers.ApApi.MyDynamicQuery(" MonitorPaymentTransactions.PaymentMethodId ,", dd);
                                        pOrderHasPayed.Parameters = hh;
                                        pOrderHasPayed.ExistsQuery = false;

                                        predicate.Add(pOrderHasPayed.ToPredicateExpression());
                                    }
                                    break;
                            }// end of filter
                            // The user filter is applied only after a payment condition has been
                            // added for this entry.
                            if (bPaymentFilterOK)
                            {
                                string userfilter = filters[1];
                                // user IS set => apply user-filter!
                                if (!userfilter.Equals("*"))
                                {
                                    // The usage ID is looked up from the payment ID and usage
                                    // parts of the entry.
                                    int usageid = ElviZa.Evretro.BLL.PaymentMethodMapping.Current.GetUsageID(paymentId[0], paymentId[1]);

                                    ElviZa.Tools.GenericPredicateExpression filterval = new ElviZa.Tools.GenericPredicateExpression();
                                    filterval.ContainsOnAllFieldsEnabled = false;
                                    filterval.SearchColumns.Add(PaymentGroupFields.PaymentGroupId.Name);
                                    filterval.Value = userfilter;
                                    filterval.ContainsOnAllFieldsEnabled = false;
                                    filterval.TextCompareOperator = LLBLGenFilterOperator.Contains;


                                    // Finds the payment groups whose ID contains the user filter
                                    // text.
                                    ElviZa.Tools.EbSearch es = ElviZa.Tools.SqlSearch.ExpressionFromSqlSearch(PaymentFields.PaymentUsageId,
                                      typeof(PaymentEntity), LLBLGenFilterOperator.Contains,
                                      ElviZa.Tools.GenericPredicateExpression.LLBlgenPredicateExpressionToString(filterval.ToPredicateExpression()), 2,
                                      ElviZa.DAL.TypedListClasses.QueryTyp.None, SqlOperatorType.Exists);

                                    int counter = 0;
                                    string to_check = "";
                                    foreach (int paymentgroupId in es.ParameterValues[PaymentGroupFields.PaymentGroupId])
                                    {
                                        // For example, usage 7 with groups 2 and 5 gives
                                        // "7#2;7#5;", which the trim below turns into "7#2;7#5".
                                        to_check = to_check + usageid + "#" + paymentgroupId + ";";
                                        counter++;
                                    }
                                    if (counter.Equals(1))
                                    {
                                        to_check = to_check.Replace(";", AppConst.SplitSign);
                                    }
                                    // With no payment groups found, to_check is empty and
                                    // Substring throws.
                                    to_check = to_check.Substring(0, to_check.Length - 1);

                                    ElviZa.Tools.DynamicPredicateExpression pOrderHasPayed = ElviZa.Tools.SqlSearch.ExpressionFromSqlSearch(PaymentFields.PaymentUsageId,
                                           typeof(PaymentEntity),
                                           LLBLGenFilterOperator.Equal, to_check, 2,
                                           ElviZa.DAL.TypedListClasses.QueryTyp.None, SqlOperatorType.Exists);

                                    // Same pattern as the payment filter above, but on
                                    // Payment.PaymentUsageId, with that column named as the
                                    // projection field.
                                    if (pOrderHasPayed.ParameterValues.Keys.Count > 0)
                                    {
                                        object[] o = new object[pOrderHasPayed.ParameterValues[ElviZa.Tools.UniqueFieldNameUsedInProjection].Values.Cast<string>().Count()];
                                        pOrderHasPayed.ParameterValues[ElviZa.Tools.UniqueFieldNameUsedInProjection].Values.Cast<string>().ToList().CopyTo(o, 0);
                                        ElviZa.Helpers.ApApi.MyDynamicQuery hh = new ElviZa.Helpers.ApApi.MyDynamicQuery(" Payment.PaymentUsageId ,", o);
                                        pOrderHasPayed.ExistsQuery = false;
                                        pOrderHasPayed.Parameters = hh;
                                        pOrderHasPayed.UniqueFieldNameInProjection = "Payment." + PaymentFields.PaymentUsageId;

                                        predicate.Add(pOrderHasPayed.ToPredicateExpression());
                                    }
                                }
                            }

                        }
                        else
                        {
                            // no filter for payment => don't apply payment-filter!
                        }
                    }
                    else
                    {
                        // no filter for payment => don't apply payment-filter!
                    }
                }
                else
                {
                    // invalid selection for payment => don't apply payment-filter!
                }
            }
            return predicate;
        }

        /// <summary>
        /// Returns the body of the error response; null when there is no response.
        /// </summary>
        public static string GetWebExceptionResponse(WebException x_Ex)
        {
            string res = null;
            bool resExists = false;
            if (x_Ex.Response != null)
            {
                // The response is disposed after reading, so its stream cannot be read again after
                // this call.
                using (var r = (HttpWebResponse)x_Ex.Response)
                {
                    using (var reader = new System.IO.StreamReader(r.GetResponseStream()))
                        res = reader.ReadToEnd();
                    resExists = true;
                }
            }
            // An empty body returns "", not null, so callers can tell an empty error reply from no
            // reply at all.
            return resExists ? res : null;
        }



    }
}
