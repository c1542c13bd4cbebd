/*
 * XmlSerializer classes whose property names become the element names of a pain.001.003.03
 * document: Document wraps one initiation, which carries a group header and the payment blocks,
 * each with debtor data and its list of credit transfers. Null properties are left out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

// The SEPA credit transfer document (pain.001.003.03) as HBciFinCmdConnector.MapPaymentsToSEPAXml
// fills it: only the elements it sets.
namespace ElviZa.SEPA.xsd.pain_001_003_03
{
    /// <summary>
    /// Child elements take this namespace as their default, so the whole tree is written in it.
    /// </summary>
    [XmlRoot(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.003.03")]
    public class Document
    {
        public CustomerCreditTransferInitiationV03 CstmrCdtTrfInitn { get; set; }
    }

    public class CustomerCreditTransferInitiationV03
    {
        public GroupHeader32 GrpHdr { get; set; }

        /// <summary>
        /// Each list entry becomes its own PmtInf element with no wrapping list element;
        /// CdtTrfTxInf and Ustrd repeat the same way.
        /// </summary>
        [XmlElement("PmtInf")]
        public List<PaymentInstructionInformation3> PmtInf { get; set; }
    }

    public class GroupHeader32
    {
        public DateTime CreDtTm { get; set; }

        public string NbOfTxs { get; set; }

        public PartyIdentification32 InitgPty { get; set; }
    }

    public class PartyIdentification32
    {
        public string Nm { get; set; }
    }

    public class PaymentInstructionInformation3
    {
        public PartyIdentification32 Dbtr { get; set; }

        public CashAccount16 DbtrAcct { get; set; }

        public BranchAndFinancialInstitutionIdentification4 DbtrAgt { get; set; }

        [XmlElement("CdtTrfTxInf")]
        public List<CreditTransferTransactionInformation10> CdtTrfTxInf { get; set; }
    }

    /// <summary>
    /// Like BranchAndFinancialInstitutionIdentification4 it holds no properties, so a set value
    /// writes an empty element.
    /// </summary>
    public class CashAccount16
    {
    }

    public class BranchAndFinancialInstitutionIdentification4
    {
    }

    public class CreditTransferTransactionInformation10
    {
        public string InstrId { get; set; }

        public AmountType3Choice Amt { get; set; }

        public PartyIdentification32 Cdtr { get; set; }

        public CashAccount16 CdtrAcct { get; set; }

        public BranchAndFinancialInstitutionIdentification4 CdtrAgt { get; set; }

        public RemittanceInformation5 RmtInf { get; set; }
    }

    public class AmountType3Choice
    {
        [XmlElement("InstdAmt")]
        public ActiveOrHistoricCurrencyAndAmount Item { get; set; }
    }

    /// <summary>
    /// Written as the InstdAmt element: e.g. Ccy EUR and Value 12.50 give an InstdAmt element with
    /// attribute Ccy=EUR and text 12.50.
    /// </summary>
    public class ActiveOrHistoricCurrencyAndAmount
    {
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    public class RemittanceInformation5
    {
        [XmlElement("Ustrd")]
        public string[] Ustrd { get; set; }
    }
}
