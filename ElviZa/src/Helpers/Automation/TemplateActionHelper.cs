/*
 * Runs the automated template actions configured for an event against a list of order IDs, one
 * whole run at a time under a shared static lock. For AfterAuctionWon, each matching action prints
 * its documents, then submits parcels to a shipping connector, then optionally marks the orders as
 * paid. Each of these three steps runs inside the same per-action try block. Parcel submission
 * first turns the given IDs into order IDs through filtered database queries. It then narrows the
 * parcel list again for each order, sends it, and can tag the orders when a send fails. A static
 * event lets a subscriber choose a shipping connector, and a separate helper tags orders whose
 * documents printed successfully.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Connectors;
using ElviZa.Helpers.PrintJobs;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Spire.Pdf;
using Utils;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Automation
{
    /// <summary>
    /// Every method, field and the event in this class is static, so state such as the lock and the
    /// event subscribers is shared by all callers in the process.
    /// </summary>
    public class TemplateActionHelper
    {
        /// <summary>
        /// ExecuteAutoActions holds this lock for its whole run, including printing and carrier
        /// submission. Calls from different threads or for different events therefore run strictly
        /// one after another.
        /// </summary>
        private static readonly object _LockObject = new object();

        #region ShowCustomerShippingConnectorSelection business

        /// <summary>
        /// A handler sets ShippingConnectorToUse; if no handler assigns it, the field stays null.
        /// </summary>
        public class ShowShippingConnectorSelectionEventArs : EventArgs
        {
            public ShippingConnectorSetting ShippingConnectorToUse;
        }

        /// <summary>
        /// Raised with a null sender because there is no instance. A subscriber stays referenced by
        /// this static event until it unsubscribes.
        /// </summary>
        public static event EventHandler<ShowShippingConnectorSelectionEventArs> ShowShippingConnectorSelection;

        private static ShippingConnectorSetting OnShowShippingConnectorSelection()
        {
            ShowShippingConnectorSelectionEventArs e = new ShowShippingConnectorSelectionEventArs();
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list. When several handlers are attached, they all receive the same args
            // object, so the value written by the last handler is returned.
            System.EventHandler<TemplateActionHelper.ShowShippingConnectorSelectionEventArs> handler = ShowShippingConnectorSelection;
            if (handler != null)
                handler(null, e);
            // Returns null when nobody is subscribed or no handler picked a connector.
            return e.ShippingConnectorToUse;
        }

        #endregion

        #region ExecuteAutoActions
        /// <summary>
        /// Same as the full overload, with no cancellation object and no status publisher.
        /// </summary>
        public static void ExecuteAutoActions(TemplateActionInfo.EventType x_Event, List<int> x_IDs)
        {
            ExecuteAutoActions(x_Event, x_IDs, null, null);
        }

        public static void ExecuteAutoActions(TemplateActionInfo.EventType x_Event, List<int> x_IDs, CancelableObject x_CancelObj,
                                              StatusPublisherHelper x_Sph)
        {
            lock (_LockObject)
            {
                // The full action list is read again on every call, so changed actions take effect
                // on the next run.
                TemplateActionInfo[] actions = TemplateActionsManager.GetTemplateActions();

                // Only actions bound to the given event run, in ascending Sortorder; actions with
                // equal Sortorder keep their list order because OrderBy is stable.
                var listTemplateActions = actions.Where(x => x.UsedForEvent == x_Event).OrderBy(x => x.Sortorder).ToList();

                #region Execute once tag

                // Format example: event AfterAuctionWon at 14:05:09 with IDs [42, 43] gives
                // "(AutomationExec 140509_AfterAuctionWon_42)". An empty list uses 0 in place of
                // the first ID. x_IDs itself must not be null, since Count is read here outside
                // any try block.
                string executeOnceTag = String.Format("(AutomationExec {1:HHmmss}_{0}_{2})", x_Event, DateTime.Now, x_IDs.Count > 0 ? x_IDs[0] : 0);

                #endregion
                foreach (var templateAction in listTemplateActions)
                {
                    // The catch for this try is per action, so an exception in one action is
                    // logged and the next action still runs.
                    try
                    {
                        switch (templateAction.UsedForEvent)
                        {
                            // Actions with no event do nothing.
                            case TemplateActionInfo.EventType.None:
                                break;
                            case TemplateActionInfo.EventType.AfterAuctionWon:
                            {
                                templateAction.UsedForEvent = TemplateActionInfo.EventType.AfterAuctionWon;

                                // Printing comes before submission and marking as paid. If
                                // printing or submission throws, the remaining steps of this
                                // action are skipped and the exception is logged by the outer
                                // catch.
                                PrintDocuments(x_IDs, templateAction, executeOnceTag, x_CancelObj, x_Sph);

                                SubmitToShippingCarrier(x_IDs, templateAction, executeOnceTag, x_CancelObj, x_Sph);

                                // Any option other than None enables marking as paid; the kind of
                                // option is not used further here.
                                bool bMarkAsPaid = templateAction.Option_MarkAsPaid != TemplateActionInfo.AutoMarkAsPaidType.None;

                                if (bMarkAsPaid)
                                {
                                    foreach (int id in x_IDs)
                                    {
                                        var order = new OrderManager(Global.EbaySessionMgr).LoadOrder((int)id, false);
                                        // AppPaid may be null; only an explicit true counts as
                                        // already paid, so null is treated as unpaid.
                                        if (order == null || (order.AppPaid != null && (bool)order.AppPaid))
                                            continue; // Skip orders where the order entity was not found or the order was already paid!

                                        try
                                        {
                                            // The order returned by the update supplies the buyer
                                            // for the payment record, while the amount comes from
                                            // the order loaded before the update.
                                            var updatedOrder = new OrderManager(Global.EbaySessionMgr).UpdateOrderPaidState((int)id, true);

                                            // The payment is bound to the order and not to an
                                            // invoice, and its amount is the order's full
                                            // TotalCost.
                                            var pe = new ApPaymentsEntity()
                                            {
                                                CreatedByEbayPaymentImport = false,
                                                OnlyManuallyModifiable = false,
                                                Date = DateTime.UtcNow,
                                                Amount = order.TotalCost,
                                                InvoiceFk = null,
                                                EbayUser = updatedOrder.Buyer.UserID,
                                                OrderFk = id,
                                                PreviousBalance = -999999999,
                                                TraceCode = "AutoAction"
                                            };

                                            // Passed by ref, so the call may replace pe with
                                            // another instance.
                                            PaymentManager.InsertNewPayment(ref pe);
                                        }
                                        catch (Exception e)
                                        {
                                            // order is known to be non-null here because null
                                            // orders were skipped above. A failure for one order
                                            // is logged and the loop continues with the next ID.
                                            LogManager.AddLogEntry("Could not mark order as paid as specified in automated action.", e, order.Buyer.UserID);
                                        }
                                    }
                                }
                            }
                                break;
                            default:
                                // Any other event value throws here; the exception goes to the
                                // per-action catch below and is only logged.
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions from printing, submission or the default case all end up
                        // here, without the order IDs in the message.
                        LogManager.AddLogEntry("An automated action could not be executed.", e);
                    }

                }
            }
        }
        #endregion

        #region PrintDocuments
        /// <summary>
        /// Does nothing unless at least one of invoices, packing slips or shipping labels is
        /// enabled on the action. The full ID list is handed to the print engine in one call.
        /// </summary>
        private static void PrintDocuments(List<int> x_IDs, TemplateActionInfo action, string x_ExecuteOnceTag, CancelableObject x_CancelObj,
                                           StatusPublisherHelper x_Sph)
        {
            if ((action.Option_PrintInvoices) || (action.Option_PrintPackingSlips) || (action.Option_PrintShippingLabels))
            {

                var p = new PrintEngine();

                // The action's parcel and parcel-group restrictions, the export-file option, the
                // cancel object and the status publisher all go into building the print job. The
                // job is built first and printed in a separate call.
                PrintJob pj = p.PrintOrders(x_IDs, action.Option_PrintInvoices, action.Option_PrintPackingSlips, action.Option_PrintShippingLabels,
                    action.Option_PrintShippingLabels_ExportFile, false, true, false, action.Option_Only_specific_parcels_to_print, action.Only_specific_parcel_groups_to_print,
                    x_CancelObj, x_Sph,true,null,false);

                PrintDocumentHelper.PrintPrintJob(pj, x_Sph);
            }
        }

        /// <summary>
        /// Tags the orders whose documents of one group printed successfully. Only documents whose
        /// PrintDocumentType equals x_Group are placed in a new PrintJob, and only that subset is
        /// checked.
        /// </summary>
        private static void SetTagForOrdersSuccessfullyPrinted(PrintJobBase x_PrintJob, string x_Tag, TagGroupType x_Group)
        {
            // Create clone out of printjob!
            PrintJob copy = new PrintJob();


            copy.Documents = new List<DocumentPrintJob>();

            // Documents of every other type are left out, so orders that printed only those
            // documents are not tagged.
            foreach (DocumentPrintJob doc in x_PrintJob.Documents)
            {
                if (doc.PrintDocumentType == x_Group)
                    copy.Documents.Add(doc);
            }


            // Add Tag to successfull printed orders!
            foreach (var o in PrintProcessor.GetSuccessfullyPrintedOrders(copy))
                if (x_Group == TagGroupType.DocumentsPrintedLastPrintjobOperation
                    || !o.Value.TagOrderMapping.Any(y => y.TagDBID == Global.EbaySessionMgr.TagMgr.GetTagID(x_Tag, x_Group, false)))
                {
                    // For DocumentsPrintedLastPrintjobOperation, every successfully printed order
                    // is retagged, and any tag of that group is removed first. For other groups,
                    // an order that already has the tag is skipped.
                    if (x_Group == TagGroupType.DocumentsPrintedLastPrintjobOperation)
                        //Here the only valid tag is DocumentsPrintedLastPrintjobOperation and no other! (Important for Setter that only one tag of this group can be set to an order-)
                        OrderManager.UnAssignTagGroup(o.Value.ApAppId, TagGroupType.DocumentsPrintedLastPrintjobOperation);

                    // Tags one order per call, using the tag name and group given by the caller.
                    Global.EbaySessionMgr.TagMgr.SetTagForOrders(new List<int> { o.Value.ApAppId }, x_Tag, x_Group);
                }
        }
        #endregion

        #region SubmitToShippingCarrierParcels
        /// <summary>
        /// Sends the parcels of the affected orders to the configured shipping connector. It
        /// resolves the order IDs first, narrows the parcels for each order, and tags all affected
        /// orders when any send failed and the action asks for it.
        /// </summary>
        private static void SubmitToShippingCarrierParcels(List<int> x_ParcelDBIDs, TemplateActionInfo x_Action, CancelableObject x_CancelObj,
                                                           StatusPublisherHelper x_Sph)
        {
            bool bCancel = false;

            // The cancel flag is read under a lock on the cancel object itself. It is checked only
            // once here, not again inside the order loop.
            if (x_CancelObj != null)
                lock (x_CancelObj)
                    bCancel = x_CancelObj.Cancel;

            if (bCancel)
                return;

            // The query helpers below call Add on this filter list itself, not on a copy, so each
            // helper call here and in the loop adds its conditions to the same filter.
            LLBLGenFilterList filter = TemplateActionsManager.CreateFilterForTemplateAction(x_Action);

            List<int> listOrderDBIDs = null;

            // With Option_ShippingSpecificParcels, the IDs are matched as parcel IDs; otherwise
            // orders are found through their packing-slip and invoice relations.
            if (x_Action.Option_ShippingSpecificParcels)
                listOrderDBIDs = GetOrderDBIDsFromParcelsToProcess(x_ParcelDBIDs, filter);
            else
                listOrderDBIDs = GetRelatedOrderDBIDsFromDocumentDBIDs(x_ParcelDBIDs, filter);

            // Null here means the filter was null, and the code treats it the same as an empty
            // result.
            if (listOrderDBIDs == null || listOrderDBIDs.Count == 0)
                return; // no orders are left to be shipped to a shipping connector!

            // Submission stops only when both carrier settings are unset. For example, Guid.Empty
            // with an ID of 3 still continues.
            if (x_Action.Parcel_DefaultShippingCarrier == System.Guid.Empty && x_Action.Parcel_DefaultShippingCarrierID < 0)
                return; // No shipping carrier is configured, so we dont know where to send the data to!

            #region  Process each given order

            // Set by a failed send or by an exception for any order, and read only for the tagging
            // step after the loop.
            bool bAtLeastOnErrorOccured = false;

            foreach (var id in listOrderDBIDs)
            {
                ApOrdersEntity order = null;
                try
                {
                    order = new OrderManager(Global.EbaySessionMgr).LoadOrder((int) id, false);
                    if (order == null)
                        continue;

                    // The parcel list is computed again for every order in the loop and narrowed
                    // to the parcels of the current order.
                    List<int> parcelIDsToSubmit = GetParcelDBIDsToProcess(x_ParcelDBIDs, filter);
                    // This is the second narrowing: it keeps only parcels whose related order
                    // matches the current order ID. If the first call returned null, Count throws
                    // here and the catch below logs it.
                    parcelIDsToSubmit = GetParcelDBIDsToProcess(parcelIDsToSubmit,
                        (LLBLGenFilterList)(ParcelEntity.Relations.EbaysaleEntityUsingOrderFk.CreateFilter() & (int)id));

                    #region Filter only non-shipped parcels

                    // Inside this branch, the conditional always selects
                    // ShipmentSubmittedToCarrier, because the mode was already tested to be
                    // ParcelWasShipped.
                    if (x_Action.Submitter_ShippingConnectorSubmitToParcel == TemplateActionInfo.AllowShippingConnectorSubmission.ParcelWasShipped)
                        // Filter only parcels that were already shipped
                    {
                        parcelIDsToSubmit = GetParcelDBIDsToProcess(parcelIDsToSubmit.ToList(),
                            (LLBLGenFilterList)((ParcelEntity.Relations.EbaysaleEntityUsingOrderFk.CreateFilter() &
                                                 (int)id) &
                                                (ParcelEntity.Relations.ShippingconnectorShipmentEntityUsingOrderFk
                                                     .CreateFilter() &
                                                 (x_Action.Submitter_ShippingConnectorSubmitToParcel ==
                                                  TemplateActionInfo.AllowShippingConnectorSubmission.ParcelWasShipped
                                                     ? (int)
                                                     ShippingconnectorShipmentState.ShipmentSubmittedToCarrier
                                                     : (int)
                                                     ShippingconnectorShipmentState.ShipmentNotYetSubmittedToCarrier))
                                                )
                        );
                    }
                    else if (x_Action.Submitter_ShippingConnectorSubmitToParcel == TemplateActionInfo.AllowShippingConnectorSubmission.ParcelWasNotShipped)
                        // Filter only parcels that were NOT already shipped
                    {
                        // Inside this branch, the conditional always selects
                        // ShipmentNotYetSubmittedToCarrier.
                        parcelIDsToSubmit = GetParcelDBIDsToProcess(parcelIDsToSubmit.ToList(),
                            (LLBLGenFilterList)((ParcelEntity.Relations.EbaysaleEntityUsingOrderFk.CreateFilter() &
                                                 (int)id) &
                                                (ParcelEntity.Relations.ShippingconnectorShipmentEntityUsingOrderFk
                                                     .CreateFilter() &
                                                 (x_Action.Submitter_ShippingConnectorSubmitToParcel ==
                                                  TemplateActionInfo.AllowShippingConnectorSubmission.ParcelWasShipped
                                                     ? (int)
                                                     ShippingconnectorShipmentState.ShipmentSubmittedToCarrier
                                                     : (int)
                                                     ShippingconnectorShipmentState.ShipmentNotYetSubmittedToCarrier))
                                                )
                        );
                    }

                    // ELSE: Process all parcels of the order! - no additional filtering needed!
                    #endregion

                    bool bOrderHasErrors = !new ElviZa.Helpers.Connectors.Base.ShippingConnectors().SendParcelsToShippingConnector(parcelIDsToSubmit);

                    // A false result from the connector counts as a failure for this order.
                    if (bOrderHasErrors)
                        bAtLeastOnErrorOccured = true;

                    // With the error action enabled, the first failed order stops processing of
                    // all later orders; without it, the loop carries on.
                    if (bOrderHasErrors && (x_Action.Submitter_ExecuteAction_OnParcelSubmitError))
                        break; // Some parcel of the order could not be processed! Stopp the submitting process and run the error action!
                }
                catch (Exception e)
                {
                    // An exception also counts as a failure but never stops the loop. order is
                    // null in the message when loading the order itself threw.
                    bAtLeastOnErrorOccured = true;

                    LogManager.AddLogEntry(
                        $"An error occured while submitting data for order '{order?.OrderNr}' to a third party shipping carrier.", e);
                }
            }

            // All four conditions must hold. The tag then goes to every order in listOrderDBIDs,
            // including orders that were sent successfully and orders not reached after a break.
            if (x_Action.Submitter_SetAction_OnParcelSubmitError && !String.IsNullOrEmpty(x_Action.Submitter_TagName_OnParcelSubmitError)
                && x_Action.Submitter_TagGroup_OnParcelSubmitError != null && bAtLeastOnErrorOccured)
            {
                foreach (var id in listOrderDBIDs)
                {
                    Global.EbaySessionMgr.TagMgr.SetTagForOrders(new List<int> { (int) id }, x_Action.Submitter_TagName_OnParcelSubmitError,
                                                (TagGroupType) x_Action.Submitter_TagGroup_OnParcelSubmitError);
                }
            }

            #endregion
        }
        #endregion

        #region SubmitToShippingCarrier
        private static void SubmitToShippingCarrier(List<int> x_IDs, TemplateActionInfo x_Action, string x_ExecuteOnceTag, CancelableObject x_CancelObj,
                                                    StatusPublisherHelper x_Sph)
        {
            // The three submit modes all lead to the same call below; the differences between them
            // come only from the action's filter and parcel options.
            switch (x_Action.Option_ShippingSubmission)
            {
                case TemplateActionInfo.AutoShippingType.SubmitAllParcelsToCarrier:
                    // Nothing to do! Orders already given here as documents --> Filter needed later!
                    break;
                case TemplateActionInfo.AutoShippingType.SubmitPrintedParcelsToCarrier:
                    // Nothing to do! Orders already given here as documents --> Filter needed later!
                    break;
                case TemplateActionInfo.AutoShippingType.SubmitParcelsToCarrierAfterDocumentsWerePrinted:
                {
                    break;
                }
                case TemplateActionInfo.AutoShippingType.DontSubmitAnything:
                    // Returning here skips submission entirely; the caller still goes on to mark
                    // orders as paid.
                    return;
                default:
                    // An unknown mode throws, and the exception reaches the per-action catch in
                    // ExecuteAutoActions, which also skips marking orders as paid.
                    throw new ArgumentOutOfRangeException(nameof(x_Action.Option_ShippingSubmission), x_Action.Option_ShippingSubmission, null);
            }

            SubmitToShippingCarrierParcels(x_IDs, x_Action, x_CancelObj,
                                           x_Sph);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Finds the connector setting by ID. When none matches and a default type is given, it
        /// logs an error and builds a new setting with that type and the same ID. When none matches
        /// and no default is given, it returns null.
        /// </summary>
        private static ShippingConnectorSetting GetShippingConnector(System.Guid x_ShippingConnectorID, ShippingConnectorType? x_DefaultConnectorType)
        {
            ShippingConnectorSetting setting = null;

            var latestConnectorsSetting = ShippingConnectorSettings.Instance.ShippingConnectors.Where(x => x.ID == x_ShippingConnectorID).ToList();

            if ((latestConnectorsSetting.Count == 0) && x_DefaultConnectorType != null)
            {
                LogManager.AddLogEntry(String.Format("The default shipping connector with guid: '{0}' was not found anymore. Using inbuild connector: '{1}'.",
                                                          x_ShippingConnectorID,
                                                          x_DefaultConnectorType.Value),LogType.Connectors,"", LogLevel.ERROR);


                setting = new ShippingConnectorSetting() { Type = x_DefaultConnectorType.Value, ID = x_ShippingConnectorID };
            }
            else if (latestConnectorsSetting.Count > 0)
            {
                // If several settings share the ID, the first one in the settings list wins.
                setting = latestConnectorsSetting.First();
            }
            return setting;
        }

        /// <summary>
        /// Returns the order IDs selected by the action filter, extended with conditions on the
        /// packing-slip and invoice relations. An empty input list returns an empty list without
        /// querying.
        /// </summary>
        private static List<int> GetRelatedOrderDBIDsFromDocumentDBIDs(List<int> x_DocumentDBIDs, LLBLGenFilterList x_Filter)
        {
            if (x_DocumentDBIDs.Count == 0)
                return new List<int>(); // Nothing to search

            // x_IDs are ParcelDBIDs!

            CustomRelationCollection mappings = new CustomRelationCollection();

            // Because the parameter is already typed LLBLGenFilterList, this test fails only for a
            // null filter, and null is returned in that case.
            if (!(x_Filter is LLBLGenFilterList xfilter))
            {
                LogManager.AddLogEntry("Invalid filter variable used while unpacking filter conditions for automated actions. The main insert filter is used instead", LogType.General, "", LogLevel.DEBUG);

                return null;
            }

            // Ordertable already included by default!

            mappings.Add(ApOrdersEntity.Relations.ApPaymentOrderMappingEntityUsingApOrderId, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ApPaymentOrderMappingEntityUsingApOrderId, 20);
            mappings.Add(ApPaymentsEntity.Relations.CurrencyEntityUsingCurrencyFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.AuctionEntityUsingAuctionFk, JoinHint.Left);
            mappings.Add(AuctionEntity.Relations.AuctionplatformEntityUsingAuctionplatformFk, JoinHint.Left);
            mappings.Add(AuctionplatformEntity.Relations.AuctionplatformsoftwareEntityUsingAuctionplatformsoftwareFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.CurrencyEntityUsingOrdercurrencyFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.PayPalTransactionEntityUsingOrderFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ParcelEntityUsingShippingNoteDBID, JoinHint.Left);
            mappings.Add(ParcelEntity.Relations.EbaysaleEntityUsingOrderFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.TagOrderMappingEntityUsingOrderDBID, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ParcelEntityUsingShippingNoteDBID, 27);
            mappings.Add(ParcelServiceInformationSettings.GetParcelServiceInformationRelationForPrefetch(), JoinHint.Left);
            mappings.Add(UnpackFilters.GetShipmentTrackingEventJoin(FilterMode.All), JoinHint.Left);
            mappings.Add(ParcelEntity.Relations.ShippingconnectorShipmentEntityUsingOrderFk);

            // A clone of the first filter element receives the relation condition as the next
            // element, and the same condition is also added to the list itself.
            var selectionFilter = xfilter.GetFilterElement(0).Clone();

            // The packing-slip and invoice relation filters are combined with &, and that
            // combination is attached with an Or operator.
            selectionFilter.Add(ParcelEntity.Relations.PackingSlipEntityUsingParcelFk.CreateFilter() & ParcelEntity.Relations.InvoiceEntityUsingParcelFk.CreateFilter(),
                FilterOperator.Or);
            selectionFilter.multiRelationTableIndices = new List<int>() {5, 6};

            xfilter.SetNextFilterElement(selectionFilter);


            xfilter.Add(ParcelEntity.Relations.PackingSlipEntityUsingParcelFk.CreateFilter() & ParcelEntity.Relations.InvoiceEntityUsingParcelFk.CreateFilter(), FilterOperator.Or);


            RelationPredicateBucket bucket = new RelationPredicateBucket(xfilter);

            // The joins in mappings and the filter bucket decide which order IDs are returned.
            return OrderManager.GetOrderIDList(mappings, bucket);
        }

        /// <summary>
        /// Returns the IDs of orders that own any of the given parcels and also pass the action
        /// filter. An empty list returns an empty list, and a null filter returns null.
        /// </summary>
        private static List<int> GetOrderDBIDsFromParcelsToProcess(List<int> listParcelDBIDs, LLBLGenFilterList x_Filter)
        {
            if (listParcelDBIDs.Count == 0)
                return new List<int>(); // Nothing to search

            // x_IDs are ParcelDBIDs!

            CustomRelationCollection mappings = new CustomRelationCollection();

            if (!(x_Filter is LLBLGenFilterList xfilter))
            {
                LogManager.AddLogEntry("Invalid filter variable used while unpacking filter conditions for automated actions. The main insert filter is used instead", LogType.General, "", LogLevel.DEBUG);

                return null;
            }

            // Ordertable already included by default!

            mappings.Add(ApOrdersEntity.Relations.ApPaymentOrderMappingEntityUsingApOrderId, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ApPaymentOrderMappingEntityUsingApOrderId, 20);
            mappings.Add(ApPaymentsEntity.Relations.CurrencyEntityUsingCurrencyFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.AuctionEntityUsingAuctionFk, JoinHint.Left);
            mappings.Add(AuctionEntity.Relations.AuctionplatformEntityUsingAuctionplatformFk, JoinHint.Left);
            mappings.Add(AuctionplatformEntity.Relations.AuctionplatformsoftwareEntityUsingAuctionplatformsoftwareFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.CurrencyEntityUsingOrdercurrencyFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.PayPalTransactionEntityUsingOrderFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ParcelEntityUsingShippingNoteDBID, JoinHint.Left);
            mappings.Add(ParcelEntity.Relations.EbaysaleEntityUsingOrderFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.TagOrderMappingEntityUsingOrderDBID, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ParcelEntityUsingShippingNoteDBID, 27);
            mappings.Add(ParcelServiceInformationSettings.GetParcelServiceInformationRelationForPrefetch(), JoinHint.Left);
            mappings.Add(UnpackFilters.GetShipmentTrackingEventJoin(FilterMode.All), JoinHint.Left);
            mappings.Add(ParcelEntity.Relations.ShippingconnectorShipmentEntityUsingOrderFk);

            // Compares the parcel ID against the whole list, so a parcel matches when its ID is
            // any of the listed IDs.
            xfilter.Add(ParcelFields.ID == listParcelDBIDs);

            RelationPredicateBucket bucket = new RelationPredicateBucket(xfilter);

            return OrderManager.GetOrderIDList(mappings, bucket);
        }

        /// <summary>
        /// Uses the same joins and parcel-ID condition as the order lookup, but returns parcel IDs.
        /// Callers use it to narrow a parcel list step by step with different filters.
        /// </summary>
        private static List<int> GetParcelDBIDsToProcess(List<int> listParcelDBIDs, LLBLGenFilterList x_Filter)
        {
            if (listParcelDBIDs.Count == 0)
                return new List<int>(); // Nothing to search

            // x_IDs are ParcelDBIDs!

            CustomRelationCollection mappings = new CustomRelationCollection();

            if (!(x_Filter is LLBLGenFilterList xfilter))
            {
                LogManager.AddLogEntry("Invalid filter variable used while unpacking filter conditions for automated actions. The main insert filter is used instead", LogType.General, "", LogLevel.DEBUG);

                return null;
            }

            // Ordertable already included by default!

            mappings.Add(ApOrdersEntity.Relations.ApPaymentOrderMappingEntityUsingApOrderId, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ApPaymentOrderMappingEntityUsingApOrderId, 20);
            mappings.Add(ApPaymentsEntity.Relations.CurrencyEntityUsingCurrencyFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.AuctionEntityUsingAuctionFk, JoinHint.Left);
            mappings.Add(AuctionEntity.Relations.AuctionplatformEntityUsingAuctionplatformFk, JoinHint.Left);
            mappings.Add(AuctionplatformEntity.Relations.AuctionplatformsoftwareEntityUsingAuctionplatformsoftwareFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.CurrencyEntityUsingOrdercurrencyFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.PayPalTransactionEntityUsingOrderFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ParcelEntityUsingShippingNoteDBID, JoinHint.Left);
            mappings.Add(ParcelEntity.Relations.EbaysaleEntityUsingOrderFk, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.TagOrderMappingEntityUsingOrderDBID, JoinHint.Left);
            mappings.Add(ApOrdersEntity.Relations.ParcelEntityUsingShippingNoteDBID, 27);
            mappings.Add(ParcelServiceInformationSettings.GetParcelServiceInformationRelationForPrefetch(), JoinHint.Left);
            mappings.Add(UnpackFilters.GetShipmentTrackingEventJoin(FilterMode.All), JoinHint.Left);
            mappings.Add(ParcelEntity.Relations.ShippingconnectorShipmentEntityUsingOrderFk);

            xfilter.Add(ParcelFields.ID == listParcelDBIDs);

            RelationPredicateBucket bucket = new RelationPredicateBucket(xfilter);

            // A null or empty input still follows the early returns above: an empty list gives an
            // empty list, and a null filter gives null.
            return OrderManager.GetParcelIDList(mappings, bucket);
        }
        #endregion
    }
}
