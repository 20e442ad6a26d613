#pragma warning disable 1591

namespace DORDANOR.Public.UserLoginService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UserLoginService.IUserLoginService")]
    public interface IUserLoginService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserLoginService/UserLogin", ReplyAction="http://tempuri.org/IUserLoginService/UserLoginResponse")]
        DORDANOR.Public.UserLoginService.UserLoginResponse UserLogin(DORDANOR.Public.UserLoginService.UserLoginRequest request);
    }
}

#pragma warning restore 1591
