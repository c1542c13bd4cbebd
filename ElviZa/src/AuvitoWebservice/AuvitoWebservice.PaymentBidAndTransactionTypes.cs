namespace ElviZa.AuvitoWebservice {

using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace=@"auvito")]
public class PaymentType {
    private bool payWithCreditCardField;
    
    private bool payWithCreditCardFieldSpecified;
    
    private bool payPalField;
    
    private bool payPalFieldSpecified;
    
    private string payPalEmailField;
    private bool payWithCashField;
    
    private bool payWithCashFieldSpecified;
    private double pAYPALFeeField = 0;
    
    private bool pAYPALFeeFieldSpecified;
    
    private bool payWithCODField;
    
    private bool payWithCODFieldSpecified;
    private double cODFeeField = 0;
    
    private bool cODFeeFieldSpecified;
    
    private bool payWithMoneyXferField;
    
    private bool payWithMoneyXferFieldSpecified;
    
    private bool acceptEscrowField;
    
    private bool acceptEscrowFieldSpecified;
    
    private bool lookAtDescriptionField;
    
    private bool lookAtDescriptionFieldSpecified;

    private bool moneybookersField;

    private bool moneybookersFieldSpecified;

    public bool PayWithCreditCard {
        get {
            return true;
        }
        set {
            this.payWithCreditCardField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool PayWithCreditCardSpecified {
        get {
            return true;
        }
        set {
            this.payWithCreditCardFieldSpecified = value;
        }
    }
    
    public bool PayPal {
        get {
            return true;
        }
        set {
            this.payPalField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool PayPalSpecified {
        get {
            return true;
        }
        set {
            this.payPalFieldSpecified = value;
        }
    }
    
    public string PayPalEmail {
        get {
            return null;
        }
        set {
            this.payPalEmailField = value;
        }
    }
    
    public bool PayWithCash {
        get {
            return true;
        }
        set {
            this.payWithCashField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool PayWithCashSpecified {
        get {
            return true;
        }
        set {
            this.payWithCashFieldSpecified = value;
        }
    }
    
    public double PAYPALFee {
        get {
            return 0;
        }
        set {
            this.pAYPALFeeField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool PAYPALFeeSpecified {
        get {
            return true;
        }
        set {
            this.pAYPALFeeFieldSpecified = value;
        }
    }
    
    public bool PayWithCOD {
        get {
            return true;
        }
        set {
            this.payWithCODField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool PayWithCODSpecified {
        get {
            return true;
        }
        set {
            this.payWithCODFieldSpecified = value;
        }
    }
    
    public double CODFee {
        get {
            return 0;
        }
        set {
            this.cODFeeField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool CODFeeSpecified {
        get {
            return true;
        }
        set {
            this.cODFeeFieldSpecified = value;
        }
    }
    
    public bool PayWithMoneyXfer {
        get {
            return true;
        }
        set {
            this.payWithMoneyXferField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool PayWithMoneyXferSpecified {
        get {
            return true;
        }
        set {
            this.payWithMoneyXferFieldSpecified = value;
        }
    }
    
    public bool AcceptEscrow {
        get {
            return true;
        }
        set {
            this.acceptEscrowField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool AcceptEscrowSpecified {
        get {
            return true;
        }
        set {
            this.acceptEscrowFieldSpecified = value;
        }
    }
    
    public bool LookAtDescription {
        get {
            return true;
        }
        set {
            this.lookAtDescriptionField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool LookAtDescriptionSpecified {
        get {
            return true;
        }
        set {
            this.lookAtDescriptionFieldSpecified = value;
        }
    }

    public bool Moneybookers {
        get {
            return true;
        }
        set {
            this.moneybookersField = value;
        }
    }

    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool MoneybookersSpecified {
        get {
            return true;
        }
        set {
            this.moneybookersFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace=@"auvito")]
public class FeaturesType {
    
    private bool homepageField;
    
    private bool homepageFieldSpecified;
    
    private bool highlightField;
    
    private bool highlightFieldSpecified;
    
    private bool categoryField;
    
    private bool categoryFieldSpecified;
    
    private bool boldField;
    
    private bool boldFieldSpecified;
    
    public bool Homepage {
        get {
            return true;
        }
        set {
            this.homepageField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool HomepageSpecified {
        get {
            return true;
        }
        set {
            this.homepageFieldSpecified = value;
        }
    }
    
    public bool Highlight {
        get {
            return true;
        }
        set {
            this.highlightField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool HighlightSpecified {
        get {
            return true;
        }
        set {
            this.highlightFieldSpecified = value;
        }
    }
    
    public bool Category {
        get {
            return true;
        }
        set {
            this.categoryField = value;
        }
    }

    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool CategorySpecified {
        get {
            return true;
        }
        set {
            this.categoryFieldSpecified = value;
        }
    }
    
    public bool Bold {
        get {
            return true;
        }
        set {
            this.boldField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool BoldSpecified {
        get {
            return true;
        }
        set {
            this.boldFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace=@"auvito")]
public class QuestionType {
    
    private string questionTextField;
    
    private MemberDetailsResponseType memberField;
    
    public string QuestionText {
        get {
            return null;
        }
        set {
            this.questionTextField = value;
        }
    }
    
    public MemberDetailsResponseType Member {
        get {
            return null;
        }
        set {
            this.memberField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace=@"auvito")]
public class WinnerType {
    
    private int transactionIDField;
    
    private MemberDetailsResponseType buyerField;
    
    private double priceField;
    
    private double shippingCostsField;
    
    private int countItemsField;
    
    private System.DateTime buyDateField;
    
    private string choosenPaymentField;
    
    public int TransactionID {
        get {
            return this.transactionIDField;
        }
        set {
            this.transactionIDField = value;
        }
    }
    
    public MemberDetailsResponseType Buyer {
        get {
            return this.buyerField;
        }
        set {
            this.buyerField = value;
        }
    }
    
    public double Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
    
    public double ShippingCosts {
        get
        {
            return 0;
        }
        set {
            this.shippingCostsField = value;
        }
    }
    
    public int CountItems {
        get {
            return this.countItemsField;
        }
        set {
            this.countItemsField = value;
        }
    }
    
    public System.DateTime BuyDate {
        get {
            return this.buyDateField;
        }
        set {
            this.buyDateField = value;
        }
    }
    
    public string ChoosenPayment {
        get {
            return this.choosenPaymentField;
        }
        set {
            this.choosenPaymentField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace=@"auvito")]
public class BidType {
    
    private int bidNrField;
    
    private MemberDetailsResponseType bidderField;
    
    private double priceField;
    
    public int BidNr {
        get {
            return this.bidNrField;
        }
        set {
            this.bidNrField = value;
        }
    }
    
    public MemberDetailsResponseType Bidder {
        get {
            return null;
        }
        set {
            this.bidderField = value;
        }
    }
    
    public double Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace=@"auvito")]
public class TransactionsResponseType {
    
    private int auctionIDField;
    
    private BidType[] bidsField;
    
    private WinnerType[] winnersField;
    
    private bool activeField;
    
    private bool closedField;
    
    private string productIDField;
    
    private double actualPriceField;
    
    private QuestionType[] questionsField;
    
    private string faultField;
    
    private PriceOfferType[] priceOffersField;

	private GetItemResponseType itemDetailsField;

    private int lotSizeField = 1;
    
    private bool lotSizeFieldSpecified;

    private string applicationDataField = "";

    private string itemNameField = "";

    private double vatRateField = 0;

    
    private bool vatRateFieldSpecified;
    
    public int AuctionID {
        get {
            return this.auctionIDField;
        }
        set {
            this.auctionIDField = value;
        }
    }
    
    public BidType[] Bids {
        get {
            return this.bidsField;
        }
        set {
            this.bidsField = value;
        }
    }
    
    public WinnerType[] Winners {
        get {
            return this.winnersField;
        }
        set {
            this.winnersField = value;
        }
    }
    
    public bool Active {
        get {
            return this.activeField;
        }
        set {
            this.activeField = value;
        }
    }
    
    public bool Closed {
        get {
            return this.closedField;
        }
        set {
            this.closedField = value;
        }
    }
    
    public string ProductID {
        get {
            return this.productIDField;
        }
        set {
            this.productIDField = value;
        }
    }
    
    public double ActualPrice {
        get {
            return this.actualPriceField;
        }
        set {
            this.actualPriceField = value;
        }
    }
    
    public QuestionType[] Questions {
        get {
            return null;
        }
        set {
            this.questionsField = value;
        }
    }
    
    public string Fault {
        get {
            return this.faultField;
        }
        set {
            this.faultField = value;
        }
    }
    
    public PriceOfferType[] PriceOffers {
        get {
            return null;
        }
        set {
            this.priceOffersField = value;
        }
    }

	public GetItemResponseType ItemDetails {
		get {
			return this.itemDetailsField;
		}
		set {
			this.itemDetailsField = value;
		}
	}

    public int LotSize {
        get {
            return 1;
        }
        set {
            this.lotSizeField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool LotSizeSpecified {
        get {
            return this.lotSizeFieldSpecified;
        }
        set {
            this.lotSizeFieldSpecified = value;
        }
    }

    public string ApplicationData {
        get {
            return this.applicationDataField;
        }
        set {
            this.applicationDataField = value;
        }
    }

    public string ItemName {
        get {
            return this.itemNameField;
        }
        set {
            this.itemNameField = value;
        }
    }
    
    public double VatRate {
        get {
            return 0;
        }
        set {
            this.vatRateField = value;
        }
    }
    
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    public bool VatRateSpecified {
        get {
            return this.vatRateFieldSpecified;
        }
        set {
            this.vatRateFieldSpecified = value;
        }
    }
}
}
