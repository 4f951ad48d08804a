#pragma warning disable 1591

namespace ObteVel.ServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileData", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfServiceLibrary")]
    public class FileData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] BufferDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilePositionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] BufferData {
            get {
                return this.BufferDataField;
            }
            set {
                if ((object.ReferenceEquals(this.BufferDataField, value) != true)) {
                    this.BufferDataField = value;
                    this.RaisePropertyChanged("BufferData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilePosition {
            get {
                return this.FilePositionField;
            }
            set {
                if ((this.FilePositionField.Equals(value) != true)) {
                    this.FilePositionField = value;
                    this.RaisePropertyChanged("FilePosition");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorDetails", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfServiceLibrary")]
    public class ErrorDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErroCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErroCode {
            get {
                return this.ErroCodeField;
            }
            set {
                if ((this.ErroCodeField.Equals(value) != true)) {
                    this.ErroCodeField = value;
                    this.RaisePropertyChanged("ErroCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace ObteVel.ServiceReference {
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
    public class WelranoWcfServiceClient : System.ServiceModel.ClientBase<ObteVel.ServiceReference.IWelranoWcfService>, ObteVel.ServiceReference.IWelranoWcfService {
        
        public WelranoWcfServiceClient() {
        }
        
        public WelranoWcfServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WelranoWcfServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WelranoWcfServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WelranoWcfServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public ObteVel.ServiceReference.CompositeType GetDataUsingDataContract(ObteVel.ServiceReference.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CompositeType> GetDataUsingDataContractAsync(ObteVel.ServiceReference.CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public System.Threading.Tasks.Task<string> HelloWorldAsync() {
            return base.Channel.HelloWorldAsync();
        }
        
        public ObteVel.ServiceReference.Age[] GetAgeList() {
            return base.Channel.GetAgeList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Age[]> GetAgeListAsync() {
            return base.Channel.GetAgeListAsync();
        }
        
        public ObteVel.ServiceReference.Gender[] GetGenderList() {
            return base.Channel.GetGenderList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Gender[]> GetGenderListAsync() {
            return base.Channel.GetGenderListAsync();
        }
        
        public ObteVel.ServiceReference.CampaignType[] GetCampaignTypeList() {
            return base.Channel.GetCampaignTypeList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignType[]> GetCampaignTypeListAsync() {
            return base.Channel.GetCampaignTypeListAsync();
        }
        
        public ObteVel.ServiceReference.Campaign[] GetCampaignList(string CampaignTypeValue) {
            return base.Channel.GetCampaignList(CampaignTypeValue);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Campaign[]> GetCampaignListAsync(string CampaignTypeValue) {
            return base.Channel.GetCampaignListAsync(CampaignTypeValue);
        }
        
        public ObteVel.ServiceReference.CampaignGroup[] GetGroupList(string CampaignGuid) {
            return base.Channel.GetGroupList(CampaignGuid);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignGroup[]> GetGroupListAsync(string CampaignGuid) {
            return base.Channel.GetGroupListAsync(CampaignGuid);
        }
        
        public string GetTermsAndConditions(string CampaignGuid) {
            return base.Channel.GetTermsAndConditions(CampaignGuid);
        }
        
        public System.Threading.Tasks.Task<string> GetTermsAndConditionsAsync(string CampaignGuid) {
            return base.Channel.GetTermsAndConditionsAsync(CampaignGuid);
        }
        
        public ObteVel.ServiceReference.Song[] GetSongList(string CampaignGuid, string GroupGuid) {
            return base.Channel.GetSongList(CampaignGuid, GroupGuid);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Song[]> GetSongListAsync(string CampaignGuid, string GroupGuid) {
            return base.Channel.GetSongListAsync(CampaignGuid, GroupGuid);
        }
        
        public ObteVel.ServiceReference.ApplicationResult[] ApplyCampaign(string ChineseName, string EnglishName, string Gender, string DateOfBirth, string Age, string IdCardNumber, string Nationality, string Occupation, string LandLineCountryCodeOption, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCodeOption, string MobileCountryCode, string MobileAreaCode, string Mobile, string FaxCountryCodeOption, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string WechatId, string Country, string Province, string City, string Street1, string Street2, string Street3, string NameOfPassedMusicInstrument, string QualificationGrade, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfTheSchoolInThreeYears, string NameOfTeacherInThreeYears, string PerformanceExperience, string WonAwards, string SubjectToTeach, string OrganizationName, string NoOfYearsOfTeaching, string Branch, string BecameWelranoMember, string MemberNo, string CampaignType, string Campaign, string Group, string PerformanceFormat, string Repertoire, string NoOfPerformers, string PerformanceDuration, string Song1, string Song2, string Song3, string Song4, string Song5, string Song6, string Song7, string Song8, string Song9, string Song10, string SpecialRequestOfMusicInstruments, string Birthplace, string NameOfParent, string TimeOfLearning, string WillingToReceiveInformation, string FirstRoundSong1, string FirstRoundSong2, string SecondRoundSong1, string SecondRoundSong2, string ThirdRoundSong1) {
            return base.Channel.ApplyCampaign(ChineseName, EnglishName, Gender, DateOfBirth, Age, IdCardNumber, Nationality, Occupation, LandLineCountryCodeOption, LandLineCountryCode, LandLineAreaCode, LandLine, MobileCountryCodeOption, MobileCountryCode, MobileAreaCode, Mobile, FaxCountryCodeOption, FaxCountryCode, FaxAreaCode, Fax, Email, WechatId, Country, Province, City, Street1, Street2, Street3, NameOfPassedMusicInstrument, QualificationGrade, CurrentSchoolName, CurrentMusicTeacherName, NameOfTheSchoolInThreeYears, NameOfTeacherInThreeYears, PerformanceExperience, WonAwards, SubjectToTeach, OrganizationName, NoOfYearsOfTeaching, Branch, BecameWelranoMember, MemberNo, CampaignType, Campaign, Group, PerformanceFormat, Repertoire, NoOfPerformers, PerformanceDuration, Song1, Song2, Song3, Song4, Song5, Song6, Song7, Song8, Song9, Song10, SpecialRequestOfMusicInstruments, Birthplace, NameOfParent, TimeOfLearning, WillingToReceiveInformation, FirstRoundSong1, FirstRoundSong2, SecondRoundSong1, SecondRoundSong2, ThirdRoundSong1);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.ApplicationResult[]> ApplyCampaignAsync(string ChineseName, string EnglishName, string Gender, string DateOfBirth, string Age, string IdCardNumber, string Nationality, string Occupation, string LandLineCountryCodeOption, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCodeOption, string MobileCountryCode, string MobileAreaCode, string Mobile, string FaxCountryCodeOption, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string WechatId, string Country, string Province, string City, string Street1, string Street2, string Street3, string NameOfPassedMusicInstrument, string QualificationGrade, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfTheSchoolInThreeYears, string NameOfTeacherInThreeYears, string PerformanceExperience, string WonAwards, string SubjectToTeach, string OrganizationName, string NoOfYearsOfTeaching, string Branch, string BecameWelranoMember, string MemberNo, string CampaignType, string Campaign, string Group, string PerformanceFormat, string Repertoire, string NoOfPerformers, string PerformanceDuration, string Song1, string Song2, string Song3, string Song4, string Song5, string Song6, string Song7, string Song8, string Song9, string Song10, string SpecialRequestOfMusicInstruments, string Birthplace, string NameOfParent, string TimeOfLearning, string WillingToReceiveInformation, string FirstRoundSong1, string FirstRoundSong2, string SecondRoundSong1, string SecondRoundSong2, string ThirdRoundSong1) {
            return base.Channel.ApplyCampaignAsync(ChineseName, EnglishName, Gender, DateOfBirth, Age, IdCardNumber, Nationality, Occupation, LandLineCountryCodeOption, LandLineCountryCode, LandLineAreaCode, LandLine, MobileCountryCodeOption, MobileCountryCode, MobileAreaCode, Mobile, FaxCountryCodeOption, FaxCountryCode, FaxAreaCode, Fax, Email, WechatId, Country, Province, City, Street1, Street2, Street3, NameOfPassedMusicInstrument, QualificationGrade, CurrentSchoolName, CurrentMusicTeacherName, NameOfTheSchoolInThreeYears, NameOfTeacherInThreeYears, PerformanceExperience, WonAwards, SubjectToTeach, OrganizationName, NoOfYearsOfTeaching, Branch, BecameWelranoMember, MemberNo, CampaignType, Campaign, Group, PerformanceFormat, Repertoire, NoOfPerformers, PerformanceDuration, Song1, Song2, Song3, Song4, Song5, Song6, Song7, Song8, Song9, Song10, SpecialRequestOfMusicInstruments, Birthplace, NameOfParent, TimeOfLearning, WillingToReceiveInformation, FirstRoundSong1, FirstRoundSong2, SecondRoundSong1, SecondRoundSong2, ThirdRoundSong1);
        }
        
        public ObteVel.ServiceReference.CampaignLead[] GetCampaignLeadList(string id, string type) {
            return base.Channel.GetCampaignLeadList(id, type);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignLead[]> GetCampaignLeadListAsync(string id, string type) {
            return base.Channel.GetCampaignLeadListAsync(id, type);
        }
        
        public void PayCampaignLead(string guid) {
            base.Channel.PayCampaignLead(guid);
        }
        
        public System.Threading.Tasks.Task PayCampaignLeadAsync(string guid) {
            return base.Channel.PayCampaignLeadAsync(guid);
        }
        
        public ObteVel.ServiceReference.CaseInfo[] CheckCaseInfo(string caseid) {
            return base.Channel.CheckCaseInfo(caseid);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.CaseInfo[]> CheckCaseInfoAsync(string caseid) {
            return base.Channel.CheckCaseInfoAsync(caseid);
        }
        
        public string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion) {
            return base.Channel.CreateEvaluation(caseguid, evadate, isontime, isworkingcard, isworkingclothes, iscarefurniture, isenoughcheck, issaymain, issaycont, isleavecontact, serviceattitude, customeropinion);
        }
        
        public System.Threading.Tasks.Task<string> CreateEvaluationAsync(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion) {
            return base.Channel.CreateEvaluationAsync(caseguid, evadate, isontime, isworkingcard, isworkingclothes, iscarefurniture, isenoughcheck, issaymain, issaycont, isleavecontact, serviceattitude, customeropinion);
        }
        
        public string CreateCase(string subject, string customername, string serialno, string product, string customerrequest, string telephone) {
            return base.Channel.CreateCase(subject, customername, serialno, product, customerrequest, telephone);
        }
        
        public System.Threading.Tasks.Task<string> CreateCaseAsync(string subject, string customername, string serialno, string product, string customerrequest, string telephone) {
            return base.Channel.CreateCaseAsync(subject, customername, serialno, product, customerrequest, telephone);
        }
        
        public string CreateRegistration(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion) {
            return base.Channel.CreateRegistration(owner, customer, mobile, country, postcode, province, district1, district2, address1, address2, address3, email, wechat, facebook, productgroup, brand, modelno, color, serialno, dealer, orderno, purchasedate, new_country, new_province, new_district1, promotion);
        }
        
        public System.Threading.Tasks.Task<string> CreateRegistrationAsync(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion) {
            return base.Channel.CreateRegistrationAsync(owner, customer, mobile, country, postcode, province, district1, district2, address1, address2, address3, email, wechat, facebook, productgroup, brand, modelno, color, serialno, dealer, orderno, purchasedate, new_country, new_province, new_district1, promotion);
        }
        
        public ObteVel.ServiceReference.Country[] GetCountryList() {
            return base.Channel.GetCountryList();
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Country[]> GetCountryListAsync() {
            return base.Channel.GetCountryListAsync();
        }
        
        public ObteVel.ServiceReference.Province[] GetProvinceList(string country) {
            return base.Channel.GetProvinceList(country);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.Province[]> GetProvinceListAsync(string country) {
            return base.Channel.GetProvinceListAsync(country);
        }
        
        public ObteVel.ServiceReference.District[] GetDistrictList(string country, string province) {
            return base.Channel.GetDistrictList(country, province);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.District[]> GetDistrictListAsync(string country, string province) {
            return base.Channel.GetDistrictListAsync(country, province);
        }
        
        public bool UploadFileData(FileData fileData) {
            return base.Channel.UploadFileData(fileData);
        }
        
        public System.Threading.Tasks.Task<bool> UploadFileDataAsync(FileData fileData) {
            return base.Channel.UploadFileDataAsync(fileData);
        }

        public bool Upload(string FileName, System.IO.Stream Stream) {
            ObteVel.ServiceReference.UploadRequest inValue = new ObteVel.ServiceReference.UploadRequest();
            inValue.FileName = FileName;
            inValue.Stream = Stream;
            ObteVel.ServiceReference.UploadResponse retVal = ((ObteVel.ServiceReference.IWelranoWcfService)(this)).Upload(inValue);
            return retVal.UploadSucceeded;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObteVel.ServiceReference.UploadResponse ObteVel.ServiceReference.IWelranoWcfService.Upload(ObteVel.ServiceReference.UploadRequest request) {
            return base.Channel.Upload(request);
        }
        
        public System.Threading.Tasks.Task<ObteVel.ServiceReference.UploadResponse> UploadAsync(string FileName, System.IO.Stream Stream) {
            ObteVel.ServiceReference.UploadRequest inValue = new ObteVel.ServiceReference.UploadRequest();
            inValue.FileName = FileName;
            inValue.Stream = Stream;
            return ((ObteVel.ServiceReference.IWelranoWcfService)(this)).UploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.UploadResponse> ObteVel.ServiceReference.IWelranoWcfService.UploadAsync(ObteVel.ServiceReference.UploadRequest request) {
            return base.Channel.UploadAsync(request);
        }
    }
}

#pragma warning restore 1591
