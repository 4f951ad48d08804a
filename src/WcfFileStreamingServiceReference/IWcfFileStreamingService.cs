namespace ObteVel.WcfFileStreamingServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfFileStreamingServiceReference.IWcfFileStreamingService")]
    public interface IWcfFileStreamingService {
        
        // CODEGEN: Generating message contract since the wrapper name (UploadResponse) of message UploadResponse does not match the default value (Upload)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfFileStreamingService/Upload", ReplyAction="http://tempuri.org/IWcfFileStreamingService/UploadResponse")]
        ObteVel.WcfFileStreamingServiceReference.UploadResponse Upload(ObteVel.WcfFileStreamingServiceReference.UploadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfFileStreamingService/Upload", ReplyAction="http://tempuri.org/IWcfFileStreamingService/UploadResponse")]
        System.Threading.Tasks.Task<ObteVel.WcfFileStreamingServiceReference.UploadResponse> UploadAsync(ObteVel.WcfFileStreamingServiceReference.UploadRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CrmUploadResponse) of message CrmUploadResponse does not match the default value (CrmUpload)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfFileStreamingService/CrmUpload", ReplyAction="http://tempuri.org/IWcfFileStreamingService/CrmUploadResponse")]
        ObteVel.WcfFileStreamingServiceReference.CrmUploadResponse CrmUpload(ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfFileStreamingService/CrmUpload", ReplyAction="http://tempuri.org/IWcfFileStreamingService/CrmUploadResponse")]
        System.Threading.Tasks.Task<ObteVel.WcfFileStreamingServiceReference.CrmUploadResponse> CrmUploadAsync(ObteVel.WcfFileStreamingServiceReference.CrmUploadRequest request);
    }
}
