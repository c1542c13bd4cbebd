/*
 * Declares the data classes that XmlSerializer maps to and from elements of one merchant-interface
 * XML namespace, along with completion arguments for asynchronous calls. Each data class is
 * partial and has only public fields, and XmlSerializer reads and writes those fields by name, so
 * renaming a field changes its element name. MerchantDocumentInfo's generatedDateTime is a
 * nullable DateTime marked IsNullable, so a null value is written as an element flagged nil rather
 * than left out. DocumentSubmissionResponse's documentTransactionID is a plain long, so it is
 * always written and stays 0 when the element is absent on reading. All the event-argument classes
 * share one shape: AsyncCompletedEventArgs holds the error, the cancel flag and the user state,
 * and each subclass keeps the result array of one call.
 */
namespace Amazon.SellerCentralAPI {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class Merchant {
        /// <remarks/>
        public string merchantIdentifier;
        /// <remarks/>
        public string merchantName;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class ReferencedBinary {
        /// <remarks/>
        public string location;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class MerchantDocumentInfo {
        /// <remarks/>
        public string documentID;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> generatedDateTime;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class DocumentProcessingInfo {
        /// <remarks/>
        public string documentProcessingStatus;
        /// <remarks/>
        public MerchantDocumentInfo processingReport;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class DocumentSubmissionResponse {
        /// <remarks/>
        public long documentTransactionID;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class DocumentDownloadAckStatus {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class SummaryInfo {
    }

    /// <remarks/>
    public partial class getDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the result array handed over on completion, stored by reference exactly as given,
        /// while the base class, not this field, carries the error, the cancel flag and the user
        /// state.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments,
        /// and AsyncCompletedEventArgs exposes exception, cancelled and userState as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal getDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getDocumentInterfaceConformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getDocumentInterfaceConformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class postDocumentDownloadAckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// results is stored without a null check, so a null array is kept as null.
        /// </summary>
        internal postDocumentDownloadAckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class postDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal postDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class postDocumentInterfaceConformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal postDocumentInterfaceConformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getLastNDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The array is not copied, so later changes the caller makes to its elements show through
        /// this field.
        /// </summary>
        internal getLastNDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getLastNPendingDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getLastNPendingDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getDocumentProcessingStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getDocumentProcessingStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getAllPendingDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAllPendingDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getDocumentInfoInterfaceConformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getDocumentInfoInterfaceConformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    /// <remarks/>
    public partial class getLastNDocumentProcessingStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// As in every class above, the base constructor stores exception, cancelled and userState
        /// before this body sets results.
        /// </summary>
        internal getLastNDocumentProcessingStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
}
