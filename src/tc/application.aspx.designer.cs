namespace ObteVel.tc {
    
    
    public partial class application {
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::System.Web.UI.WebControls.Label lblHeading;
        
        protected global::System.Web.UI.WebControls.HiddenField txtDateOfBirth;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtChineseName;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtChineseName;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtEnglishName;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtEnglishName;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlGender;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlGender;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlDay;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtYear;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtAge;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtAge;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtIdCardNumber;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlNationality;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlOccupation;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlOccupation;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlLandLineCountryCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCountryCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtLandLineAreaCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtLandLine;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlMobileCountryCode;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtMobile;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlMobileCountryCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMobileCountryCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMobileAreaCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMobile;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlFaxCountryCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtFaxCountryCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtFaxAreaCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtFax;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtEmail;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtEmail;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtWechatID;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtCountry;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCountry;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtProvince;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtProvince;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtCity;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCity;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtStreet1;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtStreet1;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtStreet2;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtStreet2;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtStreet3;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtStreet3;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtNameOfPassedMusicInstrument;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtNameOfPassedMusicInstrument;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtQualificationGrade;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtQualificationGrade;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCurrentSchoolName;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCurrentMusicTeacherName;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtNameOfTheSchoolInThreeYears;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtNameOfTeacherInThreeYears;
        
        protected global::System.Web.UI.WebControls.TextBox txtPerformanceExperience;
        
        protected global::System.Web.UI.WebControls.TextBox txtWonAwards;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtSubjectToTeach;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtOrganizationName;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtNoOfYearsOfTeaching;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlBranch;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlBecameWelranoMember;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlBecameWelranoMember;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMemberNo;
        
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlCampaignType;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlCampaignType;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlCampaign;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlCampaign;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlGroup;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_ddlPerformaceFormat;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlPerformanceFormat;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtRepertoire;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtRepertoire;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtNoOfPerformers;
        
        protected global::System.Web.UI.WebControls.CompareValidator cv_txtNoOfPerformers;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtNoOfPerformers;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtPerformanceDuration;
        
        protected global::System.Web.UI.WebControls.CompareValidator cv_txtPerformanceDuration;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtPerformanceDuration;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong1;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong2;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong3;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong4;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong5;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong6;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong7;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong8;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong9;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSong10;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtSpecialRequestOfMusicInstruments;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputFile fileAttachment;
        
        protected global::System.Web.UI.WebControls.Label lbl_tandc_title;
        
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
        
        protected global::System.Web.UI.WebControls.HiddenField hf_tandc;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl preTandC;
        
        protected global::System.Web.UI.WebControls.Label lbl_tandc;
        
        protected global::System.Web.UI.WebControls.CheckBox cb_tandc;
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        
        protected global::System.Web.UI.WebControls.Button btnReset;
        
        protected global::System.Web.UI.WebControls.Label lblError;
        
        protected global::System.Web.UI.WebControls.Label lblResult;
    }
}
