namespace DORDANOR.Public.UserLoginService
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UserLoginService.IUserLoginService")]
    public interface IUserLoginService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserLoginService/UserLogin", ReplyAction="http://tempuri.org/IUserLoginService/UserLoginResponse")]
        DORDANOR.Public.UserLoginService.UserLoginResponse UserLogin(DORDANOR.Public.UserLoginService.UserLoginRequest request);
    }
}
