namespace FaturaService.BriravanEFaturaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BRIRAVANTransferServiceClient : System.ServiceModel.ClientBase<INESTransferService>, INESTransferService {
        
        public BRIRAVANTransferServiceClient() {
        }

        public BRIRAVANTransferServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BRIRAVANTransferServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BRIRAVANTransferServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BRIRAVANTransferServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Login(out string sessionId, string userName, string password) {
            return base.Channel.Login(out sessionId, userName, password);
        }
        
        public bool CustomerCheck(out GlobalCustomer[] companyList, string sessionId, string vknTckn) {
            return base.Channel.CustomerCheck(out companyList, sessionId, vknTckn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCustomerByZIPResponse INESTransferService.GetAllCustomerByZIP(GetAllCustomerByZIPRequest request) {
            return base.Channel.GetAllCustomerByZIP(request);
        }
        
        public byte[] GetAllCustomerByZIP(string sessionId) {
            GetAllCustomerByZIPRequest inValue = new GetAllCustomerByZIPRequest();
            inValue.sessionId = sessionId;
            GetAllCustomerByZIPResponse retVal = ((INESTransferService)(this)).GetAllCustomerByZIP(inValue);
            return retVal.GetAllCustomerByZIPResult;
        }
        
        public GlobalCustomer[] GetAllCustomerByList(string sessionId) {
            return base.Channel.GetAllCustomerByList(sessionId);
        }
        
        public CustomerWithAliasTime[] GetAllCustomerByListWithAliasTime(string sessionId) {
            return base.Channel.GetAllCustomerByListWithAliasTime(sessionId);
        }
        
        public CustomerWithAliasTime[] GetCustomerListByQuery(string sessionId, System.DateTime startAliasCreationTime) {
            return base.Channel.GetCustomerListByQuery(sessionId, startAliasCreationTime);
        }
        
        public string GetInvoiceHTML(string sessionId, string invoiceUUID, InvoiceType invoiceType) {
            return base.Channel.GetInvoiceHTML(sessionId, invoiceUUID, invoiceType);
        }
        
        public string[] GetUnTransferredInvoiceUUIDList(string sessionId) {
            return base.Channel.GetUnTransferredInvoiceUUIDList(sessionId);
        }
        
        public InvoiceInfo[] GetUnTransferredInvoiceList(string sessionId) {
            return base.Channel.GetUnTransferredInvoiceList(sessionId);
        }
        
        public string[] GetUnAnsweredInvoiceUUIDList(string sessionId) {
            return base.Channel.GetUnAnsweredInvoiceUUIDList(sessionId);
        }
        
        public string GetInvoiceContent(string sessionId, string invoiceUuid) {
            return base.Channel.GetInvoiceContent(sessionId, invoiceUuid);
        }
        
        public bool SetInvoiceTransferred(string sessionId, string invoiceUuid) {
            return base.Channel.SetInvoiceTransferred(sessionId, invoiceUuid);
        }
        
        public InvoiceStatus GetInvoiceStatus(string sessionId, string invoiceUuid) {
            return base.Channel.GetInvoiceStatus(sessionId, invoiceUuid);
        }
        
        public InvoiceStatusAndEnvelopeInfo GetInvoiceStatusAndEnvelopeInfo(string sessionId, string invoiceUuid) {
            return base.Channel.GetInvoiceStatusAndEnvelopeInfo(sessionId, invoiceUuid);
        }
        
        public InvoiceStatusWithAnswer GetInvoiceStatusWithAnswer(string sessionId, string invoiceUuid) {
            return base.Channel.GetInvoiceStatusWithAnswer(sessionId, invoiceUuid);
        }
        
        public bool SetInvoiceAnswer(string sessionId, string invoiceUuid, ServiceAnswer answer, string rejectNote, bool isDirectSend) {
            return base.Channel.SetInvoiceAnswer(sessionId, invoiceUuid, answer, rejectNote, isDirectSend);
        }
        
        public bool SendDocument(string sessionId, BRIRAVANTransferDocument transferDocument) {
            return base.Channel.SendDocument(sessionId, transferDocument);
        }
        
        public bool SendBRIRAVANBasicXMLDocument(string sessionId, string document) {
            return base.Channel.SendBRIRAVANBasicXMLDocument(sessionId, document);
        }

        public AccountTemplate[] GetAccountTemplateList(string sessionId) {
            return base.Channel.GetAccountTemplateList(sessionId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTemplateFromTitleResponse INESTransferService.GetTemplateFromTitle(GetTemplateFromTitleRequest request) {
            return base.Channel.GetTemplateFromTitle(request);
        }
        
        public byte[] GetTemplateFromTitle(string sessionId, string templateTitle) {
            GetTemplateFromTitleRequest inValue = new GetTemplateFromTitleRequest();
            inValue.sessionId = sessionId;
            inValue.templateTitle = templateTitle;
            GetTemplateFromTitleResponse retVal = ((INESTransferService)(this)).GetTemplateFromTitle(inValue);
            return retVal.GetTemplateFromTitleResult;
        }

        public string GetInvoiceNumberFromUUID(string sessionId, string uuid) {
            return base.Channel.GetInvoiceNumberFromUUID(sessionId, uuid);
        }

        public bool LogOut(string sessionId) {
            return base.Channel.LogOut(sessionId);
        }
    }
}
