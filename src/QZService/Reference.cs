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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAdvListRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAdvListResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetThumbnailGeneratorAdsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetThumbnailGeneratorAds", Namespace="http://tempuri.org/", Order=0)]
        public Extrator.QZService.GetThumbnailGeneratorAdsRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetThumbnailGeneratorAdsRequestBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetThumbnailGeneratorAdsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetThumbnailGeneratorAdsResponse", Namespace="http://tempuri.org/", Order=0)]
        public Extrator.QZService.GetThumbnailGeneratorAdsResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetThumbnailGeneratorAdsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetThumbnailGeneratorAdsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FeedbackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Feedback", Namespace="http://tempuri.org/", Order=0)]
        public Extrator.QZService.FeedbackRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class FeedbackRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string email;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string message;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FeedbackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FeedbackResponse", Namespace="http://tempuri.org/", Order=0)]
        public Extrator.QZService.FeedbackResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class FeedbackResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool FeedbackResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendEmailRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendEmailResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class QZServiceSoapClient : System.ServiceModel.ClientBase<Extrator.QZService.QZServiceSoap> {
        
        public QZServiceSoapClient() {
        }
        
        public QZServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetThumbnailGeneratorAds() {
            Extrator.QZService.GetThumbnailGeneratorAdsRequest inValue = new Extrator.QZService.GetThumbnailGeneratorAdsRequest();
            inValue.Body = new Extrator.QZService.GetThumbnailGeneratorAdsRequestBody();
            Extrator.QZService.GetThumbnailGeneratorAdsResponse retVal = base.Channel.GetThumbnailGeneratorAds(inValue);
            return retVal.Body.GetThumbnailGeneratorAdsResult;
        }
        
        public bool Feedback(string email, string message) {
            Extrator.QZService.FeedbackRequest inValue = new Extrator.QZService.FeedbackRequest();
            inValue.Body = new Extrator.QZService.FeedbackRequestBody();
            inValue.Body.email = email;
            inValue.Body.message = message;
            Extrator.QZService.FeedbackResponse retVal = base.Channel.Feedback(inValue);
            return retVal.Body.FeedbackResult;
        }
    }
}
