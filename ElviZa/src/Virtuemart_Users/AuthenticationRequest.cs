using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace ElviZa.Virtuemart_Users {
  [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough(), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(WrapperName="GetUsersResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
  public class GetUsersResponse {
    [XmlElement("User", Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
    public ElviZa.Virtuemart_Users.User[] User;
    
    public GetUsersResponse() {
    }
    
    public GetUsersResponse(ElviZa.Virtuemart_Users.User[] User) {
      this.User = User;
    }
  }
  
  [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough(), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(WrapperName="authRequest", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
  public class AuthentificationRequest {
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
    public string login;
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
    public string password;
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
    public string isEncrypted;
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=3)]
    public string lang;
    
    public AuthentificationRequest() {
    }
    
    public AuthentificationRequest(string login, string password, string isEncrypted, string lang) {
      this.login = login;
      this.password = password;
      this.isEncrypted = isEncrypted;
      this.lang = lang;
    }
  }
  
  [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough(), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(WrapperName="authResponse", WrapperNamespace="http://www.virtuemart.net/VM_Users/", IsWrapped=true)]
  public class AuthentificationResponse {
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=0)]
    public string type;
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=1)]
    public string perms;
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.virtuemart.net/VM_Users/", Order=2)]
    public string code;
    
    public AuthentificationResponse() {
    }
    
    public AuthentificationResponse(string type, string perms, string code) {
      this.type = type;
      this.perms = perms;
      this.code = code;
    }
  }
}
