namespace ElviZa.Data.ShopImport {
    // The generated address type that OrdersOrder's ShippingAddress and BillingAddress name; the program has no
    // other half of it and nothing reads its fields, so it declares none.
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressType {
    }
}
