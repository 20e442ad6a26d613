#pragma warning disable 1591

namespace DORDANOR.Public.OrderService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OrderService.IOrderService")]
    public interface IOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetGoodsList", ReplyAction="http://tempuri.org/IOrderService/GetGoodsListResponse")]
        DORDANOR.Public.OrderService.GetGoodsListResponse GetGoodsList(DORDANOR.Public.OrderService.GetGoodsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/PlaceOrder", ReplyAction="http://tempuri.org/IOrderService/PlaceOrderResponse")]
        DORDANOR.Public.OrderService.PlaceOrderResponse PlaceOrder(DORDANOR.Public.OrderService.PlaceOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetOrderList", ReplyAction="http://tempuri.org/IOrderService/GetOrderListResponse")]
        DORDANOR.Public.OrderService.GetOrderListResponse GetOrderList(DORDANOR.Public.OrderService.GetOrderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/F2FPay", ReplyAction="http://tempuri.org/IOrderService/F2FPayResponse")]
        DORDANOR.Public.OrderService.F2FPayResponse F2FPay(DORDANOR.Public.OrderService.F2FPayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetF2FPayRequest", ReplyAction="http://tempuri.org/IOrderService/GetF2FPayRequestResponse")]
        DORDANOR.Public.OrderService.GetF2FPayRequestResponse GetF2FPayRequest(DORDANOR.Public.OrderService.GetF2FPayRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/CheckRecommendedCode", ReplyAction="http://tempuri.org/IOrderService/CheckRecommendedCodeResponse")]
        DORDANOR.Public.OrderService.CheckRecommendedCodeResponse CheckRecommendedCode(DORDANOR.Public.OrderService.CheckRecommendedCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetSMSData", ReplyAction="http://tempuri.org/IOrderService/GetSMSDataResponse")]
        DORDANOR.Public.OrderService.GetSMSDataResponse GetSMSData(DORDANOR.Public.OrderService.GetSMSDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/SMSF2FPay", ReplyAction="http://tempuri.org/IOrderService/SMSF2FPayResponse")]
        DORDANOR.Public.OrderService.SMSF2FPayResponse SMSF2FPay(DORDANOR.Public.OrderService.SMSF2FPayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetFreeSMS", ReplyAction="http://tempuri.org/IOrderService/GetFreeSMSResponse")]
        DORDANOR.Public.OrderService.GetFreeSMSResponse GetFreeSMS(DORDANOR.Public.OrderService.GetFreeSMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetSMSBalanceCount", ReplyAction="http://tempuri.org/IOrderService/GetSMSBalanceCountResponse")]
        DORDANOR.Public.OrderService.GetSMSBalanceCountResponse GetSMSBalanceCount(DORDANOR.Public.OrderService.GetSMSBalanceCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetSMSF2FPayRequest", ReplyAction="http://tempuri.org/IOrderService/GetSMSF2FPayRequestResponse")]
        DORDANOR.Public.OrderService.GetSMSF2FPayRequestResponse GetSMSF2FPayRequest(DORDANOR.Public.OrderService.GetSMSF2FPayRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrderService/GetSMSSendRecord", ReplyAction="http://tempuri.org/IOrderService/GetSMSSendRecordResponse")]
        DORDANOR.Public.OrderService.GetSMSSendRecordResponse GetSMSSendRecord(DORDANOR.Public.OrderService.GetSMSSendRecordRequest request);
    }
}

#pragma warning restore 1591
