namespace FaturaService.BriravanEArsivService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BRIRAVANTransferServiceClient : System.ServiceModel.ClientBase<INESTransferService> {
        
        public BRIRAVANTransferServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Login(out string sessionId, string userName, string password) {
            LoginResponse retVal = base.Channel.Login(new LoginRequest(userName, password));
            sessionId = retVal.sessionId;
            return retVal.LoginResult;
        }
        
        public bool SendDocument(string sessionId, BRIRAVANTransferDocument transferDocument) {
            return base.Channel.SendDocument(sessionId, transferDocument);
        }
        
        public InvoiceStatus GetDocumentStatus(string sessionId, string invoiceUUID) {
            return base.Channel.GetDocumentStatus(sessionId, invoiceUUID);
        }
    }
}
