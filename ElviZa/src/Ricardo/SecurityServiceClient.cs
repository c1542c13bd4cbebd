namespace ElviZa.Ricardo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SecurityServiceClient : System.ServiceModel.ClientBase<ElviZa.Ricardo.ISecurityService>, ElviZa.Ricardo.ISecurityService {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SecurityServiceClient() {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SecurityServiceClient(string endpointConfigurationName) {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SecurityServiceClient(string endpointConfigurationName, string remoteAddress) {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SecurityServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SecurityServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.CreateTemporaryCredentialResult CreateTemporaryCredential(ElviZa.Ricardo.CreateTemporaryCredentialParameter createTemporaryCredentialParameter) {
            return default(ElviZa.Ricardo.CreateTemporaryCredentialResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.CreateTokenCredentialResult CreateTokenCredential(ElviZa.Ricardo.CreateTokenCredentialParameter createTokenCredentialParameter) {
            return default(ElviZa.Ricardo.CreateTokenCredentialResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.RefreshTokenCredentialResult RefreshTokenCredential(ElviZa.Ricardo.RefreshTokenCredentialParameter refreshTokenCredentialParameter) {
            return default(ElviZa.Ricardo.RefreshTokenCredentialResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.CreateAntiforgeryTokenResult CreateAntiforgeryToken(ElviZa.Ricardo.CreateAntiforgeryTokenParameter createAntiforgeryTokenParameter) {
            return default(ElviZa.Ricardo.CreateAntiforgeryTokenResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.LoginResult Login(ElviZa.Ricardo.LoginParameter loginParameter) {
            return default(ElviZa.Ricardo.LoginResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.LoginAdminResult LoginAdmin(ElviZa.Ricardo.LoginAdminParameter loginAdminParameter) {
            return default(ElviZa.Ricardo.LoginAdminResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.ForgottenPasswordResult ForgottenPassword(ElviZa.Ricardo.ForgottenPasswordParameter forgottenPasswordParameter) {
            return default(ElviZa.Ricardo.ForgottenPasswordResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.GetAnonymousTokenCredentialResult GetAnonymousTokenCredential(ElviZa.Ricardo.GetAnonymousTokenCredentialParameter getAnonymousTokenCredentialParameter) {
            return default(ElviZa.Ricardo.GetAnonymousTokenCredentialResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.UpdateTokenCredentialPartnershipResult UpdateTokenCredentialPartnership(ElviZa.Ricardo.UpdateTokenCredentialPartnershipParameter updateTokenCredentialPartnershipParameter) {
            return default(ElviZa.Ricardo.UpdateTokenCredentialPartnershipResult);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElviZa.Ricardo.CheckTokenResult CheckToken(ElviZa.Ricardo.CheckTokenParameter checkTokenParameter) {
            return default(ElviZa.Ricardo.CheckTokenResult);
        }
    }
}
