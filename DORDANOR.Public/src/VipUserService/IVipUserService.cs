namespace DORDANOR.Public.VipUserService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VipUserService.IVipUserService")]
    public interface IVipUserService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveVipUser", ReplyAction="http://tempuri.org/IVipUserService/SaveVipUserResponse")]
        SaveVipUserResponse SaveVipUser(SaveVipUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SelectVipUserList", ReplyAction="http://tempuri.org/IVipUserService/SelectVipUserListResponse")]
        SelectVipUserListResponse SelectVipUserList(SelectVipUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SelectVipType", ReplyAction="http://tempuri.org/IVipUserService/SelectVipTypeResponse")]
        SelectVipTypeResponse SelectVipType(SelectVipTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveVipType", ReplyAction="http://tempuri.org/IVipUserService/SaveVipTypeResponse")]
        SaveVipTypeResponse SaveVipType(SaveVipTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveVipRecharge", ReplyAction="http://tempuri.org/IVipUserService/SaveVipRechargeResponse")]
        SaveVipRechargeResponse SaveVipRecharge(SaveVipRechargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SaveFrequencyRecharge", ReplyAction="http://tempuri.org/IVipUserService/SaveFrequencyRechargeResponse")]
        SaveFrequencyRechargeResponse SaveFrequencyRecharge(SaveFrequencyRechargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVipUserService/SelectVipRecord", ReplyAction="http://tempuri.org/IVipUserService/SelectVipRecordResponse")]
        SelectVipRecordResponse SelectVipRecord(SelectVipRecordRequest request);
    }
}
