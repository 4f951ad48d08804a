// Stand-in for the back office's WCF service: keeps its records in memory, starting from
// data.xml beside it, and writes uploaded files into uploads/ beside it. It prints a line for
// each record that it creates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;

namespace WelranoWcfServiceLibrary
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class WelranoWcfService : IWelranoWcfService, IWcfFileStreamingService
    {
        private readonly XElement data;
        private readonly string uploadFolder;

        public WelranoWcfService(string dataFile, string uploadFolder)
        {
            data = XDocument.Load(dataFile).Root;
            this.uploadFolder = uploadFolder;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static IEnumerable<XElement> Where(IEnumerable<XElement> items, string value)
        {
            return items.Where(e => Same((string)e.Attribute("value"), value));
        }

        private static T[] List<T>(IEnumerable<XElement> items, Func<string, string, T> make)
        {
            return items.Select(e => make((string)e.Attribute("label"), (string)e.Attribute("value"))).ToArray();
        }

        private IEnumerable<XElement> Campaign(string guid)
        {
            return Where(data.Elements("campaignType").Elements("campaign"), guid);
        }

        private XElement Lead(string guid)
        {
            return data.Elements("lead").FirstOrDefault(l => Same((string)l.Attribute("guid"), guid));
        }

        public Campaign[] GetCampaignList(string CampaignTypeValue)
        {
            return List(Where(data.Elements("campaignType"), CampaignTypeValue).Elements("campaign"), (label, value) => new Campaign { Label = label, Value = value });
        }

        public CampaignGroup[] GetGroupList(string CampaignGuid)
        {
            return List(Campaign(CampaignGuid).Elements("group"), (label, value) => new CampaignGroup { Label = label, Value = value });
        }

        public string GetTermsAndConditions(string CampaignGuid)
        {
            return (string)Campaign(CampaignGuid).Elements("terms").FirstOrDefault() ?? "";
        }

        public Song[] GetSongList(string CampaignGuid, string GroupGuid)
        {
            return List(Where(Campaign(CampaignGuid).Elements("group"), GroupGuid).Elements("song"), (label, value) => new Song { Label = label, Value = value });
        }

        public ApplicationResult[] ApplyCampaign(string ChineseName, string EnglishName, string Gender, string DateOfBirth, string Age, string IdCardNumber, string Nationality, string Occupation, string LandLineCountryCodeOption, string LandLineCountryCode, string LandLineAreaCode, string LandLine, string MobileCountryCodeOption, string MobileCountryCode, string MobileAreaCode, string Mobile, string FaxCountryCodeOption, string FaxCountryCode, string FaxAreaCode, string Fax, string Email, string WechatId, string Country, string Province, string City, string Street1, string Street2, string Street3, string NameOfPassedMusicInstrument, string QualificationGrade, string CurrentSchoolName, string CurrentMusicTeacherName, string NameOfTheSchoolInThreeYears, string NameOfTeacherInThreeYears, string PerformanceExperience, string WonAwards, string SubjectToTeach, string OrganizationName, string NoOfYearsOfTeaching, string Branch, string BecameWelranoMember, string MemberNo, string CampaignType, string Campaign, string Group, string PerformanceFormat, string Repertoire, string NoOfPerformers, string PerformanceDuration, string Song1, string Song2, string Song3, string Song4, string Song5, string Song6, string Song7, string Song8, string Song9, string Song10, string SpecialRequestOfMusicInstruments, string Birthplace, string NameOfParent, string TimeOfLearning, string WillingToReceiveInformation, string FirstRoundSong1, string FirstRoundSong2, string SecondRoundSong1, string SecondRoundSong2, string ThirdRoundSong1)
        {
            XElement campaign = this.Campaign(Campaign).FirstOrDefault();
            string result = "success";
            Guid guid = Guid.Empty;
            if (campaign == null)
            {
                result = "No campaign " + Campaign + " is open for application.";
            }
            else if (data.Elements("lead").Any(l => Same((string)l.Attribute("campaign"), Campaign) && (string)l.Attribute("idcard") == (IdCardNumber ?? "")))
            {
                result = "error01";
            }
            else
            {
                guid = Guid.NewGuid();
                string name = string.IsNullOrEmpty(ChineseName) ? EnglishName ?? "" : ChineseName;
                data.Add(new XElement("lead", new XAttribute("guid", guid), new XAttribute("campaign", Campaign),
                    new XAttribute("idcard", IdCardNumber ?? ""), new XAttribute("name", name), new XAttribute("paid", false)));
                Console.WriteLine("lead {0}: {1} ({2}) applied for {3}", guid, name, IdCardNumber, (string)campaign.Attribute("label"));
            }
            return new[] { new ApplicationResult { Result = result, CampaignLeadGuid = guid.ToString() } };
        }

        public CampaignLead[] GetCampaignLeadList(string id, string type)
        {
            string key = type == "guid" ? "guid" : type == "regId" ? "idcard" : null;
            List<XElement> leads = data.Elements("lead").Where(l => key != null && Same((string)l.Attribute(key), id)).ToList();
            XElement lead = leads.FirstOrDefault(l => !(bool)l.Attribute("paid"));
            if (lead == null)
            {
                string message = leads.Count == 0 ? "No campaign lead is found." : "This campaign lead is paid already.";
                return new[] { new CampaignLead { Campaign = message, Lead = "" } };
            }
            XElement campaign = Campaign((string)lead.Attribute("campaign")).First();
            return new[] { new CampaignLead { Campaign = (string)campaign.Attribute("label"), Lead = (string)lead.Attribute("name"),
                Amount = (string)campaign.Attribute("fee"), Guid = (string)lead.Attribute("guid") } };
        }

        public void PayCampaignLead(string guid)
        {
            XElement lead = Lead(guid);
            if (lead != null)
            {
                lead.SetAttributeValue("paid", true);
                Console.WriteLine("lead {0} paid", guid);
            }
        }

        public CaseInfo[] CheckCaseInfo(string caseid)
        {
            XElement found = data.Elements("case").FirstOrDefault(c => (string)c.Attribute("number") == caseid);
            return new[] { found == null ? new CaseInfo { Status = "case_not_found", Guid = "" }
                : new CaseInfo { Status = "success", Guid = (string)found.Attribute("guid") } };
        }

        public string CreateEvaluation(string caseguid, string evadate, string isontime, string isworkingcard, string isworkingclothes, string iscarefurniture, string isenoughcheck, string issaymain, string issaycont, string isleavecontact, string serviceattitude, string customeropinion)
        {
            if (data.Elements("evaluation").Any(e => Same((string)e.Attribute("case"), caseguid)))
            {
                return "evaluation_found";
            }
            data.Add(new XElement("evaluation", new XAttribute("case", caseguid ?? ""), new XAttribute("date", evadate ?? ""),
                new XAttribute("attitude", serviceattitude ?? ""), customeropinion));
            Console.WriteLine("evaluation of case {0}", caseguid);
            return "success";
        }

        public string CreateCase(string subject, string customername, string serialno, string product, string customerrequest, string telephone)
        {
            if (!data.Elements("customer").Any(c => (string)c.Attribute("mobile") == telephone))
            {
                return "error01";
            }
            string number = string.Format("CAS-{0:D5}", data.Elements("case").Count() + 1);
            Guid guid = Guid.NewGuid();
            data.Add(new XElement("case", new XAttribute("number", number), new XAttribute("guid", guid),
                new XAttribute("subject", subject ?? ""), new XAttribute("customer", customername ?? ""), customerrequest));
            Console.WriteLine("case {0} ({1}) for {2}, {3}", number, guid, customername, telephone);
            return "success";
        }

        public string CreateRegistration(string owner, string customer, string mobile, string country, string postcode, string province, string district1, string district2, string address1, string address2, string address3, string email, string wechat, string facebook, string productgroup, string brand, string modelno, string color, string serialno, string dealer, string orderno, string purchasedate, string new_country, string new_province, string new_district1, string promotion)
        {
            DateTime date;
            if (string.IsNullOrEmpty(address1))
            {
                return "error03";
            }
            if (!DateTime.TryParseExact(purchasedate, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date > DateTime.Today)
            {
                return "error05";
            }
            if (data.Elements("registration").Any(r => (string)r.Attribute("serialno") == serialno))
            {
                return "error02";
            }
            data.Add(new XElement("registration", new XAttribute("serialno", serialno ?? ""), new XAttribute("model", modelno ?? ""),
                new XAttribute("purchasedate", purchasedate), new XAttribute("mobile", mobile ?? "")));
            data.Add(new XElement("customer", new XAttribute("name", customer ?? ""), new XAttribute("mobile", mobile ?? "")));
            Console.WriteLine("registration of {0} for {1}, {2}", serialno, customer, mobile);
            return "success";
        }

        public Country[] GetCountryList()
        {
            return List(data.Elements("country"), (label, value) => new Country { Label = label, Value = value });
        }

        public Province[] GetProvinceList(string country)
        {
            return List(Where(data.Elements("country"), country).Elements("province"), (label, value) => new Province { Label = label, Value = value });
        }

        public District[] GetDistrictList(string country, string province)
        {
            return List(Where(Where(data.Elements("country"), country).Elements("province"), province).Elements("district"), (label, value) => new District { Label = label, Value = value });
        }

        public UploadResponse Upload(UploadRequest request)
        {
            Store(uploadFolder, request.FileName, request.Stream);
            return new UploadResponse { UploadSucceeded = true };
        }

        public CrmUploadResponse CrmUpload(CrmUploadRequest request)
        {
            if (Lead(request.CampaignLeadGuid.ToString()) == null)
            {
                return new CrmUploadResponse { UploadSucceeded = false };
            }
            Store(Path.Combine(uploadFolder, request.CampaignLeadGuid.ToString()), request.FileName, new MemoryStream(request.binFile ?? new byte[0]));
            return new CrmUploadResponse { UploadSucceeded = true };
        }

        private static void Store(string folder, string fileName, Stream content)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, Path.GetFileName(fileName.Replace('\\', '/')));
            using (FileStream file = File.Create(path))
            {
                content.CopyTo(file);
            }
            Console.WriteLine("file {0} stored ({1} bytes)", path, new FileInfo(path).Length);
        }
    }
}
