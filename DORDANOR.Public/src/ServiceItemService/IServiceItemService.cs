#pragma warning disable 1591

namespace DORDANOR.Public.ServiceItemService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceItemService.IServiceItemService")]
    public interface IServiceItemService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SelectServiceItemTypeList", ReplyAction="http://tempuri.org/IServiceItemService/SelectServiceItemTypeListResponse")]
        DORDANOR.Public.ServiceItemService.SelectServiceItemTypeListResponse SelectServiceItemTypeList(DORDANOR.Public.ServiceItemService.SelectServiceItemTypeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SaveServiceItemType", ReplyAction="http://tempuri.org/IServiceItemService/SaveServiceItemTypeResponse")]
        DORDANOR.Public.ServiceItemService.SaveServiceItemTypeResponse SaveServiceItemType(DORDANOR.Public.ServiceItemService.SaveServiceItemTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SaveServiceItem", ReplyAction="http://tempuri.org/IServiceItemService/SaveServiceItemResponse")]
        DORDANOR.Public.ServiceItemService.SaveServiceItemResponse SaveServiceItem(DORDANOR.Public.ServiceItemService.SaveServiceItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SelectServiceItemList", ReplyAction="http://tempuri.org/IServiceItemService/SelectServiceItemListResponse")]
        DORDANOR.Public.ServiceItemService.SelectServiceItemListResponse SelectServiceItemList(DORDANOR.Public.ServiceItemService.SelectServiceItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SelectVipPricePolicyList", ReplyAction="http://tempuri.org/IServiceItemService/SelectVipPricePolicyListResponse")]
        DORDANOR.Public.ServiceItemService.SelectVipPricePolicyListResponse SelectVipPricePolicyList(DORDANOR.Public.ServiceItemService.SelectVipPricePolicyListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SaveFrequencyGroup", ReplyAction="http://tempuri.org/IServiceItemService/SaveFrequencyGroupResponse")]
        DORDANOR.Public.ServiceItemService.SaveFrequencyGroupResponse SaveFrequencyGroup(DORDANOR.Public.ServiceItemService.SaveFrequencyGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SelectFrequencyGroupList", ReplyAction="http://tempuri.org/IServiceItemService/SelectFrequencyGroupListResponse")]
        DORDANOR.Public.ServiceItemService.SelectFrequencyGroupListResponse SelectFrequencyGroupList(DORDANOR.Public.ServiceItemService.SelectFrequencyGroupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SaveFrequencyGroupEntry", ReplyAction="http://tempuri.org/IServiceItemService/SaveFrequencyGroupEntryResponse")]
        DORDANOR.Public.ServiceItemService.SaveFrequencyGroupEntryResponse SaveFrequencyGroupEntry(DORDANOR.Public.ServiceItemService.SaveFrequencyGroupEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceItemService/SelectFrequencyGroupEntryList", ReplyAction="http://tempuri.org/IServiceItemService/SelectFrequencyGroupEntryListResponse")]
        DORDANOR.Public.ServiceItemService.SelectFrequencyGroupEntryListResponse SelectFrequencyGroupEntryList(DORDANOR.Public.ServiceItemService.SelectFrequencyGroupEntryListRequest request);
    }
}

#pragma warning restore 1591
