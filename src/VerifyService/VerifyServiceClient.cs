namespace ZENNOBEX.VerifyService {
    using System;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class VerifyServiceClient : System.ServiceModel.ClientBase<ZENNOBEX.VerifyService.IVerifyService>, ZENNOBEX.VerifyService.IVerifyService {
    
    public VerifyServiceClient() {
    }
    
    public VerifyServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public VerifyServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public VerifyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public VerifyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string GetData(int value) {
        return base.Channel.GetData(value);
    }
    
    public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
        return base.Channel.GetDataAsync(value);
    }
    
    public System.Guid GetUserToken(string domain, string username, string psw) {
        return base.Channel.GetUserToken(domain, username, psw);
    }
    
    public System.Threading.Tasks.Task<System.Guid> GetUserTokenAsync(string domain, string username, string psw) {
        return base.Channel.GetUserTokenAsync(domain, username, psw);
    }
    
    public bool CheckUserToken(System.Guid userToken) {
        return base.Channel.CheckUserToken(userToken);
    }
    
    public System.Threading.Tasks.Task<bool> CheckUserTokenAsync(System.Guid userToken) {
        return base.Channel.CheckUserTokenAsync(userToken);
    }
    
    public System.Guid GetUserTokenIII(string domain, string username, string psw) {
        return base.Channel.GetUserTokenIII(domain, username, psw);
    }
    
    public System.Threading.Tasks.Task<System.Guid> GetUserTokenIIIAsync(string domain, string username, string psw) {
        return base.Channel.GetUserTokenIIIAsync(domain, username, psw);
    }
    
    public CompositeType GetDataUsingDataContract(CompositeType composite) {
        return base.Channel.GetDataUsingDataContract(composite);
    }
    
    public System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite) {
        return base.Channel.GetDataUsingDataContractAsync(composite);
    }
    
    public System.Guid GetUserTokenII(string username, string psw) {
        return base.Channel.GetUserTokenII(username, psw);
    }
    
    public System.Threading.Tasks.Task<System.Guid> GetUserTokenIIAsync(string username, string psw) {
        return base.Channel.GetUserTokenIIAsync(username, psw);
    }
}
}
