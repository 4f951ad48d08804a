// Stand-in for the back office's WCF service, which can't be had here: the operations that the
// site's pages call, and only those, with the contract names, namespaces and message contracts of
// src/ServiceReference and src/WcfFileStreamingServiceReference.
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WelranoWcfServiceLibrary
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IWelranoWcfService
    {
        [OperationContract] Campaign[] GetCampaignList(string CampaignTypeValue);
        [OperationContract] CampaignGroup[] GetGroupList(string CampaignGuid);
        [OperationContract] string GetTermsAndConditions(string CampaignGuid);
        [OperationContract] Song[] GetSongList(string CampaignGuid, string GroupGuid);
        [OperationContract] ApplicationResult[] ApplyCampaign(string ChineseName, string EnglishName, string Gender, string DateOfBirth, string Age, string IdCardNumber, string Nationality, string Occupation, string LandLineCountryCodeOption, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCodeOption, string MobileCountryCode, string MobileAreaCode, string Mobile, string FaxCountryCodeOption, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string WechatId, string Country, string Province, string City, string Street1, string Street2, string Street3, string NameOfPassedMusicInstrument, string QualificationGrade, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfTheSchoolInThreeYears, string NameOfTeacherInThreeYears, string PerformanceExperience, string WonAwards, string SubjectToTeach, string OrganizationName, string NoOfYearsOfTeaching, string Branch, string BecameWelranoMember, string MemberNo, string CampaignType, string Campaign, string Group, string PerformanceFormat, string Repertoire, string NoOfPerformers, string PerformanceDuration, string Song1, string Song2, string Song3, string Song4, string Song5, string Song6, string Song7, string Song8, string Song9, string Song10, string SpecialRequestOfMusicInstruments, string Birthplace, string NameOfParent, string TimeOfLearning, string WillingToReceiveInformation, string FirstRoundSong1, string FirstRoundSong2, string SecondRoundSong1, string SecondRoundSong2, string ThirdRoundSong1);
        [OperationContract] CampaignLead[] GetCampaignLeadList(string id, string type);
        [OperationContract] void PayCampaignLead(string guid);
        [OperationContract] CaseInfo[] CheckCaseInfo(string caseid);
        [OperationContract] string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion);
        [OperationContract] string CreateCase(string subject, string customername, string serialno, string product, string customerrequest, string telephone);
        [OperationContract] string CreateRegistration(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion);
        [OperationContract] Country[] GetCountryList();
        [OperationContract] Province[] GetProvinceList(string country);
        [OperationContract] District[] GetDistrictList(string country, string province);
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IWcfFileStreamingService
    {
        [OperationContract] UploadResponse Upload(UploadRequest request);
        [OperationContract] CrmUploadResponse CrmUpload(CrmUploadRequest request);
    }

    [DataContract] public class Campaign { [DataMember] public string Label; [DataMember] public string Value; }
    [DataContract] public class CampaignGroup { [DataMember] public string Label; [DataMember] public string Value; }
    [DataContract] public class Song { [DataMember] public string Label; [DataMember] public string Value; }
    [DataContract] public class Country { [DataMember] public string Label; [DataMember] public string Value; }
    [DataContract] public class Province { [DataMember] public string Label; [DataMember] public string Value; }
    [DataContract] public class District { [DataMember] public string Label; [DataMember] public string Value; }
    [DataContract] public class ApplicationResult { [DataMember] public string Result; [DataMember] public string CampaignLeadGuid; }
    [DataContract] public class CampaignLead { [DataMember] public string Campaign; [DataMember] public string Lead; [DataMember] public string Amount; [DataMember] public string Guid; }
    [DataContract] public class CaseInfo { [DataMember] public string Status; [DataMember] public string Guid; }

    [MessageContract(WrapperName = "UploadRequest", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UploadRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")] public string FileName;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public Stream Stream;
    }

    [MessageContract(WrapperName = "CrmUploadRequest", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class CrmUploadRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")] public System.Guid CampaignLeadGuid;
        [MessageHeader(Namespace = "http://tempuri.org/")] public string FileName;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public byte[] binFile;
    }

    [MessageContract(WrapperName = "UploadResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UploadResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool UploadSucceeded;
    }

    [MessageContract(WrapperName = "CrmUploadResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class CrmUploadResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool UploadSucceeded;
    }
}
