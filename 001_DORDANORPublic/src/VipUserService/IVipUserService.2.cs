namespace DORDANOR.Public.VipUserService
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VipUserService.IVipUserService")]
    public interface IVipUserService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveVipUser", ReplyAction="http://tempuri.org/IVipUserService/SaveVipUserResponse")]
        DORDANOR.Public.VipUserService.SaveVipUserResponse SaveVipUser(DORDANOR.Public.VipUserService.SaveVipUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SelectVipUserList", ReplyAction="http://tempuri.org/IVipUserService/SelectVipUserListResponse")]
        DORDANOR.Public.VipUserService.SelectVipUserListResponse SelectVipUserList(DORDANOR.Public.VipUserService.SelectVipUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SelectVipType", ReplyAction="http://tempuri.org/IVipUserService/SelectVipTypeResponse")]
        DORDANOR.Public.VipUserService.SelectVipTypeResponse SelectVipType(DORDANOR.Public.VipUserService.SelectVipTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveVipType", ReplyAction="http://tempuri.org/IVipUserService/SaveVipTypeResponse")]
        DORDANOR.Public.VipUserService.SaveVipTypeResponse SaveVipType(DORDANOR.Public.VipUserService.SaveVipTypeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveVipRecharge", ReplyAction="http://tempuri.org/IVipUserService/SaveVipRechargeResponse")]
        DORDANOR.Public.VipUserService.SaveVipRechargeResponse SaveVipRecharge(DORDANOR.Public.VipUserService.SaveVipRechargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveFrequencyRecharge", ReplyAction="http://tempuri.org/IVipUserService/SaveFrequencyRechargeResponse")]
        DORDANOR.Public.VipUserService.SaveFrequencyRechargeResponse SaveFrequencyRecharge(DORDANOR.Public.VipUserService.SaveFrequencyRechargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SelectVipRecord", ReplyAction="http://tempuri.org/IVipUserService/SelectVipRecordResponse")]
        DORDANOR.Public.VipUserService.SelectVipRecordResponse SelectVipRecord(DORDANOR.Public.VipUserService.SelectVipRecordRequest request);
    }
}
