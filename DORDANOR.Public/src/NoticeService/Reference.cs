#pragma warning disable 1591

namespace DORDANOR.Public.NoticeService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NoticeService.INoticeService")]
    public interface INoticeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INoticeService/SendNotice", ReplyAction="http://tempuri.org/INoticeService/SendNoticeResponse")]
        DORDANOR.Public.NoticeService.SendNoticeResponse SendNotice(DORDANOR.Public.NoticeService.SendNoticeRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SMSEnumType", Namespace="http://schemas.datacontract.org/2004/07/SMSModule")]
    public enum SMSEnumType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistVerify = 10001,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateImportantInformation = 10002,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpenCard = 20000,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardRecharge = 20001,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageRecharge = 20002,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consume = 20003,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Authorization = 30001,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuySMS = 30002,
    }
}

#pragma warning restore 1591
