namespace ElviZa.Ricardo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://ricardo.contracts", ConfigurationName = "Ricardo.ISecurityService")]
    public interface ISecurityService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/CreateTemporaryCredential", ReplyAction = "http://ricardo.contracts/ISecurityService/CreateTemporaryCredentialResponse")]
        CreateTemporaryCredentialResult CreateTemporaryCredential(CreateTemporaryCredentialParameter createTemporaryCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/CreateTokenCredential", ReplyAction = "http://ricardo.contracts/ISecurityService/CreateTokenCredentialResponse")]
        CreateTokenCredentialResult CreateTokenCredential(CreateTokenCredentialParameter createTokenCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/RefreshTokenCredential", ReplyAction = "http://ricardo.contracts/ISecurityService/RefreshTokenCredentialResponse")]
        RefreshTokenCredentialResult RefreshTokenCredential(RefreshTokenCredentialParameter refreshTokenCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/CreateAntiforgeryToken", ReplyAction = "http://ricardo.contracts/ISecurityService/CreateAntiforgeryTokenResponse")]
        CreateAntiforgeryTokenResult CreateAntiforgeryToken(CreateAntiforgeryTokenParameter createAntiforgeryTokenParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/Login", ReplyAction = "http://ricardo.contracts/ISecurityService/LoginResponse")]
        LoginResult Login(LoginParameter loginParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/LoginAdmin", ReplyAction = "http://ricardo.contracts/ISecurityService/LoginAdminResponse")]
        LoginAdminResult LoginAdmin(LoginAdminParameter loginAdminParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/ForgottenPassword", ReplyAction = "http://ricardo.contracts/ISecurityService/ForgottenPasswordResponse")]
        ForgottenPasswordResult ForgottenPassword(ForgottenPasswordParameter forgottenPasswordParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/GetAnonymousTokenCredential", ReplyAction = "http://ricardo.contracts/ISecurityService/GetAnonymousTokenCredentialResponse")]
        GetAnonymousTokenCredentialResult GetAnonymousTokenCredential(GetAnonymousTokenCredentialParameter getAnonymousTokenCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/UpdateTokenCredentialPartnership", ReplyAction = "http://ricardo.contracts/ISecurityService/UpdateTokenCredentialPartnershipResponse")]
        UpdateTokenCredentialPartnershipResult UpdateTokenCredentialPartnership(UpdateTokenCredentialPartnershipParameter updateTokenCredentialPartnershipParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://ricardo.contracts/ISecurityService/CheckToken", ReplyAction = "http://ricardo.contracts/ISecurityService/CheckTokenResponse")]
        CheckTokenResult CheckToken(CheckTokenParameter checkTokenParameter);
    }
}
