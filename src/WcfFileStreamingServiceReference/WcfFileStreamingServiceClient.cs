#pragma warning disable 1591

namespace ObteVel.WcfFileStreamingServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream Stream;
        
        public UploadRequest() {
        }
        
        public UploadRequest(string FileName, System.IO.Stream Stream) {
            this.FileName = FileName;
            this.Stream = Stream;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UploadSucceeded;
        
        public UploadResponse() {
        }
        
        public UploadResponse(bool UploadSucceeded) {
            this.UploadSucceeded = UploadSucceeded;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrmUploadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CrmUploadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public System.Guid CampaignLeadGuid;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] binFile;
        
        public CrmUploadRequest() {
        }
        
        public CrmUploadRequest(System.Guid CampaignLeadGuid, string FileName, byte[] binFile) {
            this.CampaignLeadGuid = CampaignLeadGuid;
            this.FileName = FileName;
            this.binFile = binFile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrmUploadResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CrmUploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UploadSucceeded;
        
        public CrmUploadResponse() {
        }
        
        public CrmUploadResponse(bool UploadSucceeded) {
            this.UploadSucceeded = UploadSucceeded;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WcfFileStreamingServiceClient : System.ServiceModel.ClientBase<ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService>, ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService {
        
        public WcfFileStreamingServiceClient() {
        }
        
        public WcfFileStreamingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WcfFileStreamingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WcfFileStreamingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WcfFileStreamingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObteVel.WcfFileStreamingServiceReference.UploadResponse ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService.Upload(ObteVel.WcfFileStreamingServiceReference.UploadRequest request) {
            return base.Channel.Upload(request);
        }
        
        public bool Upload(string FileName, System.IO.Stream Stream) {
            ObteVel.WcfFileStreamingServiceReference.UploadRequest inValue = new ObteVel.WcfFileStreamingServiceReference.UploadRequest();
            inValue.FileName = FileName;
            inValue.Stream = Stream;
            ObteVel.WcfFileStreamingServiceReference.UploadResponse retVal = ((ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService)(this)).Upload(inValue);
            return retVal.UploadSucceeded;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ObteVel.WcfFileStreamingServiceReference.UploadResponse> ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService.UploadAsync(ObteVel.WcfFileStreamingServiceReference.UploadRequest request) {
            return base.Channel.UploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ObteVel.WcfFileStreamingServiceReference.UploadResponse> UploadAsync(string FileName, System.IO.Stream Stream) {
            ObteVel.WcfFileStreamingServiceReference.UploadRequest inValue = new ObteVel.WcfFileStreamingServiceReference.UploadRequest();
            inValue.FileName = FileName;
            inValue.Stream = Stream;
            return ((ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService)(this)).UploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObteVel.WcfFileStreamingServiceReference.CrmUploadResponse ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService.CrmUpload(ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest request) {
            return base.Channel.CrmUpload(request);
        }
        
        public bool CrmUpload(System.Guid CampaignLeadGuid, string FileName, byte[] binFile) {
            ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest inValue = new ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest();
            inValue.CampaignLeadGuid = CampaignLeadGuid;
            inValue.FileName = FileName;
            inValue.binFile = binFile;
            ObteVel.WcfFileStreamingServiceReference.CrmUploadResponse retVal = ((ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService)(this)).CrmUpload(inValue);
            return retVal.UploadSucceeded;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ObteVel.WcfFileStreamingServiceReference.CrmUploadResponse> ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService.CrmUploadAsync(ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest request) {
            return base.Channel.CrmUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ObteVel.WcfFileStreamingServiceReference.CrmUploadResponse> CrmUploadAsync(System.Guid CampaignLeadGuid, string FileName, byte[] binFile) {
            ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest inValue = new ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest();
            inValue.CampaignLeadGuid = CampaignLeadGuid;
            inValue.FileName = FileName;
            inValue.binFile = binFile;
            return ((ObteVel.WcfFileStreamingServiceReference.IWcfFileStreamingService)(this)).CrmUploadAsync(inValue);
        }
    }
}

#pragma warning restore 1591
