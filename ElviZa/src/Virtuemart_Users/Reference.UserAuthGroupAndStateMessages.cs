namespace ElviZa.Virtuemart_Users
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addUserResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddUserResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public AddUserResponse()
        {
        }
        
        public AddUserResponse(string returnCode, string message, string returnData)
        {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteUserRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string user_id;
        
        public DeleteUserRequest()
        {
        }
        
        public DeleteUserRequest(loginInfo loginInfo, string user_id)
        {
            this.loginInfo = loginInfo;
            this.user_id = user_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteUserResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteUserResponse()
        {
        }
        
        public DeleteUserResponse(string returnCode, string message, string returnData)
        {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendMailRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class SendMailRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public EmailParams EmailParams;
        
        public SendMailRequest()
        {
        }
        
        public SendMailRequest(loginInfo loginInfo, EmailParams EmailParams)
        {
            this.loginInfo = loginInfo;
            this.EmailParams = EmailParams;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendMailResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class SendMailResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public SendMailResponse()
        {
        }
        
        public SendMailResponse(string returnCode, string message, string returnData)
        {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUserFromEmailOrUsernameRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetUserFromEmailOrUsernameRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string email;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string username;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("user_id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
        public string[] user_ids;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=4)]
        public string searchtype;
        
        public GetUserFromEmailOrUsernameRequest()
        {
        }
        
        public GetUserFromEmailOrUsernameRequest(loginInfo loginInfo, string email, string username, string[] user_ids, string searchtype)
        {
            this.loginInfo = loginInfo;
            this.email = email;
            this.username = username;
            this.user_ids = user_ids;
            this.searchtype = searchtype;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUserFromEmailOrUsernameResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetUserFromEmailOrUsernameResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("User", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public User[] User;
        
        public GetUserFromEmailOrUsernameResponse()
        {
        }
        
        public GetUserFromEmailOrUsernameResponse(User[] User)
        {
            this.User = User;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAllCountryCodeRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllCountryCodeRequest
    {
        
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
        
        public GetAllCountryCodeRequest()
        {
        }
        
        public GetAllCountryCodeRequest(string login, string password, string isEncrypted, string lang)
        {
            this.login = login;
            this.password = password;
            this.isEncrypted = isEncrypted;
            this.lang = lang;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAllCountryCodeResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllCountryCodeResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Country", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public Country[] Country;
        
        public GetAllCountryCodeResponse()
        {
        }
        
        public GetAllCountryCodeResponse(Country[] Country)
        {
            this.Country = Country;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAuthGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAuthGroupRequest
    {
        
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
        
        public GetAuthGroupRequest()
        {
        }
        
        public GetAuthGroupRequest(string login, string password, string isEncrypted, string lang)
        {
            this.login = login;
            this.password = password;
            this.isEncrypted = isEncrypted;
            this.lang = lang;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAuthGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAuthGroupResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("AuthGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public AuthGroup[] AuthGroup;
        
        public GetAuthGroupResponse()
        {
        }
        
        public GetAuthGroupResponse(AuthGroup[] AuthGroup)
        {
            this.AuthGroup = AuthGroup;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteAuthGroupRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteAuthGroupRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string group_id;
        
        public DeleteAuthGroupRequest()
        {
        }
        
        public DeleteAuthGroupRequest(loginInfo loginInfo, string group_id)
        {
            this.loginInfo = loginInfo;
            this.group_id = group_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteAuthGroupResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class DeleteAuthGroupResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public string returnCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
        public string returnData;
        
        public DeleteAuthGroupResponse()
        {
        }
        
        public DeleteAuthGroupResponse(string returnCode, string message, string returnData)
        {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAllStatesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllStatesRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public string country_id;
        
        public GetAllStatesRequest()
        {
        }
        
        public GetAllStatesRequest(loginInfo loginInfo, string country_id)
        {
            this.loginInfo = loginInfo;
            this.country_id = country_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAllStatesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class GetAllStatesResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("State", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public State[] State;
        
        public GetAllStatesResponse()
        {
        }
        
        public GetAllStatesResponse(State[] State)
        {
            this.State = State;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addStatesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
    public class AddStatesRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
        public State[] States;
        
        public AddStatesRequest()
        {
        }
        
        public AddStatesRequest(loginInfo loginInfo, State[] States)
        {
            this.loginInfo = loginInfo;
            this.States = States;
        }
    }
}
