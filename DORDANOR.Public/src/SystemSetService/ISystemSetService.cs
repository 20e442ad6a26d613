#pragma warning disable 1591

namespace DORDANOR.Public.SystemSetService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SystemSetService.ISystemSetService")]
    public interface ISystemSetService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SelectModulesList", ReplyAction="http://tempuri.org/ISystemSetService/SelectModulesListResponse")]
        DORDANOR.Public.SystemSetService.SelectModulesListResponse SelectModulesList(DORDANOR.Public.SystemSetService.SelectModulesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SelectRoleList", ReplyAction="http://tempuri.org/ISystemSetService/SelectRoleListResponse")]
        DORDANOR.Public.SystemSetService.SelectRoleListResponse SelectRoleList(DORDANOR.Public.SystemSetService.SelectRoleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SelectUserList", ReplyAction="http://tempuri.org/ISystemSetService/SelectUserListResponse")]
        DORDANOR.Public.SystemSetService.SelectUserListResponse SelectUserList(DORDANOR.Public.SystemSetService.SelectUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SaveLoginName", ReplyAction="http://tempuri.org/ISystemSetService/SaveLoginNameResponse")]
        DORDANOR.Public.SystemSetService.SaveLoginNameResponse SaveLoginName(DORDANOR.Public.SystemSetService.SaveLoginNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SaveRole", ReplyAction="http://tempuri.org/ISystemSetService/SaveRoleResponse")]
        DORDANOR.Public.SystemSetService.SaveRoleResponse SaveRole(DORDANOR.Public.SystemSetService.SaveRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SaveRoleEntry", ReplyAction="http://tempuri.org/ISystemSetService/SaveRoleEntryResponse")]
        DORDANOR.Public.SystemSetService.SaveRoleEntryResponse SaveRoleEntry(DORDANOR.Public.SystemSetService.SaveRoleEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/SelectRoleEntry", ReplyAction="http://tempuri.org/ISystemSetService/SelectRoleEntryResponse")]
        DORDANOR.Public.SystemSetService.SelectRoleEntryResponse SelectRoleEntry(DORDANOR.Public.SystemSetService.SelectRoleEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/UpdatePwd", ReplyAction="http://tempuri.org/ISystemSetService/UpdatePwdResponse")]
        DORDANOR.Public.SystemSetService.UpdatePwdResponse UpdatePwd(DORDANOR.Public.SystemSetService.UpdatePwdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/InitializeVipUser", ReplyAction="http://tempuri.org/ISystemSetService/InitializeVipUserResponse")]
        DORDANOR.Public.SystemSetService.InitializeVipUserResponse InitializeVipUser(DORDANOR.Public.SystemSetService.InitializeVipUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISystemSetService/GetFrequencyGroupEntryList", ReplyAction="http://tempuri.org/ISystemSetService/GetFrequencyGroupEntryListResponse")]
        DORDANOR.Public.SystemSetService.GetFrequencyGroupEntryListResponse GetFrequencyGroupEntryList(DORDANOR.Public.SystemSetService.GetFrequencyGroupEntryListRequest request);
    }
}

#pragma warning restore 1591
