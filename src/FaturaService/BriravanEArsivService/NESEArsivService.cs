namespace FaturaService.BriravanEArsivService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum OutputType {
        
        HTML,
        
        PDF,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BriravanEArsivService.INESTransferService")]
    public interface INESTransferService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDocumentStatus", ReplyAction="GetDocumentStatus")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetDocumentStatus", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.InvoiceStatus GetDocumentStatus(string sessionId, string invoiceUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDocumentStatus", ReplyAction="GetDocumentStatus")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.InvoiceStatus> GetDocumentStatusAsync(string sessionId, string invoiceUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetPreview", ReplyAction="GetPreview")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetPreview", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.Preview GetPreview(string sessionId, string invoiceUUID, FaturaService.BriravanEArsivService.OutputType outputType);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetPreview", ReplyAction="GetPreview")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.Preview> GetPreviewAsync(string sessionId, string invoiceUUID, FaturaService.BriravanEArsivService.OutputType outputType);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceCancel", ReplyAction="SetInvoiceCancel")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="SetInvoiceCancel", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetInvoiceCancel(string sessionId, string invoiceUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceCancel", ReplyAction="SetInvoiceCancel")]
        System.Threading.Tasks.Task<bool> SetInvoiceCancelAsync(string sessionId, string invoiceUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="CustomerCheck", ReplyAction="CustomerCheck")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="CustomerCheck", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.CustomerCheckResponse CustomerCheck(FaturaService.BriravanEArsivService.CustomerCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CustomerCheck", ReplyAction="CustomerCheck")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.CustomerCheckResponse> CustomerCheckAsync(FaturaService.BriravanEArsivService.CustomerCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByZIP", ReplyAction="GetAllCustomerByZIP")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetAllCustomerByZIP", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.GetAllCustomerByZIPResponse GetAllCustomerByZIP(FaturaService.BriravanEArsivService.GetAllCustomerByZIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByZIP", ReplyAction="GetAllCustomerByZIP")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.GetAllCustomerByZIPResponse> GetAllCustomerByZIPAsync(FaturaService.BriravanEArsivService.GetAllCustomerByZIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByList", ReplyAction="GetAllCustomerByList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetAllCustomerByList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.GlobalCustomer[] GetAllCustomerByList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByList", ReplyAction="GetAllCustomerByList")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.GlobalCustomer[]> GetAllCustomerByListAsync(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceXML", ReplyAction="GetInvoiceXML")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetInvoiceXML", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetInvoiceXML(string sessionId, string invoiceUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceXML", ReplyAction="GetInvoiceXML")]
        System.Threading.Tasks.Task<string> GetInvoiceXMLAsync(string sessionId, string invoiceUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByListWithAliasTime", ReplyAction="GetAllCustomerByListWithAliasTime")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetAllCustomerByListWithAliasTime", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.CustomerWithAliasTime[] GetAllCustomerByListWithAliasTime(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByListWithAliasTime", ReplyAction="GetAllCustomerByListWithAliasTime")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.CustomerWithAliasTime[]> GetAllCustomerByListWithAliasTimeAsync(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCustomerListByQuery", ReplyAction="GetCustomerListByQuery")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetCustomerListByQuery", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.CustomerWithAliasTime[] GetCustomerListByQuery(string sessionId, System.DateTime startAliasCreationTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCustomerListByQuery", ReplyAction="GetCustomerListByQuery")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.CustomerWithAliasTime[]> GetCustomerListByQueryAsync(string sessionId, System.DateTime startAliasCreationTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountTemplateList", ReplyAction="GetAccountTemplateList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetAccountTemplateList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.AccountTemplate[] GetAccountTemplateList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountTemplateList", ReplyAction="GetAccountTemplateList")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.AccountTemplate[]> GetAccountTemplateListAsync(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTemplateFromTitle", ReplyAction="GetTemplateFromTitle")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetTemplateFromTitle", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.GetTemplateFromTitleResponse GetTemplateFromTitle(FaturaService.BriravanEArsivService.GetTemplateFromTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTemplateFromTitle", ReplyAction="GetTemplateFromTitle")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.GetTemplateFromTitleResponse> GetTemplateFromTitleAsync(FaturaService.BriravanEArsivService.GetTemplateFromTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceNumberFromUUID", ReplyAction="GetInvoiceNumberFromUUID")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="GetInvoiceNumberFromUUID", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetInvoiceNumberFromUUID(string sessionId, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceNumberFromUUID", ReplyAction="GetInvoiceNumberFromUUID")]
        System.Threading.Tasks.Task<string> GetInvoiceNumberFromUUIDAsync(string sessionId, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogOut", ReplyAction="LogOut")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="LogOut", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LogOut(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogOut", ReplyAction="LogOut")]
        System.Threading.Tasks.Task<bool> LogOutAsync(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="Login")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="Login", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEArsivService.LoginResponse Login(FaturaService.BriravanEArsivService.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="Login")]
        System.Threading.Tasks.Task<FaturaService.BriravanEArsivService.LoginResponse> LoginAsync(FaturaService.BriravanEArsivService.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDocument", ReplyAction="SendDocument")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="SendDocument", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendDocument(string sessionId, FaturaService.BriravanEArsivService.BRIRAVANTransferDocument transferDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDocument", ReplyAction="SendDocument")]
        System.Threading.Tasks.Task<bool> SendDocumentAsync(string sessionId, FaturaService.BriravanEArsivService.BRIRAVANTransferDocument transferDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendBRIRAVANBasicXMLDocument", ReplyAction="SendBRIRAVANBasicXMLDocument")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEArsivService.ServiceFaultType), Action="SendBRIRAVANBasicXMLDocument", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendBRIRAVANBasicXMLDocument(string sessionId, string document);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendBRIRAVANBasicXMLDocument", ReplyAction="SendBRIRAVANBasicXMLDocument")]
        System.Threading.Tasks.Task<bool> SendBRIRAVANBasicXMLDocumentAsync(string sessionId, string document);
    }
}
