namespace ElviZa.Virtuemart_Users {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAuthGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddAuthGroupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.AuthGroup AuthGroup;
        
        public AddAuthGroupRequest() {
        }
        
        public AddAuthGroupRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.AuthGroup AuthGroup) {
            this.loginInfo = loginInfo;
            this.AuthGroup = AuthGroup;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddAuthGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddAuthGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddAuthGroupResponse() {
        }
        
        public AddAuthGroupResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddManufacturerCatRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddManufacturerCatRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.ManufacturerCat ManufacturerCat;
        
        public AddManufacturerCatRequest() {
        }
        
        public AddManufacturerCatRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.ManufacturerCat ManufacturerCat) {
            this.loginInfo = loginInfo;
            this.ManufacturerCat = ManufacturerCat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddManufacturerCatResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddManufacturerCatResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddManufacturerCatResponse() {
        }
        
        public AddManufacturerCatResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddManufacturerRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddManufacturerRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.Manufacturer Manufacturer;
        
        public AddManufacturerRequest() {
        }
        
        public AddManufacturerRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.Manufacturer Manufacturer) {
            this.loginInfo = loginInfo;
            this.Manufacturer = Manufacturer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddManufacturerResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddManufacturerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddManufacturerResponse() {
        }
        
        public AddManufacturerResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddShippingAdressRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddShippingAdressRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.User User;
        
        public AddShippingAdressRequest() {
        }
        
        public AddShippingAdressRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User) {
            this.loginInfo = loginInfo;
            this.User = User;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddShippingAdressResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddShippingAdressResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddShippingAdressResponse() {
        }
        
        public AddShippingAdressResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddUserRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.User User;
        
        public AddUserRequest() {
        }
        
        public AddUserRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User) {
            this.loginInfo = loginInfo;
            this.User = User;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVendorCategoryRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddVendorCategoryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.VendorCategory VendorCategory;
        
        public AddVendorCategoryRequest() {
        }
        
        public AddVendorCategoryRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.VendorCategory VendorCategory) {
            this.loginInfo = loginInfo;
            this.VendorCategory = VendorCategory;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVendorCategoryResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddVendorCategoryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddVendorCategoryResponse() {
        }
        
        public AddVendorCategoryResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public partial class AvalaibleImage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteManufacturerCatRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteManufacturerCatRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string[] ids;
        
        public DeleteManufacturerCatRequest() {
        }
        
        public DeleteManufacturerCatRequest(Virtuemart_Users.loginInfo loginInfo, string[] ids) {
            this.loginInfo = loginInfo;
            this.ids = ids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteManufacturerCatResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteManufacturerCatResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteManufacturerCatResponse() {
        }
        
        public DeleteManufacturerCatResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteManufacturerRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteManufacturerRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string[] ids;
        
        public DeleteManufacturerRequest() {
        }
        
        public DeleteManufacturerRequest(Virtuemart_Users.loginInfo loginInfo, string[] ids) {
            this.loginInfo = loginInfo;
            this.ids = ids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteManufacturerResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteManufacturerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteManufacturerResponse() {
        }
        
        public DeleteManufacturerResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteMediaManufacturerRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteMediaManufacturerRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string vendor_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string manufacturer_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string media_id;
        
        public DeleteMediaManufacturerRequest() {
        }
        
        public DeleteMediaManufacturerRequest(Virtuemart_Users.loginInfo loginInfo, string vendor_id, string manufacturer_id, string media_id) {
            this.loginInfo = loginInfo;
            this.vendor_id = vendor_id;
            this.manufacturer_id = manufacturer_id;
            this.media_id = media_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteMediaManufacturerResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteMediaManufacturerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteMediaManufacturerResponse() {
        }
        
        public DeleteMediaManufacturerResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteMediaVendorRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteMediaVendorRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string vendor_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string manufacturer_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string media_id;
        
        public DeleteMediaVendorRequest() {
        }
        
        public DeleteMediaVendorRequest(Virtuemart_Users.loginInfo loginInfo, string vendor_id, string manufacturer_id, string media_id) {
            this.loginInfo = loginInfo;
            this.vendor_id = vendor_id;
            this.manufacturer_id = manufacturer_id;
            this.media_id = media_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteMediaVendorResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteMediaVendorResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteMediaVendorResponse() {
        }
        
        public DeleteMediaVendorResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteShippingAdressRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteShippingAdressRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string user_info_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string user_id;
        
        public DeleteShippingAdressRequest() {
        }
        
        public DeleteShippingAdressRequest(Virtuemart_Users.loginInfo loginInfo, string user_info_id, string user_id) {
            this.loginInfo = loginInfo;
            this.user_info_id = user_info_id;
            this.user_id = user_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteShippingAdressResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteShippingAdressResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteShippingAdressResponse() {
        }
        
        public DeleteShippingAdressResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVendorCategoryRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteVendorCategoryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string[] ids;
        
        public DeleteVendorCategoryRequest() {
        }
        
        public DeleteVendorCategoryRequest(Virtuemart_Users.loginInfo loginInfo, string[] ids) {
            this.loginInfo = loginInfo;
            this.ids = ids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVendorCategoryResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteVendorCategoryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteVendorCategoryResponse() {
        }
        
        public DeleteVendorCategoryResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVendorRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteVendorRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string[] ids;
        
        public DeleteVendorRequest() {
        }
        
        public DeleteVendorRequest(Virtuemart_Users.loginInfo loginInfo, string[] ids) {
            this.loginInfo = loginInfo;
            this.ids = ids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVendorResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteVendorResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteVendorResponse() {
        }
        
        public DeleteVendorResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAdditionalUserInfoRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAdditionalUserInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string user_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string login;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string email;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=4)]
        public string address_type;
        
        public GetAdditionalUserInfoRequest() {
        }
        
        public GetAdditionalUserInfoRequest(Virtuemart_Users.loginInfo loginInfo, string user_id, string login, string email, string address_type) {
            this.loginInfo = loginInfo;
            this.user_id = user_id;
            this.login = login;
            this.email = email;
            this.address_type = address_type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAdditionalUserInfoResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAdditionalUserInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.User[] User;
        
        public GetAdditionalUserInfoResponse() {
        }
        
        public GetAdditionalUserInfoResponse(Virtuemart_Users.User[] User) {
            this.User = User;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllManufacturerCatRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllManufacturerCatRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string login;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string isEncrypted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string lang;
        
        public GetAllManufacturerCatRequest() {
        }
        
        public GetAllManufacturerCatRequest(string login, string password, string isEncrypted, string lang) {
            this.login = login;
            this.password = password;
            this.isEncrypted = isEncrypted;
            this.lang = lang;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllManufacturerCatResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllManufacturerCatResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.ManufacturerCat[] ManufacturerCat;
        
        public GetAllManufacturerCatResponse() {
        }
        
        public GetAllManufacturerCatResponse(Virtuemart_Users.ManufacturerCat[] ManufacturerCat) {
            this.ManufacturerCat = ManufacturerCat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllManufacturerRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllManufacturerRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string login;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string isEncrypted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string lang;
        
        public GetAllManufacturerRequest() {
        }
        
        public GetAllManufacturerRequest(string login, string password, string isEncrypted, string lang) {
            this.login = login;
            this.password = password;
            this.isEncrypted = isEncrypted;
            this.lang = lang;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllManufacturerResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllManufacturerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.Manufacturer[] Manufacturer;
        
        public GetAllManufacturerResponse() {
        }
        
        public GetAllManufacturerResponse(Virtuemart_Users.Manufacturer[] Manufacturer) {
            this.Manufacturer = Manufacturer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVendorCategoryRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllVendorCategoryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string login;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string isEncrypted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string lang;
        
        public GetAllVendorCategoryRequest() {
        }
        
        public GetAllVendorCategoryRequest(string login, string password, string isEncrypted, string lang) {
            this.login = login;
            this.password = password;
            this.isEncrypted = isEncrypted;
            this.lang = lang;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVendorCategoryResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllVendorCategoryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.VendorCategory[] VendorCategory;
        
        public GetAllVendorCategoryResponse() {
        }
        
        public GetAllVendorCategoryResponse(Virtuemart_Users.VendorCategory[] VendorCategory) {
            this.VendorCategory = VendorCategory;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableVendorImagesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAvailableVendorImagesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string img_type;
        
        public GetAvailableVendorImagesRequest() {
        }
        
        public GetAvailableVendorImagesRequest(Virtuemart_Users.loginInfo loginInfo, string img_type) {
            this.loginInfo = loginInfo;
            this.img_type = img_type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableVendorImagesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAvailableVendorImagesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.AvalaibleImage[] AvaiableImages;
        
        public GetAvailableVendorImagesResponse() {
        }
        
        public GetAvailableVendorImagesResponse(Virtuemart_Users.AvalaibleImage[] AvaiableImages) {
            this.AvaiableImages = AvaiableImages;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionsRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetSessionsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string with_data;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string guest;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string usertype;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=4)]
        public string gid;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=5)]
        public string client_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=6)]
        public string limite_start;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=7)]
        public string limite_end;
        
        public GetSessionsRequest() {
        }
        
        public GetSessionsRequest(Virtuemart_Users.loginInfo loginInfo, string with_data, string guest, string usertype, string gid, string client_id, string limite_start, string limite_end) {
            this.loginInfo = loginInfo;
            this.with_data = with_data;
            this.guest = guest;
            this.usertype = usertype;
            this.gid = gid;
            this.client_id = client_id;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetUsersRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string limite_start;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string limite_end;
        
        public GetUsersRequest() {
        }
        
        public GetUsersRequest(Virtuemart_Users.loginInfo loginInfo, string limite_start, string limite_end) {
            this.loginInfo = loginInfo;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionsRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetVersionsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string login;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string isEncrypted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string lang;
        
        public GetVersionsRequest() {
        }
        
        public GetVersionsRequest(string login, string password, string isEncrypted, string lang) {
            this.login = login;
            this.password = password;
            this.isEncrypted = isEncrypted;
            this.lang = lang;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionsResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetVersionsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string Joomla_Version;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string Virtuemart_Version;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string Database_Version;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=4)]
        public string PHP_Version;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=5)]
        public string Author;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=6)]
        public string URL;
        
        public GetVersionsResponse() {
        }
        
        public GetVersionsResponse(string returnCode, string Joomla_Version, string Virtuemart_Version, string Database_Version, string PHP_Version, string Author, string URL) {
            this.returnCode = returnCode;
            this.Joomla_Version = Joomla_Version;
            this.Virtuemart_Version = Virtuemart_Version;
            this.Database_Version = Database_Version;
            this.PHP_Version = PHP_Version;
            this.Author = Author;
            this.URL = URL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public partial class ManufacturerCat {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public partial class Media {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public partial class Session {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateManufacturerCatRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateManufacturerCatRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.ManufacturerCat ManufacturerCat;
        
        public UpdateManufacturerCatRequest() {
        }
        
        public UpdateManufacturerCatRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.ManufacturerCat ManufacturerCat) {
            this.loginInfo = loginInfo;
            this.ManufacturerCat = ManufacturerCat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateManufacturerCatResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateManufacturerCatResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateManufacturerCatResponse() {
        }
        
        public UpdateManufacturerCatResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateManufacturerRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateManufacturerRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.Manufacturer Manufacturer;
        
        public UpdateManufacturerRequest() {
        }
        
        public UpdateManufacturerRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.Manufacturer Manufacturer) {
            this.loginInfo = loginInfo;
            this.Manufacturer = Manufacturer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateManufacturerResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateManufacturerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateManufacturerResponse() {
        }
        
        public UpdateManufacturerResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateShippingAdressRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateShippingAdressRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.User User;
        
        public UpdateShippingAdressRequest() {
        }
        
        public UpdateShippingAdressRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User) {
            this.loginInfo = loginInfo;
            this.User = User;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateShippingAdressResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateShippingAdressResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateShippingAdressResponse() {
        }
        
        public UpdateShippingAdressResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateVendorCategoryRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateVendorCategoryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Virtuemart_Users.loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Virtuemart_Users.VendorCategory VendorCategory;
        
        public UpdateVendorCategoryRequest() {
        }
        
        public UpdateVendorCategoryRequest(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.VendorCategory VendorCategory) {
            this.loginInfo = loginInfo;
            this.VendorCategory = VendorCategory;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateVendorCategoryResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateVendorCategoryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateVendorCategoryResponse() {
        }
        
        public UpdateVendorCategoryResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateVendorResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateVendorResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateVendorResponse() {
        }
        
        public UpdateVendorResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public partial class Userfield {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public partial class WaitingList {
    }
}
