namespace ElviZa.Virtuemart_Users
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addStatesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddStatesResponse
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 1)]
        public string message;
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 2)]
        public string returnData;
        
        public AddStatesResponse()
        {
        }
        
        public AddStatesResponse(string returnCode, string message, string returnData)
        {
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="deleteStatesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteStatesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string[] ids;
        
        public DeleteStatesRequest() {
        }
        
        public DeleteStatesRequest(loginInfo loginInfo, string[] ids) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="deleteStatesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteStatesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteStatesResponse() {
        }
        
        public DeleteStatesResponse(string returnCode, string message, string returnData) {
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getShopperGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetShopperGroupRequest
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 0)]
        public string login;
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 1)]
        public string password;
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 2)]
        public string isEncrypted;
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.virtuemart.net/VM_Users/", Order = 3)]
        public string lang;
        
        public GetShopperGroupRequest()
        {
        }
        
        public GetShopperGroupRequest(string login, string password, string isEncrypted, string lang)
        {
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getShopperGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetShopperGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("ShopperGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public ShopperGroup[] ShopperGroup;
        
        public GetShopperGroupResponse() {
        }
        
        public GetShopperGroupResponse(ShopperGroup[] ShopperGroup) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addShopperGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddShopperGroupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("shoppergroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public ShopperGroup[] shoppergroups;
        
        public AddShopperGroupRequest() {
        }
        
        public AddShopperGroupRequest(loginInfo loginInfo, ShopperGroup[] shoppergroups) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addShopperGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddShopperGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddShopperGroupResponse() {
        }
        
        public AddShopperGroupResponse(string returnCode, string message, string returnData) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateShopperGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateShopperGroupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("shoppergroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public ShopperGroup[] shoppergroups;
        
        public UpdateShopperGroupRequest() {
        }
        
        public UpdateShopperGroupRequest(loginInfo loginInfo, ShopperGroup[] shoppergroups) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateShopperGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateShopperGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateShopperGroupResponse() {
        }
        
        public UpdateShopperGroupResponse(string returnCode, string message, string returnData) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="deleteShopperGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteShopperGroupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string[] ids;
        
        public DeleteShopperGroupRequest() {
        }
        
        public DeleteShopperGroupRequest(loginInfo loginInfo, string[] ids) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="deleteShopperGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteShopperGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteShopperGroupResponse() {
        }
        
        public DeleteShopperGroupResponse(string returnCode, string message, string returnData) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateUserRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateUserRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public User User;
        
        public UpdateUserRequest() {
        }
        
        public UpdateUserRequest(loginInfo loginInfo, User User) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateUserResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateUserResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public UpdateUserResponse() {
        }
        
        public UpdateUserResponse(string returnCode, string message, string returnData) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addVendorRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddVendorRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Vendor Vendor;
        
        public AddVendorRequest() {
        }
        
        public AddVendorRequest(loginInfo loginInfo, Vendor Vendor) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addVendorResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddVendorResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddVendorResponse() {
        }
        
        public AddVendorResponse(string returnCode, string message, string returnData) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getAllVendorRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllVendorRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string include_user_info;
        
        public GetAllVendorRequest() {
        }
        
        public GetAllVendorRequest(loginInfo loginInfo, string include_user_info) {
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getAllVendorResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllVendorResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Vendor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Vendor[] Vendor;
        
        public GetAllVendorResponse() {
        }
        
        public GetAllVendorResponse(Vendor[] Vendor) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateVendorRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class UpdateVendorRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public Vendor Vendor;
        
        public UpdateVendorRequest() {
        }
        
        public UpdateVendorRequest(loginInfo loginInfo, Vendor Vendor) {
        }
    }
}
