namespace FaturaService.BriravanEFaturaService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceAnswer {
        
        None,
        
        Wait,
        
        Accepted,
        
        Rejectted,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceType {
        
        SaleInvoice,
        
        PurchaseInvoice,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BriravanEFaturaService.INESTransferService")]
    public interface INESTransferService {
        
        [System.ServiceModel.OperationContractAttribute(Action="CustomerCheck", ReplyAction="CustomerCheck")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="CustomerCheck", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CustomerCheck(out FaturaService.BriravanEFaturaService.GlobalCustomer[] companyList, string sessionId, string vknTckn);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="Login")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="Login", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Login(out string sessionId, string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByZIP", ReplyAction="GetAllCustomerByZIP")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetAllCustomerByZIP", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.GetAllCustomerByZIPResponse GetAllCustomerByZIP(FaturaService.BriravanEFaturaService.GetAllCustomerByZIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByList", ReplyAction="GetAllCustomerByList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetAllCustomerByList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.GlobalCustomer[] GetAllCustomerByList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllCustomerByListWithAliasTime", ReplyAction="GetAllCustomerByListWithAliasTime")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetAllCustomerByListWithAliasTime", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.CustomerWithAliasTime[] GetAllCustomerByListWithAliasTime(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCustomerListByQuery", ReplyAction="GetCustomerListByQuery")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetCustomerListByQuery", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.CustomerWithAliasTime[] GetCustomerListByQuery(string sessionId, System.DateTime startAliasCreationTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceHTML", ReplyAction="GetInvoiceHTML")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetInvoiceHTML", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetInvoiceHTML(string sessionId, string invoiceUUID, FaturaService.BriravanEFaturaService.InvoiceType invoiceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUnTransferredInvoiceUUIDList", ReplyAction="GetUnTransferredInvoiceUUIDList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetUnTransferredInvoiceUUIDList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetUnTransferredInvoiceUUIDList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUnTransferredInvoiceList", ReplyAction="GetUnTransferredInvoiceList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetUnTransferredInvoiceList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.InvoiceInfo[] GetUnTransferredInvoiceList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUnAnsweredInvoiceUUIDList", ReplyAction="GetUnAnsweredInvoiceUUIDList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetUnAnsweredInvoiceUUIDList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetUnAnsweredInvoiceUUIDList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceContent", ReplyAction="GetInvoiceContent")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetInvoiceContent", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetInvoiceContent(string sessionId, string invoiceUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceTransferred", ReplyAction="SetInvoiceTransferred")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="SetInvoiceTransferred", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetInvoiceTransferred(string sessionId, string invoiceUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatus", ReplyAction="GetInvoiceStatus")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetInvoiceStatus", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.InvoiceStatus GetInvoiceStatus(string sessionId, string invoiceUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusAndEnvelopeInfo", ReplyAction="GetInvoiceStatusAndEnvelopeInfo")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetInvoiceStatusAndEnvelopeInfo", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.InvoiceStatusAndEnvelopeInfo GetInvoiceStatusAndEnvelopeInfo(string sessionId, string invoiceUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusWithAnswer", ReplyAction="GetInvoiceStatusWithAnswer")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetInvoiceStatusWithAnswer", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.InvoiceStatusWithAnswer GetInvoiceStatusWithAnswer(string sessionId, string invoiceUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceAnswer", ReplyAction="SetInvoiceAnswer")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="SetInvoiceAnswer", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetInvoiceAnswer(string sessionId, string invoiceUuid, ServiceAnswer answer, string rejectNote, bool isDirectSend);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDocument", ReplyAction="SendDocument")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="SendDocument", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendDocument(string sessionId, FaturaService.BriravanEFaturaService.BRIRAVANTransferDocument transferDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendBRIRAVANBasicXMLDocument", ReplyAction="SendBRIRAVANBasicXMLDocument")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="SendBRIRAVANBasicXMLDocument", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendBRIRAVANBasicXMLDocument(string sessionId, string document);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountTemplateList", ReplyAction="GetAccountTemplateList")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetAccountTemplateList", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.AccountTemplate[] GetAccountTemplateList(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTemplateFromTitle", ReplyAction="GetTemplateFromTitle")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetTemplateFromTitle", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FaturaService.BriravanEFaturaService.GetTemplateFromTitleResponse GetTemplateFromTitle(FaturaService.BriravanEFaturaService.GetTemplateFromTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceNumberFromUUID", ReplyAction="GetInvoiceNumberFromUUID")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="GetInvoiceNumberFromUUID", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetInvoiceNumberFromUUID(string sessionId, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogOut", ReplyAction="LogOut")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaturaService.BriravanEFaturaService.ServiceFaultType), Action="LogOut", Name="BRIRAVANFaultError")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LogOut(string sessionId);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ServiceAnswer {
        
        Accepted,
        
        Rejectted,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum Answer {
        
        Accept,
        
        Reject,
        
        None,
        
        Wait,
    }
}
