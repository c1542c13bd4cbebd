/* 
 * Shipping.API
 *
 * The Shipping APIs are a set of REST based (Representational State Transfer) web services that provide different sets of self-contained functionality for the shipping business area.
 *
 * OpenAPI spec version: v1.0
 */

using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ElviZa.Connectors.Shipping.UPS.Client;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// ShipmentServiceOptionsInternationalForms
    /// </summary>
    [DataContract]
    public class ShipmentServiceOptionsInternationalForms : IEquatable<ShipmentServiceOptionsInternationalForms>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentServiceOptionsInternationalForms" /> class.
        /// </summary>
        /// <param name="formType">You can tell UPS what form types you want to be printed. These must correspond to the inputForm form choices on the UPS Worldship web site..</param>
        /// <param name="userCreatedForm">userCreatedForm.</param>
        /// <param name="uPSPremiumCareForm">uPSPremiumCareForm.</param>
        /// <param name="cN22Form">cN22Form.</param>
        /// <param name="additionalDocumentIndicator">Indicates that additional documents must accompany the shipment..</param>
        /// <param name="formGroupIdName">UPS will return a matching string when using Shipping-Paperless-service..</param>
        /// <param name="eEIFilingOption">eEIFilingOption.</param>
        /// <param name="contacts">contacts.</param>
        /// <param name="product">product.</param>
        /// <param name="invoiceNumber">Shipper&#39;s Invoice Number. Maximum Length 50.</param>
        /// <param name="invoiceDate">Date of Invoice. Format &lt;YYYYMMDD&gt;. Minimum Length 8. Maximum Length 8..</param>
        /// <param name="purchaseOrderNumber">Purchase order number..</param>
        /// <param name="termsOfShipment">Freight terms; describes the carrier and carrier options..</param>
        /// <param name="reasonForExport">Required for the USPS form CN22, which can be requested with validtaShipmentServiceOptionsInternatin</param>
        /// <param name="comments">Required for the USPS form CN22, which can be requested with validtaShipmentServiceOptionsInternatin.</param>
        /// <param name="declarationStatement">This statement must verify that the commercial invoice can be assumed to contain a true statement of the value, quantity, and description of the merchandise. If no statement is provided, a default one will be supplied by Online Tools APIs. Maximum Length 35.</param>
        /// <param name="discount">discount.</param>
        /// <param name="freightCharges">freightCharges.</param>
        /// <param name="insuranceCharges">insuranceCharges.</param>
        /// <param name="otherCharges">otherCharges.</param>
        /// <param name="currencyCode">Currency used for monetary values..</param>
        /// <param name="blanketPeriod">blanketPeriod.</param>
        /// <param name="exportDate">Tentative date when shipment shall leave shipper&#39;s facility for transport to an International Consignee. &lt;YYYYMMDD&gt;.</param>
        /// <param name="exportingCarrier">Name of the carrier who will export the shipment will be shown on the commercial invoice..</param>
        /// <param name="carrierID">Carrier code or Flight/Voyage number of the carrier who will be exporting the shipment..</param>
        /// <param name="inBondCode">Bonded goods returned to United States. Required when applying for Certificate of Delivery &lt;YYYYMMDD&gt;.</param>
        /// <param name="entryNumber">Unique number assigned to the original export transaction by AES. Required when applying for Certificate of Delivery.</param>
        /// <param name="pointOfOrigin">Point at which the exporters control ends (site where ownership changes). This may or may not always be the first site where the goods will be exported..</param>
        /// <param name="pointOfOriginType">State or Foreign Country..</param>
        /// <param name="modeOfTransport">Method by which goods are transported to exit point, or carrier on which goods are exported, or exiting carrier from the U.S..</param>
        /// <param name="portOfExport">U.S. point from which goods are exported..</param>
        /// <param name="portOfUnloading">Foreign point at which goods finally arrive or the final destination of goods to be transshipped. If debarking at a different point than the port of export, that point shall be reflected in this field..</param>
        /// <param name="loadingPier">Be provided when it is known..</param>
        /// <param name="partiesToTransaction">Agreement between exporter and importer stating that the foreign buyer is or is not a related party to the U.S. exporter. Transactions between related parties are often subject to special requests by foreign government customs agencies..</param>
        /// <param name="routedExportTransactionIndicator">Indicates whether the exporter or agent is providing Electronic Export Information via the AES Web Filing System. UPS does not accept Routed Export Transactions..</param>
        /// <param name="containerizedIndicator">Indicates goods will be shipped via containers, either in the possession of carrier or exporter..</param>
        /// <param name="overridePaperlessIndicator">Indicator used to override subscription level settings for paperless invoices..</param>
        /// <param name="shipperMemo">Custom text that can be printed on forms..</param>
        /// <param name="hazardousMaterialsIndicator">Indicates that the shipment contains Hazardous Materials..</param>
        public ShipmentServiceOptionsInternationalForms(List<string> formType = null, InternationalFormsUserCreatedForm userCreatedForm = null, InternationalFormsUPSPremiumCareForm uPSPremiumCareForm = null, InternationalFormsCN22Form cN22Form = null, string additionalDocumentIndicator = null, string formGroupIdName = null, InternationalFormsEEIFilingOption eEIFilingOption = null, InternationalFormsContacts contacts = null, List<InternationalFormsProduct> product = null, string invoiceNumber = null, string invoiceDate = null, string purchaseOrderNumber = null, string termsOfShipment = null, string reasonForExport = null, string comments = null, string declarationStatement = null, InternationalFormsDiscount discount = null, InternationalFormsFreightCharges freightCharges = null, InternationalFormsInsuranceCharges insuranceCharges = null, InternationalFormsOtherCharges otherCharges = null, string currencyCode = null, InternationalFormsBlanketPeriod blanketPeriod = null, string exportDate = null, string exportingCarrier = null, string carrierID = null, string inBondCode = null, string entryNumber = null, string pointOfOrigin = null, string pointOfOriginType = null, string modeOfTransport = null, string portOfExport = null, string portOfUnloading = null, string loadingPier = null, string partiesToTransaction = null, string routedExportTransactionIndicator = null, string containerizedIndicator = null, string overridePaperlessIndicator = null, string shipperMemo = null, string hazardousMaterialsIndicator = null)
        {
            // Each argument is stored as given, with no copying, trimming or checking. A list
            // passed in is the same list the caller holds, so later changes by the caller show
            // through here.
            this.FormType = formType;
            this.UserCreatedForm = userCreatedForm;
            this.UPSPremiumCareForm = uPSPremiumCareForm;
            this.CN22Form = cN22Form;
            this.AdditionalDocumentIndicator = additionalDocumentIndicator;
            this.FormGroupIdName = formGroupIdName;
            this.EEIFilingOption = eEIFilingOption;
            this.Contacts = contacts;
            // Product keeps the caller's list reference, as FormType does.
            this.Product = product;
            this.InvoiceNumber = invoiceNumber;
            // InvoiceDate is stored as text. The documented format of eight characters, YYYYMMDD,
            // is not enforced here.
            this.InvoiceDate = invoiceDate;
            this.PurchaseOrderNumber = purchaseOrderNumber;
            this.TermsOfShipment = termsOfShipment;
            this.ReasonForExport = reasonForExport;
            this.Comments = comments;
            this.DeclarationStatement = declarationStatement;
            this.Discount = discount;
            this.FreightCharges = freightCharges;
            this.InsuranceCharges = insuranceCharges;
            this.OtherCharges = otherCharges;
            // CurrencyCode applies to the monetary values carried by the charge and discount
            // members.
            this.CurrencyCode = currencyCode;
            this.BlanketPeriod = blanketPeriod;
            // ExportDate is text in the documented YYYYMMDD form and is not parsed here.
            this.ExportDate = exportDate;
            this.ExportingCarrier = exportingCarrier;
            this.CarrierID = carrierID;
            this.InBondCode = inBondCode;
            this.EntryNumber = entryNumber;
            this.PointOfOrigin = pointOfOrigin;
            this.PointOfOriginType = pointOfOriginType;
            this.ModeOfTransport = modeOfTransport;
            this.PortOfExport = portOfExport;
            this.PortOfUnloading = portOfUnloading;
            this.LoadingPier = loadingPier;
            this.PartiesToTransaction = partiesToTransaction;
            this.RoutedExportTransactionIndicator = routedExportTransactionIndicator;
            this.ContainerizedIndicator = containerizedIndicator;
            this.OverridePaperlessIndicator = overridePaperlessIndicator;
            this.ShipperMemo = shipperMemo;
            // Every parameter defaults to null. Members left null are not written when the object
            // is serialized through its DataMember settings, because EmitDefaultValue is false.
            this.HazardousMaterialsIndicator = hazardousMaterialsIndicator;
        }

        /// <summary>
        /// You can tell UPS what form types you want to be printed. These must correspond to the inputForm form choices on the UPS Worldship web site.
        /// </summary>
        /// <value>You can tell UPS what form types you want to be printed. These must correspond to the inputForm form choices on the UPS Worldship web site.</value>
        [DataMember(Name = "FormType", EmitDefaultValue = false)]
        public List<string> FormType { get; set; }

        /// <summary>
        /// Gets or Sets UserCreatedForm
        /// </summary>
        [DataMember(Name = "UserCreatedForm", EmitDefaultValue = false)]
        public InternationalFormsUserCreatedForm UserCreatedForm { get; set; }

        /// <summary>
        /// Gets or Sets UPSPremiumCareForm
        /// </summary>
        [DataMember(Name = "UPSPremiumCareForm", EmitDefaultValue = false)]
        public InternationalFormsUPSPremiumCareForm UPSPremiumCareForm { get; set; }

        /// <summary>
        /// Gets or Sets CN22Form
        /// </summary>
        [DataMember(Name = "CN22Form", EmitDefaultValue = false)]
        public InternationalFormsCN22Form CN22Form { get; set; }

        /// <summary>
        /// Indicates that additional documents must accompany the shipment.
        /// </summary>
        /// <value>Indicates that additional documents must accompany the shipment.</value>
        [DataMember(Name = "AdditionalDocumentIndicator", EmitDefaultValue = false)]
        public string AdditionalDocumentIndicator { get; set; }

        /// <summary>
        /// UPS will return a matching string when using Shipping-Paperless-service.
        /// </summary>
        /// <value>UPS will return a matching string when using Shipping-Paperless-service.</value>
        [DataMember(Name = "FormGroupIdName", EmitDefaultValue = false)]
        public string FormGroupIdName { get; set; }

        /// <summary>
        /// Gets or Sets EEIFilingOption
        /// </summary>
        [DataMember(Name = "EEIFilingOption", EmitDefaultValue = false)]
        public InternationalFormsEEIFilingOption EEIFilingOption { get; set; }

        /// <summary>
        /// Gets or Sets Contacts
        /// </summary>
        [DataMember(Name = "Contacts", EmitDefaultValue = false)]
        public InternationalFormsContacts Contacts { get; set; }

        /// <summary>
        /// Gets or Sets Product
        /// </summary>
        [DataMember(Name = "Product", EmitDefaultValue = false)]
        public List<InternationalFormsProduct> Product { get; set; }

        /// <summary>
        /// Shipper&#39;s Invoice Number. Maximum Length 50
        /// </summary>
        /// <value>Shipper&#39;s Invoice Number. Maximum Length 50</value>
        [DataMember(Name = "InvoiceNumber", EmitDefaultValue = false)]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Date of Invoice. Format &lt;YYYYMMDD&gt;. Minimum Length 8. Maximum Length 8.
        /// </summary>
        /// <value>Date of Invoice. Format &lt;YYYYMMDD&gt;. Minimum Length 8. Maximum Length 8.</value>
        [DataMember(Name = "InvoiceDate", EmitDefaultValue = false)]
        public string InvoiceDate { get; set; }

        /// <summary>
        /// Purchase order number.
        /// </summary>
        /// <value>Purchase order number.</value>
        [DataMember(Name = "PurchaseOrderNumber", EmitDefaultValue = false)]
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Freight terms; describes the carrier and carrier options.
        /// </summary>
        /// <value>Freight terms; describes the carrier and carrier options.</value>
        [DataMember(Name = "TermsOfShipment", EmitDefaultValue = false)]
        public string TermsOfShipment { get; set; }

        /// <summary>
        /// Required for the USPS form CN22, which can be requested with validtaShipmentServiceOptionsInternatin
        /// </summary>
        /// <value>Required for the USPS form CN22, which can be requested with validtaShipmentServiceOptionsInternatin</value>
        [DataMember(Name = "ReasonForExport", EmitDefaultValue = false)]
        public string ReasonForExport { get; set; }

        /// <summary>
        /// Required for the USPS form CN22, which can be requested with validtaShipmentServiceOptionsInternatin
        /// </summary>
        /// <value>Required for the USPS form CN22, which can be requested with validtaShipmentServiceOptionsInternatin</value>
        [DataMember(Name = "Comments", EmitDefaultValue = false)]
        public string Comments { get; set; }

        /// <summary>
        /// This statement must verify that the commercial invoice can be assumed to contain a true statement of the value, quantity, and description of the merchandise. If no statement is provided, a default one will be supplied by Online Tools APIs. Maximum Length 35
        /// </summary>
        /// <value>This statement must verify that the commercial invoice can be assumed to contain a true statement of the value, quantity, and description of the merchandise. If no statement is provided, a default one will be supplied by Online Tools APIs. Maximum Length 35</value>
        [DataMember(Name = "DeclarationStatement", EmitDefaultValue = false)]
        public string DeclarationStatement { get; set; }

        /// <summary>
        /// Gets or Sets Discount
        /// </summary>
        [DataMember(Name = "Discount", EmitDefaultValue = false)]
        public InternationalFormsDiscount Discount { get; set; }

        /// <summary>
        /// Gets or Sets FreightCharges
        /// </summary>
        [DataMember(Name = "FreightCharges", EmitDefaultValue = false)]
        public InternationalFormsFreightCharges FreightCharges { get; set; }

        /// <summary>
        /// Gets or Sets InsuranceCharges
        /// </summary>
        [DataMember(Name = "InsuranceCharges", EmitDefaultValue = false)]
        public InternationalFormsInsuranceCharges InsuranceCharges { get; set; }

        /// <summary>
        /// Gets or Sets OtherCharges
        /// </summary>
        [DataMember(Name = "OtherCharges", EmitDefaultValue = false)]
        public InternationalFormsOtherCharges OtherCharges { get; set; }

        /// <summary>
        /// Currency used for monetary values.
        /// </summary>
        /// <value>Currency used for monetary values.</value>
        [DataMember(Name = "CurrencyCode", EmitDefaultValue = false)]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Gets or Sets BlanketPeriod
        /// </summary>
        [DataMember(Name = "BlanketPeriod", EmitDefaultValue = false)]
        public InternationalFormsBlanketPeriod BlanketPeriod { get; set; }

        /// <summary>
        /// Tentative date when shipment shall leave shipper&#39;s facility for transport to an International Consignee. &lt;YYYYMMDD&gt;
        /// </summary>
        /// <value>Tentative date when shipment shall leave shipper&#39;s facility for transport to an International Consignee. &lt;YYYYMMDD&gt;</value>
        [DataMember(Name = "ExportDate", EmitDefaultValue = false)]
        public string ExportDate { get; set; }

        /// <summary>
        /// Name of the carrier who will export the shipment will be shown on the commercial invoice.
        /// </summary>
        /// <value>Name of the carrier who will export the shipment will be shown on the commercial invoice.</value>
        [DataMember(Name = "ExportingCarrier", EmitDefaultValue = false)]
        public string ExportingCarrier { get; set; }

        /// <summary>
        /// Carrier code or Flight/Voyage number of the carrier who will be exporting the shipment.
        /// </summary>
        /// <value>Carrier code or Flight/Voyage number of the carrier who will be exporting the shipment.</value>
        [DataMember(Name = "CarrierID", EmitDefaultValue = false)]
        public string CarrierID { get; set; }

        /// <summary>
        /// Bonded goods returned to United States. Required when applying for Certificate of Delivery &lt;YYYYMMDD&gt;
        /// </summary>
        /// <value>Bonded goods returned to United States. Required when applying for Certificate of Delivery &lt;YYYYMMDD&gt;</value>
        [DataMember(Name = "InBondCode", EmitDefaultValue = false)]
        public string InBondCode { get; set; }

        /// <summary>
        /// Unique number assigned to the original export transaction by AES. Required when applying for Certificate of Delivery
        /// </summary>
        /// <value>Unique number assigned to the original export transaction by AES. Required when applying for Certificate of Delivery</value>
        [DataMember(Name = "EntryNumber", EmitDefaultValue = false)]
        public string EntryNumber { get; set; }

        /// <summary>
        /// Point at which the exporters control ends (site where ownership changes). This may or may not always be the first site where the goods will be exported.
        /// </summary>
        /// <value>Point at which the exporters control ends (site where ownership changes). This may or may not always be the first site where the goods will be exported.</value>
        [DataMember(Name = "PointOfOrigin", EmitDefaultValue = false)]
        public string PointOfOrigin { get; set; }

        /// <summary>
        /// State or Foreign Country.
        /// </summary>
        /// <value>State or Foreign Country.</value>
        [DataMember(Name = "PointOfOriginType", EmitDefaultValue = false)]
        public string PointOfOriginType { get; set; }

        /// <summary>
        /// Method by which goods are transported to exit point, or carrier on which goods are exported, or exiting carrier from the U.S.
        /// </summary>
        /// <value>Method by which goods are transported to exit point, or carrier on which goods are exported, or exiting carrier from the U.S.</value>
        [DataMember(Name = "ModeOfTransport", EmitDefaultValue = false)]
        public string ModeOfTransport { get; set; }

        /// <summary>
        /// U.S. point from which goods are exported.
        /// </summary>
        /// <value>U.S. point from which goods are exported.</value>
        [DataMember(Name = "PortOfExport", EmitDefaultValue = false)]
        public string PortOfExport { get; set; }

        /// <summary>
        /// Foreign point at which goods finally arrive or the final destination of goods to be transshipped. If debarking at a different point than the port of export, that point shall be reflected in this field.
        /// </summary>
        /// <value>Foreign point at which goods finally arrive or the final destination of goods to be transshipped. If debarking at a different point than the port of export, that point shall be reflected in this field.</value>
        [DataMember(Name = "PortOfUnloading", EmitDefaultValue = false)]
        public string PortOfUnloading { get; set; }

        /// <summary>
        /// Be provided when it is known.
        /// </summary>
        /// <value>Be provided when it is known.</value>
        [DataMember(Name = "LoadingPier", EmitDefaultValue = false)]
        public string LoadingPier { get; set; }

        /// <summary>
        /// Agreement between exporter and importer stating that the foreign buyer is or is not a related party to the U.S. exporter. Transactions between related parties are often subject to special requests by foreign government customs agencies.
        /// </summary>
        /// <value>Agreement between exporter and importer stating that the foreign buyer is or is not a related party to the U.S. exporter. Transactions between related parties are often subject to special requests by foreign government customs agencies.</value>
        [DataMember(Name = "PartiesToTransaction", EmitDefaultValue = false)]
        public string PartiesToTransaction { get; set; }

        /// <summary>
        /// Indicates whether the exporter or agent is providing Electronic Export Information via the AES Web Filing System. UPS does not accept Routed Export Transactions.
        /// </summary>
        /// <value>Indicates whether the exporter or agent is providing Electronic Export Information via the AES Web Filing System. UPS does not accept Routed Export Transactions.</value>
        [DataMember(Name = "RoutedExportTransactionIndicator", EmitDefaultValue = false)]
        public string RoutedExportTransactionIndicator { get; set; }

        /// <summary>
        /// Indicates goods will be shipped via containers, either in the possession of carrier or exporter.
        /// </summary>
        /// <value>Indicates goods will be shipped via containers, either in the possession of carrier or exporter.</value>
        [DataMember(Name = "ContainerizedIndicator", EmitDefaultValue = false)]
        public string ContainerizedIndicator { get; set; }

        /// <summary>
        /// Indicator used to override subscription level settings for paperless invoices.
        /// </summary>
        /// <value>Indicator used to override subscription level settings for paperless invoices.</value>
        [DataMember(Name = "OverridePaperlessIndicator", EmitDefaultValue = false)]
        public string OverridePaperlessIndicator { get; set; }

        /// <summary>
        /// Custom text that can be printed on forms.
        /// </summary>
        /// <value>Custom text that can be printed on forms.</value>
        [DataMember(Name = "ShipperMemo", EmitDefaultValue = false)]
        public string ShipperMemo { get; set; }

        /// <summary>
        /// Indicates that the shipment contains Hazardous Materials.
        /// </summary>
        /// <value>Indicates that the shipment contains Hazardous Materials.</value>
        [DataMember(Name = "HazardousMaterialsIndicator", EmitDefaultValue = false)]
        public string HazardousMaterialsIndicator { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The text form lists every member on its own line, in declaration order, even when
            // the value is null. A null value leaves nothing after the colon.
            StringBuilder sb = new StringBuilder();
            sb.Append("class ShipmentServiceOptionsInternationalForms {\n");
            // A List is appended through its own ToString, so the output shows the list type name
            // rather than the elements.
            sb.Append("  FormType: ").Append(FormType).Append("\n");
            sb.Append("  UserCreatedForm: ").Append(UserCreatedForm).Append("\n");
            sb.Append("  UPSPremiumCareForm: ").Append(UPSPremiumCareForm).Append("\n");
            sb.Append("  CN22Form: ").Append(CN22Form).Append("\n");
            sb.Append("  AdditionalDocumentIndicator: ").Append(AdditionalDocumentIndicator).Append("\n");
            sb.Append("  FormGroupIdName: ").Append(FormGroupIdName).Append("\n");
            sb.Append("  EEIFilingOption: ").Append(EEIFilingOption).Append("\n");
            sb.Append("  Contacts: ").Append(Contacts).Append("\n");
            // Product is appended the same way as FormType, so the elements do not appear in the
            // text.
            sb.Append("  Product: ").Append(Product).Append("\n");
            sb.Append("  InvoiceNumber: ").Append(InvoiceNumber).Append("\n");
            sb.Append("  InvoiceDate: ").Append(InvoiceDate).Append("\n");
            sb.Append("  PurchaseOrderNumber: ").Append(PurchaseOrderNumber).Append("\n");
            sb.Append("  TermsOfShipment: ").Append(TermsOfShipment).Append("\n");
            sb.Append("  ReasonForExport: ").Append(ReasonForExport).Append("\n");
            sb.Append("  Comments: ").Append(Comments).Append("\n");
            sb.Append("  DeclarationStatement: ").Append(DeclarationStatement).Append("\n");
            sb.Append("  Discount: ").Append(Discount).Append("\n");
            sb.Append("  FreightCharges: ").Append(FreightCharges).Append("\n");
            sb.Append("  InsuranceCharges: ").Append(InsuranceCharges).Append("\n");
            sb.Append("  OtherCharges: ").Append(OtherCharges).Append("\n");
            sb.Append("  CurrencyCode: ").Append(CurrencyCode).Append("\n");
            sb.Append("  BlanketPeriod: ").Append(BlanketPeriod).Append("\n");
            sb.Append("  ExportDate: ").Append(ExportDate).Append("\n");
            sb.Append("  ExportingCarrier: ").Append(ExportingCarrier).Append("\n");
            sb.Append("  CarrierID: ").Append(CarrierID).Append("\n");
            sb.Append("  InBondCode: ").Append(InBondCode).Append("\n");
            sb.Append("  EntryNumber: ").Append(EntryNumber).Append("\n");
            sb.Append("  PointOfOrigin: ").Append(PointOfOrigin).Append("\n");
            sb.Append("  PointOfOriginType: ").Append(PointOfOriginType).Append("\n");
            sb.Append("  ModeOfTransport: ").Append(ModeOfTransport).Append("\n");
            sb.Append("  PortOfExport: ").Append(PortOfExport).Append("\n");
            sb.Append("  PortOfUnloading: ").Append(PortOfUnloading).Append("\n");
            sb.Append("  LoadingPier: ").Append(LoadingPier).Append("\n");
            sb.Append("  PartiesToTransaction: ").Append(PartiesToTransaction).Append("\n");
            sb.Append("  RoutedExportTransactionIndicator: ").Append(RoutedExportTransactionIndicator).Append("\n");
            sb.Append("  ContainerizedIndicator: ").Append(ContainerizedIndicator).Append("\n");
            sb.Append("  OverridePaperlessIndicator: ").Append(OverridePaperlessIndicator).Append("\n");
            sb.Append("  ShipperMemo: ").Append(ShipperMemo).Append("\n");
            sb.Append("  HazardousMaterialsIndicator: ").Append(HazardousMaterialsIndicator).Append("\n");
            // The closing brace is followed by a newline, so nested objects printed through their
            // own ToString end on a line of their own.
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The output is indented JSON produced by Newtonsoft.Json. Property names and null
            // handling follow Newtonsoft's defaults for this type, not the DataMember settings
            // alone.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any argument that is not a ShipmentServiceOptionsInternationalForms, including null,
            // becomes null through the "as" cast, and the typed overload then returns false.
            return this.Equals(input as ShipmentServiceOptionsInternationalForms);
        }

        /// <summary>
        /// Returns true if ShipmentServiceOptionsInternationalForms instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentServiceOptionsInternationalForms to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentServiceOptionsInternationalForms input)
        {
            // A null input is never equal to this instance. This check also keeps the member
            // comparisons below from reading through a null reference.
            if (input == null)
                return false;

            // Two instances are equal only when every one of the 39 members matches. A member
            // counts as matching when both sides are null or when the values compare equal. The
            // two lists, FormType and Product, are compared element by element and in order, so
            // ["A","B"] and ["B","A"] are not equal. A null list never equals an empty list.
            return
                (
                    this.FormType == input.FormType ||
                    this.FormType != null &&
                    input.FormType != null &&
                    this.FormType.SequenceEqual(input.FormType)
                ) &&
                (
                    this.UserCreatedForm == input.UserCreatedForm ||
                    (this.UserCreatedForm != null &&
                    this.UserCreatedForm.Equals(input.UserCreatedForm))
                ) &&
                (
                    this.UPSPremiumCareForm == input.UPSPremiumCareForm ||
                    (this.UPSPremiumCareForm != null &&
                    this.UPSPremiumCareForm.Equals(input.UPSPremiumCareForm))
                ) &&
                (
                    this.CN22Form == input.CN22Form ||
                    (this.CN22Form != null &&
                    this.CN22Form.Equals(input.CN22Form))
                ) &&
                (
                    this.AdditionalDocumentIndicator == input.AdditionalDocumentIndicator ||
                    (this.AdditionalDocumentIndicator != null &&
                    this.AdditionalDocumentIndicator.Equals(input.AdditionalDocumentIndicator))
                ) &&
                (
                    this.FormGroupIdName == input.FormGroupIdName ||
                    (this.FormGroupIdName != null &&
                    this.FormGroupIdName.Equals(input.FormGroupIdName))
                ) &&
                (
                    this.EEIFilingOption == input.EEIFilingOption ||
                    (this.EEIFilingOption != null &&
                    this.EEIFilingOption.Equals(input.EEIFilingOption))
                ) &&
                (
                    this.Contacts == input.Contacts ||
                    (this.Contacts != null &&
                    this.Contacts.Equals(input.Contacts))
                ) &&
                (
                    this.Product == input.Product ||
                    this.Product != null &&
                    input.Product != null &&
                    this.Product.SequenceEqual(input.Product)
                ) &&
                (
                    this.InvoiceNumber == input.InvoiceNumber ||
                    (this.InvoiceNumber != null &&
                    this.InvoiceNumber.Equals(input.InvoiceNumber))
                ) &&
                (
                    this.InvoiceDate == input.InvoiceDate ||
                    (this.InvoiceDate != null &&
                    this.InvoiceDate.Equals(input.InvoiceDate))
                ) &&
                (
                    this.PurchaseOrderNumber == input.PurchaseOrderNumber ||
                    (this.PurchaseOrderNumber != null &&
                    this.PurchaseOrderNumber.Equals(input.PurchaseOrderNumber))
                ) &&
                (
                    this.TermsOfShipment == input.TermsOfShipment ||
                    (this.TermsOfShipment != null &&
                    this.TermsOfShipment.Equals(input.TermsOfShipment))
                ) &&
                (
                    this.ReasonForExport == input.ReasonForExport ||
                    (this.ReasonForExport != null &&
                    this.ReasonForExport.Equals(input.ReasonForExport))
                ) &&
                (
                    this.Comments == input.Comments ||
                    (this.Comments != null &&
                    this.Comments.Equals(input.Comments))
                ) &&
                (
                    this.DeclarationStatement == input.DeclarationStatement ||
                    (this.DeclarationStatement != null &&
                    this.DeclarationStatement.Equals(input.DeclarationStatement))
                ) &&
                (
                    this.Discount == input.Discount ||
                    (this.Discount != null &&
                    this.Discount.Equals(input.Discount))
                ) &&
                (
                    this.FreightCharges == input.FreightCharges ||
                    (this.FreightCharges != null &&
                    this.FreightCharges.Equals(input.FreightCharges))
                ) &&
                (
                    this.InsuranceCharges == input.InsuranceCharges ||
                    (this.InsuranceCharges != null &&
                    this.InsuranceCharges.Equals(input.InsuranceCharges))
                ) &&
                (
                    this.OtherCharges == input.OtherCharges ||
                    (this.OtherCharges != null &&
                    this.OtherCharges.Equals(input.OtherCharges))
                ) &&
                (
                    this.CurrencyCode == input.CurrencyCode ||
                    (this.CurrencyCode != null &&
                    this.CurrencyCode.Equals(input.CurrencyCode))
                ) &&
                (
                    this.BlanketPeriod == input.BlanketPeriod ||
                    (this.BlanketPeriod != null &&
                    this.BlanketPeriod.Equals(input.BlanketPeriod))
                ) &&
                (
                    this.ExportDate == input.ExportDate ||
                    (this.ExportDate != null &&
                    this.ExportDate.Equals(input.ExportDate))
                ) &&
                (
                    this.ExportingCarrier == input.ExportingCarrier ||
                    (this.ExportingCarrier != null &&
                    this.ExportingCarrier.Equals(input.ExportingCarrier))
                ) &&
                (
                    this.CarrierID == input.CarrierID ||
                    (this.CarrierID != null &&
                    this.CarrierID.Equals(input.CarrierID))
                ) &&
                (
                    this.InBondCode == input.InBondCode ||
                    (this.InBondCode != null &&
                    this.InBondCode.Equals(input.InBondCode))
                ) &&
                (
                    this.EntryNumber == input.EntryNumber ||
                    (this.EntryNumber != null &&
                    this.EntryNumber.Equals(input.EntryNumber))
                ) &&
                (
                    this.PointOfOrigin == input.PointOfOrigin ||
                    (this.PointOfOrigin != null &&
                    this.PointOfOrigin.Equals(input.PointOfOrigin))
                ) &&
                (
                    this.PointOfOriginType == input.PointOfOriginType ||
                    (this.PointOfOriginType != null &&
                    this.PointOfOriginType.Equals(input.PointOfOriginType))
                ) &&
                (
                    this.ModeOfTransport == input.ModeOfTransport ||
                    (this.ModeOfTransport != null &&
                    this.ModeOfTransport.Equals(input.ModeOfTransport))
                ) &&
                (
                    this.PortOfExport == input.PortOfExport ||
                    (this.PortOfExport != null &&
                    this.PortOfExport.Equals(input.PortOfExport))
                ) &&
                (
                    this.PortOfUnloading == input.PortOfUnloading ||
                    (this.PortOfUnloading != null &&
                    this.PortOfUnloading.Equals(input.PortOfUnloading))
                ) &&
                (
                    this.LoadingPier == input.LoadingPier ||
                    (this.LoadingPier != null &&
                    this.LoadingPier.Equals(input.LoadingPier))
                ) &&
                (
                    this.PartiesToTransaction == input.PartiesToTransaction ||
                    (this.PartiesToTransaction != null &&
                    this.PartiesToTransaction.Equals(input.PartiesToTransaction))
                ) &&
                (
                    this.RoutedExportTransactionIndicator == input.RoutedExportTransactionIndicator ||
                    (this.RoutedExportTransactionIndicator != null &&
                    this.RoutedExportTransactionIndicator.Equals(input.RoutedExportTransactionIndicator))
                ) &&
                (
                    this.ContainerizedIndicator == input.ContainerizedIndicator ||
                    (this.ContainerizedIndicator != null &&
                    this.ContainerizedIndicator.Equals(input.ContainerizedIndicator))
                ) &&
                (
                    this.OverridePaperlessIndicator == input.OverridePaperlessIndicator ||
                    (this.OverridePaperlessIndicator != null &&
                    this.OverridePaperlessIndicator.Equals(input.OverridePaperlessIndicator))
                ) &&
                (
                    this.ShipperMemo == input.ShipperMemo ||
                    (this.ShipperMemo != null &&
                    this.ShipperMemo.Equals(input.ShipperMemo))
                ) &&
                (
                    this.HazardousMaterialsIndicator == input.HazardousMaterialsIndicator ||
                    (this.HazardousMaterialsIndicator != null &&
                    this.HazardousMaterialsIndicator.Equals(input.HazardousMaterialsIndicator))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The arithmetic runs unchecked, so multiplying by 59 may wrap around past
            // int.MaxValue without throwing, even in builds that turn on overflow checking.
            unchecked // Overflow is fine, just wrap
            {
                // The hash starts at the seed 41. Each non-null member then folds in as hash * 59
                // + memberHash, in declaration order. For example, if only FormType were set and
                // its hash were 7, the result would be 41 * 59 + 7 = 2426.
                int hashCode = 41;
                // Null members are skipped rather than folded in as zero. An instance with every
                // member null therefore hashes to the seed, 41.
                if (this.FormType != null)
                    hashCode = hashCode * 59 + SequenceHashCode(this.FormType);
                if (this.UserCreatedForm != null)
                    hashCode = hashCode * 59 + this.UserCreatedForm.GetHashCode();
                if (this.UPSPremiumCareForm != null)
                    hashCode = hashCode * 59 + this.UPSPremiumCareForm.GetHashCode();
                if (this.CN22Form != null)
                    hashCode = hashCode * 59 + this.CN22Form.GetHashCode();
                if (this.AdditionalDocumentIndicator != null)
                    hashCode = hashCode * 59 + this.AdditionalDocumentIndicator.GetHashCode();
                if (this.FormGroupIdName != null)
                    hashCode = hashCode * 59 + this.FormGroupIdName.GetHashCode();
                if (this.EEIFilingOption != null)
                    hashCode = hashCode * 59 + this.EEIFilingOption.GetHashCode();
                if (this.Contacts != null)
                    hashCode = hashCode * 59 + this.Contacts.GetHashCode();
                // The hash of a List is built from its elements in order, matching the
                // element-by-element comparison in Equals.
                if (this.Product != null)
                    hashCode = hashCode * 59 + SequenceHashCode(this.Product);
                if (this.InvoiceNumber != null)
                    hashCode = hashCode * 59 + this.InvoiceNumber.GetHashCode();
                if (this.InvoiceDate != null)
                    hashCode = hashCode * 59 + this.InvoiceDate.GetHashCode();
                if (this.PurchaseOrderNumber != null)
                    hashCode = hashCode * 59 + this.PurchaseOrderNumber.GetHashCode();
                if (this.TermsOfShipment != null)
                    hashCode = hashCode * 59 + this.TermsOfShipment.GetHashCode();
                if (this.ReasonForExport != null)
                    hashCode = hashCode * 59 + this.ReasonForExport.GetHashCode();
                if (this.Comments != null)
                    hashCode = hashCode * 59 + this.Comments.GetHashCode();
                if (this.DeclarationStatement != null)
                    hashCode = hashCode * 59 + this.DeclarationStatement.GetHashCode();
                if (this.Discount != null)
                    hashCode = hashCode * 59 + this.Discount.GetHashCode();
                if (this.FreightCharges != null)
                    hashCode = hashCode * 59 + this.FreightCharges.GetHashCode();
                if (this.InsuranceCharges != null)
                    hashCode = hashCode * 59 + this.InsuranceCharges.GetHashCode();
                if (this.OtherCharges != null)
                    hashCode = hashCode * 59 + this.OtherCharges.GetHashCode();
                if (this.CurrencyCode != null)
                    hashCode = hashCode * 59 + this.CurrencyCode.GetHashCode();
                if (this.BlanketPeriod != null)
                    hashCode = hashCode * 59 + this.BlanketPeriod.GetHashCode();
                if (this.ExportDate != null)
                    hashCode = hashCode * 59 + this.ExportDate.GetHashCode();
                if (this.ExportingCarrier != null)
                    hashCode = hashCode * 59 + this.ExportingCarrier.GetHashCode();
                if (this.CarrierID != null)
                    hashCode = hashCode * 59 + this.CarrierID.GetHashCode();
                if (this.InBondCode != null)
                    hashCode = hashCode * 59 + this.InBondCode.GetHashCode();
                if (this.EntryNumber != null)
                    hashCode = hashCode * 59 + this.EntryNumber.GetHashCode();
                if (this.PointOfOrigin != null)
                    hashCode = hashCode * 59 + this.PointOfOrigin.GetHashCode();
                if (this.PointOfOriginType != null)
                    hashCode = hashCode * 59 + this.PointOfOriginType.GetHashCode();
                if (this.ModeOfTransport != null)
                    hashCode = hashCode * 59 + this.ModeOfTransport.GetHashCode();
                if (this.PortOfExport != null)
                    hashCode = hashCode * 59 + this.PortOfExport.GetHashCode();
                if (this.PortOfUnloading != null)
                    hashCode = hashCode * 59 + this.PortOfUnloading.GetHashCode();
                if (this.LoadingPier != null)
                    hashCode = hashCode * 59 + this.LoadingPier.GetHashCode();
                if (this.PartiesToTransaction != null)
                    hashCode = hashCode * 59 + this.PartiesToTransaction.GetHashCode();
                if (this.RoutedExportTransactionIndicator != null)
                    hashCode = hashCode * 59 + this.RoutedExportTransactionIndicator.GetHashCode();
                if (this.ContainerizedIndicator != null)
                    hashCode = hashCode * 59 + this.ContainerizedIndicator.GetHashCode();
                if (this.OverridePaperlessIndicator != null)
                    hashCode = hashCode * 59 + this.OverridePaperlessIndicator.GetHashCode();
                if (this.ShipperMemo != null)
                    hashCode = hashCode * 59 + this.ShipperMemo.GetHashCode();
                if (this.HazardousMaterialsIndicator != null)
                    hashCode = hashCode * 59 + this.HazardousMaterialsIndicator.GetHashCode();
                // Reordering the steps above changes the value this method returns, because each
                // step multiplies everything folded in before it.
                return hashCode;
            }
        }

        /// <summary>
        /// Gets a hash code built from the elements of a list, in order
        /// </summary>
        private static int SequenceHashCode<T>(List<T> items)
        {
            unchecked
            {
                int hash = 41;
                foreach (T item in items)
                    hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Validation always succeeds. It reports no results for any combination of members,
            // including lengths or date formats that differ from the documented limits.
            yield break;
        }
    }
}
