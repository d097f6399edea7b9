namespace ZENNOBEX.VerifyService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VerifyService.IVerifyService")]
    public interface IVerifyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetData", ReplyAction="http://tempuri.org/IVerifyService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetData", ReplyAction="http://tempuri.org/IVerifyService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetUserToken", ReplyAction="http://tempuri.org/IVerifyService/GetUserTokenResponse")]
        System.Guid GetUserToken(string domain, string username, string psw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetUserToken", ReplyAction="http://tempuri.org/IVerifyService/GetUserTokenResponse")]
        System.Threading.Tasks.Task<System.Guid> GetUserTokenAsync(string domain, string username, string psw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/CheckUserToken", ReplyAction="http://tempuri.org/IVerifyService/CheckUserTokenResponse")]
        bool CheckUserToken(System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/CheckUserToken", ReplyAction="http://tempuri.org/IVerifyService/CheckUserTokenResponse")]
        System.Threading.Tasks.Task<bool> CheckUserTokenAsync(System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetUserTokenIII", ReplyAction="http://tempuri.org/IVerifyService/GetUserTokenIIIResponse")]
        System.Guid GetUserTokenIII(string domain, string username, string psw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetUserTokenIII", ReplyAction="http://tempuri.org/IVerifyService/GetUserTokenIIIResponse")]
        System.Threading.Tasks.Task<System.Guid> GetUserTokenIIIAsync(string domain, string username, string psw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IVerifyService/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IVerifyService/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetUserTokenII", ReplyAction="http://tempuri.org/IVerifyService/GetUserTokenIIResponse")]
        System.Guid GetUserTokenII(string username, string psw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVerifyService/GetUserTokenII", ReplyAction="http://tempuri.org/IVerifyService/GetUserTokenIIResponse")]
        System.Threading.Tasks.Task<System.Guid> GetUserTokenIIAsync(string username, string psw);
    }
}
