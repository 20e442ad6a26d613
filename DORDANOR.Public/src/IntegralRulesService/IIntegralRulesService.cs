#pragma warning disable 1591

namespace DORDANOR.Public.IntegralRulesService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IntegralRulesService.IIntegralRulesService")]
    public interface IIntegralRulesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegralRulesService/SaveIntegralRules", ReplyAction="http://tempuri.org/IIntegralRulesService/SaveIntegralRulesResponse")]
        DORDANOR.Public.IntegralRulesService.SaveIntegralRulesResponse SaveIntegralRules(DORDANOR.Public.IntegralRulesService.SaveIntegralRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegralRulesService/SelectIntegralRulesList", ReplyAction="http://tempuri.org/IIntegralRulesService/SelectIntegralRulesListResponse")]
        DORDANOR.Public.IntegralRulesService.SelectIntegralRulesListResponse SelectIntegralRulesList(DORDANOR.Public.IntegralRulesService.SelectIntegralRulesListRequest request);
    }
}

#pragma warning restore 1591
