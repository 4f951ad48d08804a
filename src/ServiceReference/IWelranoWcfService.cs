namespace ObteVel.ServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.IWelranoWcfService")]
    public interface IWelranoWcfService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetData", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetData", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContractResponse")]
        ObteVel.ServiceReference.CompositeType GetDataUsingDataContract(ObteVel.ServiceReference.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.CompositeType> GetDataUsingDataContractAsync(ObteVel.ServiceReference.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/HelloWorld", ReplyAction="http://tempuri.org/IWelranoWcfService/HelloWorldResponse")]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/HelloWorld", ReplyAction="http://tempuri.org/IWelranoWcfService/HelloWorldResponse")]
        System.Threading.Tasks.Task<string> HelloWorldAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetAgeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetAgeListResponse")]
        ObteVel.ServiceReference.Age[] GetAgeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetAgeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetAgeListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.Age[]> GetAgeListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetGenderList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetGenderListResponse")]
        ObteVel.ServiceReference.Gender[] GetGenderList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetGenderList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetGenderListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.Gender[]> GetGenderListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignTypeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignTypeListResponse")]
        ObteVel.ServiceReference.CampaignType[] GetCampaignTypeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignTypeList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignTypeListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignType[]> GetCampaignTypeListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignListResponse")]
        ObteVel.ServiceReference.Campaign[] GetCampaignList(string CampaignTypeValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.Campaign[]> GetCampaignListAsync(string CampaignTypeValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetGroupList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetGroupListResponse")]
        ObteVel.ServiceReference.CampaignGroup[] GetGroupList(string CampaignGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetGroupList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetGroupListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignGroup[]> GetGroupListAsync(string CampaignGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetTermsAndConditions", ReplyAction="http://tempuri.org/IWelranoWcfService/GetTermsAndConditionsResponse")]
        string GetTermsAndConditions(string CampaignGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetTermsAndConditions", ReplyAction="http://tempuri.org/IWelranoWcfService/GetTermsAndConditionsResponse")]
        System.Threading.Tasks.Task<string> GetTermsAndConditionsAsync(string CampaignGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetSongList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetSongListResponse")]
        ObteVel.ServiceReference.Song[] GetSongList(string CampaignGuid, string GroupGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetSongList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetSongListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.Song[]> GetSongListAsync(string CampaignGuid, string GroupGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/ApplyCampaign", ReplyAction="http://tempuri.org/IWelranoWcfService/ApplyCampaignResponse")]
        ObteVel.ServiceReference.ApplicationResult[] ApplyCampaign(string ChineseName, string EnglishName, string Gender, string DateOfBirth, string Age, string IdCardNumber, string Nationality, string Occupation, string LandLineCountryCodeOption, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCodeOption, string MobileCountryCode, string MobileAreaCode, string Mobile, string FaxCountryCodeOption, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string WechatId, string Country, string Province, string City, string Street1, string Street2, string Street3, string NameOfPassedMusicInstrument, string QualificationGrade, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfTheSchoolInThreeYears, string NameOfTeacherInThreeYears, string PerformanceExperience, string WonAwards, string SubjectToTeach, string OrganizationName, string NoOfYearsOfTeaching, string Branch, string BecameWelranoMember, string MemberNo, string CampaignType, string Campaign, string Group, string PerformanceFormat, string Repertoire, string NoOfPerformers, string PerformanceDuration, string Song1, string Song2, string Song3, string Song4, string Song5, string Song6, string Song7, string Song8, string Song9, string Song10, string SpecialRequestOfMusicInstruments, string Birthplace, string NameOfParent, string TimeOfLearning, string WillingToReceiveInformation, string FirstRoundSong1, string FirstRoundSong2, string SecondRoundSong1, string SecondRoundSong2, string ThirdRoundSong1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/ApplyCampaign", ReplyAction="http://tempuri.org/IWelranoWcfService/ApplyCampaignResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.ApplicationResult[]> ApplyCampaignAsync(string ChineseName, string EnglishName, string Gender, string DateOfBirth, string Age, string IdCardNumber, string Nationality, string Occupation, string LandLineCountryCodeOption, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCodeOption, string MobileCountryCode, string MobileAreaCode, string Mobile, string FaxCountryCodeOption, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string WechatId, string Country, string Province, string City, string Street1, string Street2, string Street3, string NameOfPassedMusicInstrument, string QualificationGrade, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfTheSchoolInThreeYears, string NameOfTeacherInThreeYears, string PerformanceExperience, string WonAwards, string SubjectToTeach, string OrganizationName, string NoOfYearsOfTeaching, string Branch, string BecameWelranoMember, string MemberNo, string CampaignType, string Campaign, string Group, string PerformanceFormat, string Repertoire, string NoOfPerformers, string PerformanceDuration, string Song1, string Song2, string Song3, string Song4, string Song5, string Song6, string Song7, string Song8, string Song9, string Song10, string SpecialRequestOfMusicInstruments, string Birthplace, string NameOfParent, string TimeOfLearning, string WillingToReceiveInformation, string FirstRoundSong1, string FirstRoundSong2, string SecondRoundSong1, string SecondRoundSong2, string ThirdRoundSong1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignLeadList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignLeadListResponse")]
        ObteVel.ServiceReference.CampaignLead[] GetCampaignLeadList(string id, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCampaignLeadList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCampaignLeadListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.CampaignLead[]> GetCampaignLeadListAsync(string id, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/PayCampaignLead", ReplyAction="http://tempuri.org/IWelranoWcfService/PayCampaignLeadResponse")]
        void PayCampaignLead(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/PayCampaignLead", ReplyAction="http://tempuri.org/IWelranoWcfService/PayCampaignLeadResponse")]
        System.Threading.Tasks.Task PayCampaignLeadAsync(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CheckCaseInfo", ReplyAction="http://tempuri.org/IWelranoWcfService/CheckCaseInfoResponse")]
        ObteVel.ServiceReference.CaseInfo[] CheckCaseInfo(string caseid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CheckCaseInfo", ReplyAction="http://tempuri.org/IWelranoWcfService/CheckCaseInfoResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.CaseInfo[]> CheckCaseInfoAsync(string caseid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateEvaluation", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateEvaluationResponse")]
        string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateEvaluation", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateEvaluationResponse")]
        System.Threading.Tasks.Task<string> CreateEvaluationAsync(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateCase", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateCaseResponse")]
        string CreateCase(string subject, string customername, string serialno, string product, string customerrequest, string telephone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateCase", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateCaseResponse")]
        System.Threading.Tasks.Task<string> CreateCaseAsync(string subject, string customername, string serialno, string product, string customerrequest, string telephone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateRegistration", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateRegistrationResponse")]
        string CreateRegistration(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/CreateRegistration", ReplyAction="http://tempuri.org/IWelranoWcfService/CreateRegistrationResponse")]
        System.Threading.Tasks.Task<string> CreateRegistrationAsync(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCountryList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCountryListResponse")]
        ObteVel.ServiceReference.Country[] GetCountryList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetCountryList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetCountryListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.Country[]> GetCountryListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetProvinceList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetProvinceListResponse")]
        ObteVel.ServiceReference.Province[] GetProvinceList(string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetProvinceList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetProvinceListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.Province[]> GetProvinceListAsync(string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDistrictList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDistrictListResponse")]
        ObteVel.ServiceReference.District[] GetDistrictList(string country, string province);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/GetDistrictList", ReplyAction="http://tempuri.org/IWelranoWcfService/GetDistrictListResponse")]
        System.Threading.Tasks.Task<ObteVel.ServiceReference.District[]> GetDistrictListAsync(string country, string province);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/UploadFileData", ReplyAction="http://tempuri.org/IWelranoWcfService/UploadFileDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ObteVel.ServiceReference.ErrorDetails), Action="http://tempuri.org/IWelranoWcfService/UploadFileDataErrorDetailsFault", Name="ErrorDetails", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfServiceLibrary")]
        bool UploadFileData(ObteVel.ServiceReference.FileData fileData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/UploadFileData", ReplyAction="http://tempuri.org/IWelranoWcfService/UploadFileDataResponse")]
        System.Threading.Tasks.Task<bool> UploadFileDataAsync(ObteVel.ServiceReference.FileData fileData);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadResponse) of message UploadResponse does not match the default value (Upload)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/Upload", ReplyAction="http://tempuri.org/IWelranoWcfService/UploadResponse")]
        UploadResponse Upload(UploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWelranoWcfService/Upload", ReplyAction="http://tempuri.org/IWelranoWcfService/UploadResponse")]
        System.Threading.Tasks.Task<UploadResponse> UploadAsync(UploadRequest request);
    }
}
