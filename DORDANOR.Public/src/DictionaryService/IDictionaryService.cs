#pragma warning disable 1591

namespace DORDANOR.Public.DictionaryService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DictionaryService.IDictionaryService")]
    public interface IDictionaryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetServiceItemsTypeBasis", ReplyAction="http://tempuri.org/IDictionaryService/GetServiceItemsTypeBasisResponse")]
        DORDANOR.Public.DictionaryService.GetServiceItemsTypeBasisResponse GetServiceItemsTypeBasis(DORDANOR.Public.DictionaryService.GetServiceItemsTypeBasisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetVipType", ReplyAction="http://tempuri.org/IDictionaryService/GetVipTypeResponse")]
        DORDANOR.Public.DictionaryService.GetVipTypeResponse GetVipType(DORDANOR.Public.DictionaryService.GetVipTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetEmployeeList", ReplyAction="http://tempuri.org/IDictionaryService/GetEmployeeListResponse")]
        DORDANOR.Public.DictionaryService.GetEmployeeListResponse GetEmployeeList(DORDANOR.Public.DictionaryService.GetEmployeeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetPositionList", ReplyAction="http://tempuri.org/IDictionaryService/GetPositionListResponse")]
        DORDANOR.Public.DictionaryService.GetPositionListResponse GetPositionList(DORDANOR.Public.DictionaryService.GetPositionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetCommodityTypeBasisList", ReplyAction="http://tempuri.org/IDictionaryService/GetCommodityTypeBasisListResponse")]
        DORDANOR.Public.DictionaryService.GetCommodityTypeBasisListResponse GetCommodityTypeBasisList(DORDANOR.Public.DictionaryService.GetCommodityTypeBasisListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetCommodityUnitBasisList", ReplyAction="http://tempuri.org/IDictionaryService/GetCommodityUnitBasisListResponse")]
        DORDANOR.Public.DictionaryService.GetCommodityUnitBasisListResponse GetCommodityUnitBasisList(DORDANOR.Public.DictionaryService.GetCommodityUnitBasisListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetSupplierBasisList", ReplyAction="http://tempuri.org/IDictionaryService/GetSupplierBasisListResponse")]
        DORDANOR.Public.DictionaryService.GetSupplierBasisListResponse GetSupplierBasisList(DORDANOR.Public.DictionaryService.GetSupplierBasisListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetPaymentType", ReplyAction="http://tempuri.org/IDictionaryService/GetPaymentTypeResponse")]
        DORDANOR.Public.DictionaryService.GetPaymentTypeResponse GetPaymentType(DORDANOR.Public.DictionaryService.GetPaymentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetAreaList", ReplyAction="http://tempuri.org/IDictionaryService/GetAreaListResponse")]
        DORDANOR.Public.DictionaryService.GetAreaListResponse GetAreaList(DORDANOR.Public.DictionaryService.GetAreaListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetIndustryList", ReplyAction="http://tempuri.org/IDictionaryService/GetIndustryListResponse")]
        DORDANOR.Public.DictionaryService.GetIndustryListResponse GetIndustryList(DORDANOR.Public.DictionaryService.GetIndustryListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetCommissionLevelBasisList", ReplyAction="http://tempuri.org/IDictionaryService/GetCommissionLevelBasisListResponse")]
        DORDANOR.Public.DictionaryService.GetCommissionLevelBasisListResponse GetCommissionLevelBasisList(DORDANOR.Public.DictionaryService.GetCommissionLevelBasisListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetCommissionTypeList", ReplyAction="http://tempuri.org/IDictionaryService/GetCommissionTypeListResponse")]
        DORDANOR.Public.DictionaryService.GetCommissionTypeListResponse GetCommissionTypeList(DORDANOR.Public.DictionaryService.GetCommissionTypeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetCommissionPatternList", ReplyAction="http://tempuri.org/IDictionaryService/GetCommissionPatternListResponse")]
        DORDANOR.Public.DictionaryService.GetCommissionPatternListResponse GetCommissionPatternList(DORDANOR.Public.DictionaryService.GetCommissionPatternListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetIntegralTypeList", ReplyAction="http://tempuri.org/IDictionaryService/GetIntegralTypeListResponse")]
        DORDANOR.Public.DictionaryService.GetIntegralTypeListResponse GetIntegralTypeList(DORDANOR.Public.DictionaryService.GetIntegralTypeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetIntegralPatternList", ReplyAction="http://tempuri.org/IDictionaryService/GetIntegralPatternListResponse")]
        DORDANOR.Public.DictionaryService.GetIntegralPatternListResponse GetIntegralPatternList(DORDANOR.Public.DictionaryService.GetIntegralPatternListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetQuickModules", ReplyAction="http://tempuri.org/IDictionaryService/GetQuickModulesResponse")]
        DORDANOR.Public.DictionaryService.GetQuickModulesResponse GetQuickModules(DORDANOR.Public.DictionaryService.GetQuickModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/SaveQuickModules", ReplyAction="http://tempuri.org/IDictionaryService/SaveQuickModulesResponse")]
        DORDANOR.Public.DictionaryService.SaveQuickModulesResponse SaveQuickModules(DORDANOR.Public.DictionaryService.SaveQuickModulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetRoleList", ReplyAction="http://tempuri.org/IDictionaryService/GetRoleListResponse")]
        DORDANOR.Public.DictionaryService.GetRoleListResponse GetRoleList(DORDANOR.Public.DictionaryService.GetRoleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDictionaryService/GetCompanyTypeList", ReplyAction="http://tempuri.org/IDictionaryService/GetCompanyTypeListResponse")]
        DORDANOR.Public.DictionaryService.GetCompanyTypeListResponse GetCompanyTypeList(DORDANOR.Public.DictionaryService.GetCompanyTypeListRequest request);
    }
}

#pragma warning restore 1591
