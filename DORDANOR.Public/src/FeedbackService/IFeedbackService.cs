#pragma warning disable 1591

namespace DORDANOR.Public.FeedbackService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FeedbackService.IFeedbackService")]
    public interface IFeedbackService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFeedbackService/SaveFeedback", ReplyAction="http://tempuri.org/IFeedbackService/SaveFeedbackResponse")]
        DORDANOR.Public.FeedbackService.SaveFeedbackResponse SaveFeedback(DORDANOR.Public.FeedbackService.SaveFeedbackRequest request);
    }
}

#pragma warning restore 1591
