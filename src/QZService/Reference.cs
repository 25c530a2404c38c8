#pragma warning disable 1591

namespace Extrator.QZService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ControlType", Namespace="http://tempuri.org/")]
    public enum ControlType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DashBoard = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Student = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Staff = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Family = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absence = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Events = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Birthday = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitingList = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Store = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Payslip = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Room = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transport = 12,
    }
}

#pragma warning restore 1591

namespace Extrator.QZService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QZService.QZServiceSoap")]
    public interface QZServiceSoap {
        
        // CODEGEN: Generating message contract since the operation HelloWorld is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        Extrator.QZService.HelloWorldResponse HelloWorld(Extrator.QZService.HelloWorldRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAdvList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAdvList", ReplyAction="*")]
        Extrator.QZService.GetAdvListResponse GetAdvList(Extrator.QZService.GetAdvListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersionNo", ReplyAction="*")]
        int GetVersionNo();
        
        // CODEGEN: Generating message contract since the operation GetThumbnailGeneratorAds is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetThumbnailGeneratorAds", ReplyAction="*")]
        Extrator.QZService.GetThumbnailGeneratorAdsResponse GetThumbnailGeneratorAds(Extrator.QZService.GetThumbnailGeneratorAdsRequest request);
        
        // CODEGEN: Generating message contract since the operation Feedback is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Feedback", ReplyAction="*")]
        Extrator.QZService.FeedbackResponse Feedback(Extrator.QZService.FeedbackRequest request);
        
        // CODEGEN: Generating message contract since the operation SendEmail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEmail", ReplyAction="*")]
        Extrator.QZService.SendEmailResponse SendEmail(Extrator.QZService.SendEmailRequest request);
    }
}
