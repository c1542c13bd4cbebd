/*
 * Shared workflow for shipping connectors: it turns documents or parcels into Shipment objects,
 * checks them and asks for confirmation. It then lets the concrete connector's
 * SendShipmentsInternal talk to the carrier, saves the results and post-processes labels. The
 * SendShipments overloads all end in the list-based one: IDs load a rollup document, documents are
 * grouped into shipments by GetShipmentsToSend, and parcels go without an existing-shipment
 * lookup. Settings, CarrierName and LoginAction are set once in the constructor and read by
 * subclasses. Licence checks, email resolution and error reporting to the StatusPublisherHelper
 * are helpers for subclasses.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;

using ElviZa.Config;
using System.Threading.Tasks;
using System.Net;
using System.Net.Cache;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Helpers.Connectors
{
    public abstract class ShippingConnectorBase
    {
        #region Privates
        // Login / Auth
        private Web.LoginAction l_LoginAction;

            /// <summary>
            /// The connector setting passed to the constructor; subclasses read their carrier part
            /// from it, and ConnectorSetting below writes a new empty ConnectorSetting into it when
            /// none is there.
            /// </summary>
            protected internal ShippingConnectorSetting Settings;
        #endregion Privates

        #region Abstract
            /// <summary>
            /// Called by SendShipments after the checks and confirmation. Implementations record
            /// success or errors on each Shipment, which SaveAndPostProcessShipments then adds to
            /// the view.
            /// </summary>
            public abstract void SendShipmentsInternal(
                List<Shipment> x_Shipments,
                ShippingConnectorOptions x_Options,
                Utils.DataTypes.CancelableObject x_CancelObj,
                Utils.Sys.StatusPublisherHelper x_Sph);

            public abstract void DeleteShipmentsInternal(
                List<ExistingShipment> x_Shipments,
                Utils.DataTypes.CancelableObject x_CancelObj,
                Utils.Sys.StatusPublisherHelper x_Sph);
        #endregion Abstract

        #region Props
            protected Web.LoginAction LoginAction { get { return this.l_LoginAction; } set { this.l_LoginAction = value; } }
            protected internal string CarrierName { get; set; }

            /// <summary>
            /// Worked out again from Settings on every access.
            /// </summary>
            public string DisplayName => GeneralHelper.ShippingConnector.Get_DisplayName(this.Settings);
            /// <summary>
            /// Creates the ConnectorSetting lazily and stores it back on Settings, so later reads
            /// and saves see the same instance.
            /// </summary>
            protected internal ConnectorSetting ConnectorSetting => this.Settings.ConnectorSetting ?? (this.Settings.ConnectorSetting = new ConnectorSetting());
        #endregion Props

        #region Constructor
        protected ShippingConnectorBase(
                ShippingConnectorSetting x_Settings,
                Web.LoginAction x_LoginAction,
                string x_CarrierName
            )
        {
            this.Settings = x_Settings;
            this.l_LoginAction = x_LoginAction;
            this.CarrierName = x_CarrierName;
        }
        #endregion Constructor

        #region API
        /// <summary>
        /// Sends shippings via connector.
        /// </summary>
        /// <param name="x_IDs">Document DBIDs.</param>
        public void SendShipments(
            List<int> x_IDs,
            ShippingConnectorOptions x_Options,
            Utils.DataTypes.CancelableObject x_CancelObj,
            Utils.Sys.StatusPublisherHelper x_Sph
        )
            {
            // The documents with their shipping-note relations, notes and orders; none of the IDs standing sends nothing.
            using (CSFDocumentEntity documents = GeneralHelper.DAL.Get_RollupDocumentWithShippingStructure(x_IDs.ToArray()))
            {
                // The string result of the inner overload is discarded here. The rollup is
                // disposed only after sending has finished, so its Documents must not be kept past
                // this block.
                if (documents != null)
                    this.SendShipments(documents.Documents, x_Options, x_CancelObj, x_Sph);
            }
        }
        /// <summary>
        /// Both the shipments to send and the existing shipments come from the same collection. A
        /// collection with no shippable parcels gives an empty list and the answer "No shipments.".
        /// </summary>
        public string SendShipments(EntityCollection x_Documents, ShippingConnectorOptions x_Options, Utils.DataTypes.CancelableObject x_CancelObj, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            return this.SendShipments(
                this.GetShipmentsToSend(x_Documents),
                this.GetExistingShipments(x_Documents),
                x_Options,
                x_CancelObj,
                x_Sph
            );
        }

        /// <summary>
        /// Sends shippings via connector.
        /// </summary>
        /// <param name="x_ParcelDBIDs">Parcel DBIDs.</param>
        public string SendParcelShipments(List<int> x_ParcelDBIDs, ShippingConnectorOptions x_Options, Utils.DataTypes.CancelableObject x_CancelObj, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // Parcels are fetched by DB ID and sent with an empty existing list, so no replace
            // confirmation is shown for parcel sends.
            ParcelCollection parcels = new ParcelCollection();
            parcels.GetMultiByDBID(x_ParcelDBIDs);

            return this.SendShipments(this.GetShipmentsToSend(parcels), new List<ExistingShipment>(), x_Options, x_CancelObj, x_Sph);
        }

        /// <summary>
        /// Returns a status or error text, or null when the status publisher reports an abort. The
        /// steps run in this order: empty check, single-shop check, pre-checks, abort check,
        /// replace confirmation, carrier call, cancel check, save, then licence check and label
        /// post-processing.
        /// </summary>
        public string SendShipments(
                List<Shipment> x_Shipments,
                List<ExistingShipment> x_ExistingShipments,
                ShippingConnectorOptions x_Options,
                Utils.DataTypes.CancelableObject x_CancelObj,
                Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // An empty list returns before any check, dialog or connector call.
            if (x_Shipments.Count == 0)
                return "No shipments.";

            // Shipments belonging to more than one ShopInfo throw before anything is sent.
            if (x_Shipments.GroupBy((l_Item => l_Item.ShopInfo)).Count() != 1)
                throw new Exception(Phrases.CannotCreateMultipleShippingLabelsForDifferentApplicationsAtOnce);

            this.CheckShipmentsToSend(x_Shipments, x_Sph);

            if (x_Sph.IsAbortedCheckViaException())
                return null;

            // The confirmation appears only when existing shipments were found, and names the
            // first shipment's order number; Cancel returns "Canceled." with nothing sent.
            if (x_ExistingShipments.Count > 0 && Utils.Dialogs.Prompt.ShowDialog("A shipping number has already been created for the selected order \"{0}\". Already created shippings of this connector will now be replaced with new ones.".MLDynamicTranslate().Fi($"{x_Shipments.First().OrderNumber}"), "Confirmation", Utils.Dialogs.Prompt.Buttons.OKCancel, Utils.Dialogs.Prompt.Icon.Question) == System.Windows.Forms.DialogResult.Cancel)
                return "Canceled.";

            this.SendShipmentsInternal(x_Shipments, x_Options, x_CancelObj, x_Sph);

            // After a cancel, shipments the connector already handled are not saved, because the
            // method returns before SaveAndPostProcessShipments.
            if (x_CancelObj.IsCanceled())
            {
                Utils.Dialogs.ErrorMessage.ShowInformation("Processing was cancelled.");
                return "Cancelled.";
            }

            this.SaveAndPostProcessShipments(x_Shipments, x_Options, x_Sph);

            // With the licence, PostProcessShippingLables is called here as well as inside
            // SaveAndPostProcessShipments, and its result becomes the return value; without it, a
            // notification is shown and the error text is returned.
            if (this.CheckHasShippingModule(out string errorText, true))
                return this.PostProcessShippingLables(x_Shipments, x_Options, x_Sph);

            return errorText;
        }
        #endregion API

        #region Parcel & Document
            /// <summary>
            /// Collects the distinct parent order DB IDs of each shipment's first document, so
            /// every shipment needs at least one document. It looks up the existing shipments for
            /// those orders and advances progress once per existing shipment, up to five at a time.
            /// </summary>
            private void CheckShipmentsToSend(
                List<Shipment> x_ShipmentsToSend,
                Utils.Sys.StatusPublisherHelper x_Sph)
            {
                List<long> orderDBIDs = x_ShipmentsToSend.Select(s => s.Documents[0].GetParentOrderDBID()).Distinct().ToList();

                var existingShipments = this.GetExistingShipments(orderDBIDs.Get_CSFDocumentsCollectionByParentOrderDBIDs());

                x_Sph.SetMaximumMaybe(existingShipments.Count);

                Parallel.ForEach(
                    existingShipments,
                    new ParallelOptions() { MaxDegreeOfParallelism = 5 },
                    l_Item =>
                    {
                        x_Sph.IncreaseMaybe(status: $"Deleting existing shipment for order # {l_Item.DocumentDBIDsWithMatch[0]}");
                    });
            }

        private List<ExistingShipment> GetExistingShipments(EntityCollection x_Documents)
            {
                List<ExistingShipment> l_ExistingShipments;

                using (CSFDocumentEntity rollupEntity = GeneralHelper.DAL.Get_RollupDocumentWithShippingStructure(x_Documents.Cast<DocumentEntity>().Select(o => o.ApAppId).ToArray()))
                {
                    if (rollupEntity != null)
                    {
                               l_ExistingShipments = new List<ExistingShipment>();

                    }
                    else
                        l_ExistingShipments = new List<ExistingShipment>();
                }

                return l_ExistingShipments;
            }

        /// <summary>
        /// Creates a list of all available and possible shippings.
        /// </summary>
        /// <param name="x_Documents">Unsorted documents.</param>
        /// <returns>List of available shippings.</returns>
        public List<Shipment> GetShipmentsToSend(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 x_Documents)
        {
            if (x_Documents.Count == 0)
                return new List<Shipment>();

            // Parcels are grouped by the document's DbUserID joined to its resolved email as one
            // string. For example, user 12 with email a@b gives the key "12a@b", and a blank email
            // gives "12". Each group becomes one OrderShipment built from its first parcel's
            // document.
            return (from _ShippingGroup in this.GetShippableParcels(x_Documents)
                        .GroupBy((v_Parcel) => v_Parcel.Document.DbUserID + this.GetResolvedEmailAddress(v_Parcel.Document))
                    select (Shipment)new OrderShipment(
                            _ShippingGroup.First().Document,
                            _ShippingGroup.ToList(),
                            this.GetResolvedEmailAddress(_ShippingGroup.First().Document)
                        )).ToList();
        }

        private List<ApOrderRelationEntity> GetShippableParcels(IEntityCollection2 x_Documents)
        {
            // Only open, purchased orders whose payment status is past AwaitingPayment and that
            // are not Provision payments can be shipped.
            // This DAL: an order's shipping notes are its ShippingNote relations (the note is the relation's Document, the
            // order its DocumentParent); a note is completed once shipped, an order is purchased once approved and past
            // awaiting payment once paid; its payment option is its payment method's name.
            List<ApOrderRelationEntity> l_Relations = x_Documents.Cast<DocumentEntity>()
                .SelectMany(l_Item => l_Item.GetShippingNoteDocumentOrders())
                .Distinct()
                .Where(l_Item => l_Item.Document.AppShipped == false
                    && l_Item.DocumentParent != null
                    && l_Item.DocumentParent.PaymentMethod != "Provision"
                    && l_Item.DocumentParent.Approved == true
                    && l_Item.DocumentParent.AppPaid == true)
                .ToList();

            // A note marked ready for shipping is the one "selected as parcel document".
            List<ApOrderRelationEntity> l_ParcelsWithParcelSetup = l_Relations
                .Where(l_Item => l_Item.Document.IsReadyForShipping == true && l_Item.Document.ShippingAddressID > 0)
                .ToList();

            // First try to return parcels with the parcel setup, which are marked as "parcel document" in the ui
            if (l_ParcelsWithParcelSetup.Count > 0)
                return l_ParcelsWithParcelSetup;
            
            // Second try to return all possbile ones, as the setup might be wrongly used.
            return l_Relations
                .Where(l_Item => l_Item.DocumentParent.GetShippingNoteDocumentOrders().Any(l_SubItem => l_SubItem.Document.ShippingAddressID > 0))
                .ToList();
        }

        /// <summary>
        /// The shipping address email takes priority over the buyer email. When both are blank, x_EmptyValue is
        /// returned. x_MaxLength is passed to LimitString without trimming.
        /// </summary>
        protected string GetResolvedEmailAddress(DocumentEntity x_Document, int x_MaxLength = 0, string x_EmptyValue = null)
        {
            // An address email made only of spaces counts as blank and falls through to the
            // document email.
            if (string.IsNullOrWhiteSpace(x_Document.ShippingAddress?.Email))
                return string.IsNullOrWhiteSpace(x_Document.Email) ? x_EmptyValue : x_Document.Email.LimitString(x_MaxLength, trim: false);
            else
                return x_Document.ShippingAddress.Email.LimitString(x_MaxLength, trim: false);
        }
        #endregion Parcel & Document

        #region Helper
        private bool CheckGarmenixLogin(Utils.Sys.StatusPublisherHelper x_Sph)
        {
            return true;
        }
        #endregion Helper

        #region Internal
        /// <summary>
        /// Adds every shipment to the view, failed ones included, then post-processes labels only
        /// when licensed and without showing a notice; the post-processing result is discarded.
        /// x_Sph may be null on this path.
        /// </summary>
        protected internal virtual void SaveAndPostProcessShipments(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, Utils.Sys.StatusPublisherHelper x_Sph = null)
        {
            // Save all created shippings
            x_Shipments.ForEach((v_Shipment) => v_Shipment.AddToView());

            if (this.CheckHasShippingModule(out string errorText, false))
                this.PostProcessShippingLables(x_Shipments, x_Options, x_Sph);
        }

        /// <summary>
        /// Pushes the shipment's documents back to the view so their state is refreshed, then
        /// passes one message naming the order to the status publisher twice: once for its error
        /// handling and once as a progress step.
        /// </summary>
        protected void HandleShipmentBasedError(string x_ErrorMsg, Shipment x_Shipment, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            string erroMessage = $"Processing of order {x_Shipment.OrderNumber} failed with error: {x_ErrorMsg}";

            x_Shipment.Documents.ForEach(l_Item => l_Item.UpdateToView());

            x_Sph.SetConnectorCurrentDoneMaximumOrWarnIfErrorLimitMaybe(x_ErrorMsg: erroMessage);
            x_Sph.IncreaseMaybe(erroMessage);
        }
        /// <summary>
        /// Reports a whole group as one progress step, with the distinct order numbers
        /// comma-joined; unlike the single overload, it does not update the documents to the view.
        /// </summary>
        protected void HandleShipmentBasedError(string x_ErrorMsg, IEnumerable<Shipment> x_Shipments, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            string statusText = $"Processing of order {string.Join(",", x_Shipments.Select(s => s.OrderNumber).Distinct())} failed with error: {x_ErrorMsg}";

            x_Sph.IncreaseMaybe(statusText);
        }
        #endregion Internal

        #region Protected
        /// <summary>
        /// Post process
        /// </summary>
      protected virtual string PostProcessShippingLables(List<Shipment> x_Shipments, ShippingConnectorOptions x_GeneralOptions, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // The base returns null, so SendShipments returns null for a licensed connector that
            // does not override this.
            return default;
        }
        /// <summary>
        /// Loads every CompanyInfo row without a filter and keys them by ID; a repeated ID would
        /// make ToDictionary throw.
        /// </summary>
        protected Dictionary<int, CompanyInfoEntity> LoadAllCompanyInfosByUserDBIDs()
        {
            EntityCollection<CompanyInfoEntity> companyInfoEntities = new EntityCollection<CompanyInfoEntity>();
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(companyInfoEntities, null);
            
            return companyInfoEntities.ToDictionary(k => k.ID, f => f);
        }
        /// <summary>
        /// Downloads a JSON object with one property per currency from the customs rate service.
        /// Each property name must parse as a CurrencyCodeType or Enum.Parse throws. The rate is
        /// read at a fixed nesting depth and parsed with the invariant culture, so '.' is the
        /// decimal separator.
        /// </summary>
        protected static Dictionary<eBay.Service.Core.Soap.CurrencyCodeType, decimal> DownloadZollCurrencyRatesToEUR()
        {
            using (WebClient webClient = new WebClient())
            {
                // send a get request and read the result body
                string jsonResult = webClient.DownloadString(@"https://api.zoll.de/dif/v1/rate/20210601");

                var convertionToEuroRateByCurrencyCode = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);

                return convertionToEuroRateByCurrencyCode.Children().Cast<Newtonsoft.Json.Linq.JProperty>().ToDictionary(
                    p => (eBay.Service.Core.Soap.CurrencyCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.CurrencyCodeType), p.Name),
                    c => decimal.Parse(c.First.First.Last.First().ToString(), System.Globalization.CultureInfo.InvariantCulture));
            }
        }
        /// <summary>
        /// Reads the licence flags from the database on every call and tests the Shipping bit.
        /// x_Error is null when the bit is set, and the notification is shown only when
        /// x_ShowNotification is true.
        /// </summary>
        protected bool CheckHasShippingModule(out string x_Error, bool x_ShowNotification)
        {
            ReadOnlyLicenceSetting setting = new ReadOnlyLicenceSetting();
            setting.Init(Auction_StudioDatabaseSetting.Instance.AuctionStudioConnectionString);

            x_Error = null;
            if ((setting.Value & LicenceItems.Shipping) == LicenceItems.Shipping)
            {
                return true;
            }
            else
            {
                x_Error = "You need to purchased the shipping module.";
                if (x_ShowNotification)
                    Utils.Dialogs.ErrorMessage.ShowInformation(x_Error);
            }
            return false;
        }

        public static void EvretroApi_ParcelShippingLabelPrintNew(int x_ParcelDBID, ElviZa.Config.Data.PrintSettings x_Settings)
        {
        }
        #endregion Protected
    }
}
