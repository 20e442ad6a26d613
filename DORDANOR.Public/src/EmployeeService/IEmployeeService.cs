#pragma warning disable 1591

namespace DORDANOR.Public.EmployeeService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EmployeeService.IEmployeeService")]
    public interface IEmployeeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/SelectEmployeeList", ReplyAction="http://tempuri.org/IEmployeeService/SelectEmployeeListResponse")]
        DORDANOR.Public.EmployeeService.SelectEmployeeListResponse SelectEmployeeList(DORDANOR.Public.EmployeeService.SelectEmployeeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/SaveEmployee", ReplyAction="http://tempuri.org/IEmployeeService/SaveEmployeeResponse")]
        DORDANOR.Public.EmployeeService.SaveEmployeeResponse SaveEmployee(DORDANOR.Public.EmployeeService.SaveEmployeeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/SelectPositionList", ReplyAction="http://tempuri.org/IEmployeeService/SelectPositionListResponse")]
        DORDANOR.Public.EmployeeService.SelectPositionListResponse SelectPositionList(DORDANOR.Public.EmployeeService.SelectPositionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/SavePosition", ReplyAction="http://tempuri.org/IEmployeeService/SavePositionResponse")]
        DORDANOR.Public.EmployeeService.SavePositionResponse SavePosition(DORDANOR.Public.EmployeeService.SavePositionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/SelectEmployeePerformanceList", ReplyAction="http://tempuri.org/IEmployeeService/SelectEmployeePerformanceListResponse")]
        DORDANOR.Public.EmployeeService.SelectEmployeePerformanceListResponse SelectEmployeePerformanceList(DORDANOR.Public.EmployeeService.SelectEmployeePerformanceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/SelectEmployeeCommissionList", ReplyAction="http://tempuri.org/IEmployeeService/SelectEmployeeCommissionListResponse")]
        DORDANOR.Public.EmployeeService.SelectEmployeeCommissionListResponse SelectEmployeeCommissionList(DORDANOR.Public.EmployeeService.SelectEmployeeCommissionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetBusinessList", ReplyAction="http://tempuri.org/IEmployeeService/GetBusinessListResponse")]
        DORDANOR.Public.EmployeeService.GetBusinessListResponse GetBusinessList(DORDANOR.Public.EmployeeService.GetBusinessListRequest request);
    }
}

#pragma warning restore 1591
