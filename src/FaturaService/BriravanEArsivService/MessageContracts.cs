namespace FaturaService.BriravanEArsivService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustomerCheck", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CustomerCheckRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustomerCheckResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CustomerCheckResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCustomerByZIP", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCustomerByZIPRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCustomerByZIPResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCustomerByZIPResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateFromTitle", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTemplateFromTitleRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateFromTitleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTemplateFromTitleResponse {
    }
}
