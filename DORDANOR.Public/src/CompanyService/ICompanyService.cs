#pragma warning disable 1591

namespace DORDANOR.Public.CompanyService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CompanyService.ICompanyService")]
    public interface ICompanyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/Regist", ReplyAction="http://tempuri.org/ICompanyService/RegistResponse")]
        DORDANOR.Public.CompanyService.RegistResponse Regist(DORDANOR.Public.CompanyService.RegistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/SelectCompanyList", ReplyAction="http://tempuri.org/ICompanyService/SelectCompanyListResponse")]
        DORDANOR.Public.CompanyService.SelectCompanyListResponse SelectCompanyList(DORDANOR.Public.CompanyService.SelectCompanyListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/SaveCompany", ReplyAction="http://tempuri.org/ICompanyService/SaveCompanyResponse")]
        DORDANOR.Public.CompanyService.SaveCompanyResponse SaveCompany(DORDANOR.Public.CompanyService.SaveCompanyRequest request);
    }
}

#pragma warning restore 1591
