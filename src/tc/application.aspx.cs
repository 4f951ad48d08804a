/*
 * Code-behind for a campaign application form. The landline, mobile and fax code lists fill in or
 * unlock their matching text boxes. The campaign type, campaign, group and ten song lists form a
 * chain that is loaded from the WCF service one level at a time. A change of type or campaign
 * clears and disables the lists below it, so a lower list is enabled only after its parent has
 * been chosen. Submit_Application checks the email and birth date, sends every field to
 * ApplyCampaign, and on success uploads the posted files through UploadFile against the returned
 * lead id. Reset_Form reloads the page from scratch.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Net.Mail;

using ObteVel.ServiceReference;
using ObteVel.WcfFileStreamingServiceReference;
using System.ServiceModel;
using System.IO;

namespace ObteVel.tc
{
    public partial class application : System.Web.UI.Page
    {
        /// <summary>
        /// Passed as four of the blank trailing arguments to ApplyCampaign. Nothing in this class
        /// assigns it again, so those arguments are always empty.
        /// </summary>
        private string EmptyString = "";

        /// <summary>
        /// Runs on every request, including each postback and partial update. So the session
        /// counter is set back to 0 every time, and the startup script is registered every time.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["NumberOfFiles"] = 0;
            // Makes the validators use the older inline client script. With this setting the page
            // does not need a jQuery script resource mapping.
            UnobtrusiveValidationMode = UnobtrusiveValidationMode.None;

            // Registering against the page on every load makes the client function multiFile run
            // again after each postback, not only on the first visit.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "multiFile", "multiFile();", true);
            // Only on the first GET do the country-code boxes and the whole campaign chain start
            // disabled and the terms block start hidden. On postbacks this block is skipped, so
            // the state set by the change handlers is not overwritten.
            if (!IsPostBack)
            {
                txtCountryCode.Disabled = true;
                txtMobileCountryCode.Disabled = true;
                txtFaxCountryCode.Disabled = true;

                ddlCampaign.Enabled = false;
                ddlGroup.Enabled = false;
                ddlSong1.Enabled = false;
                ddlSong2.Enabled = false;
                ddlSong3.Enabled = false;
                ddlSong4.Enabled = false;
                ddlSong5.Enabled = false;
                ddlSong6.Enabled = false;
                ddlSong7.Enabled = false;
                ddlSong8.Enabled = false;
                ddlSong9.Enabled = false;
                ddlSong10.Enabled = false;

                preTandC.Visible = false;
            }
        }

        /// <summary>
        /// Three fixed list values put a set code in the box and lock it. The value "1" empties the
        /// box, unlocks it and asks for a code. Any other value, such as an unselected placeholder,
        /// empties and locks it. Example: choosing value 100000001 leaves the box holding 853 and
        /// disabled.
        /// </summary>
        protected void ddlLandLineCountryCode_SelectedIndexChange(object sender, EventArgs e) {
            switch (ddlLandLineCountryCode.SelectedValue) {
                case "100000000":
                    txtCountryCode.Value = "852";
                    txtCountryCode.Disabled = true;
                    break;
                case "100000001":
                    txtCountryCode.Value = "853";
                    txtCountryCode.Disabled = true;
                    break;
                case "100000002":
                    txtCountryCode.Value = "86";
                    txtCountryCode.Disabled = true;
                    break;
                case "1":
                    txtCountryCode.Value = "";
                    txtCountryCode.Attributes.Add("placeholder", "請輸入國家號");
                    txtCountryCode.Disabled = false;
                    break;
                default:
                    txtCountryCode.Value = "";
                    txtCountryCode.Attributes.Add("placeholder", "國家號");
                    txtCountryCode.Disabled = true;
                    break;
            }
        }

        /// <summary>
        /// Follows the same value rules as the landline handler, applied to the mobile code box.
        /// </summary>
        protected void ddlMobileCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            switch (ddlMobileCountryCode.SelectedValue)
            {
                case "100000000":
                    txtMobileCountryCode.Value = "852";
                    txtMobileCountryCode.Disabled = true;
                    break;
                case "100000001":
                    txtMobileCountryCode.Value = "853";
                    txtMobileCountryCode.Disabled = true;
                    break;
                case "100000002":
                    txtMobileCountryCode.Value = "86";
                    txtMobileCountryCode.Disabled = true;
                    break;
                case "1":
                    txtMobileCountryCode.Value = "";
                    txtMobileCountryCode.Attributes.Add("placeholder", "請輸入國家號");
                    txtMobileCountryCode.Disabled = false;
                    break;
                default:
                    txtMobileCountryCode.Value = "";
                    txtMobileCountryCode.Attributes.Add("placeholder", "國家號");
                    txtMobileCountryCode.Disabled = true;
                    break;
            }
        }

        /// <summary>
        /// Follows the same value rules as the landline handler, applied to the fax code box.
        /// </summary>
        protected void ddlFaxCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            switch (ddlFaxCountryCode.SelectedValue)
            {
                case "100000000":
                    txtFaxCountryCode.Value = "852";
                    txtFaxCountryCode.Disabled = true;
                    break;
                case "100000001":
                    txtFaxCountryCode.Value = "853";
                    txtFaxCountryCode.Disabled = true;
                    break;
                case "100000002":
                    txtFaxCountryCode.Value = "86";
                    txtFaxCountryCode.Disabled = true;
                    break;
                case "1":
                    txtFaxCountryCode.Value = "";
                    txtFaxCountryCode.Attributes.Add("placeholder", "請輸入國家號");
                    txtFaxCountryCode.Disabled = false;
                    break;
                default:
                    txtFaxCountryCode.Value = "";
                    txtFaxCountryCode.Attributes.Add("placeholder", "國家號");
                    txtFaxCountryCode.Disabled = true;
                    break;
            }
        }

        /// <summary>
        /// Fires when the campaign type changes. Every list below it in the chain is cleared and
        /// disabled before the campaign list is reloaded. This stops a group or song from an earlier
        /// type from staying selected.
        /// </summary>
        protected void ddlCampaignType_SelectedIndexChange(object sender, EventArgs e) {
            // initialize
            ddlCampaign.Enabled = false;
            // Setting SelectedIndex to -1 drops the current choice, and disabling the list keeps
            // it from being changed until the parent list is chosen again.
            ddlGroup.SelectedIndex = -1;
            ddlGroup.Enabled = false;
            ddlSong1.SelectedIndex = -1;
            ddlSong1.Enabled = false;
            ddlSong2.SelectedIndex = -1;
            ddlSong2.Enabled = false;
            ddlSong3.SelectedIndex = -1;
            ddlSong3.Enabled = false;
            ddlSong4.SelectedIndex = -1;
            ddlSong4.Enabled = false;
            ddlSong5.SelectedIndex = -1;
            ddlSong5.Enabled = false;
            ddlSong6.SelectedIndex = -1;
            ddlSong6.Enabled = false;
            ddlSong7.SelectedIndex = -1;
            ddlSong7.Enabled = false;
            ddlSong8.SelectedIndex = -1;
            ddlSong8.Enabled = false;
            ddlSong9.SelectedIndex = -1;
            ddlSong9.Enabled = false;
            ddlSong10.SelectedIndex = -1;
            ddlSong10.Enabled = false;
            
            // A new client is opened for each change and closed once the campaign list has been
            // bound.
            WelranoWcfServiceClient client = new WelranoWcfServiceClient();
            // ToList turns the service result into a list that can be bound. Each item must expose
            // Label and Value properties, because those are the text and value fields named below.
            var campaigns = client.GetCampaignList(ddlCampaignType.SelectedValue).ToList();

            ddlCampaign.Items.Clear();
            // Clearing the selected value before binding stops DataBind from trying to reselect a
            // campaign from the earlier type.
            ddlCampaign.SelectedValue = null;
            ddlCampaign.DataTextField = "Label";
            ddlCampaign.DataValueField = "Value";
            ddlCampaign.DataSource = campaigns;
            ddlCampaign.DataBind();
            // The placeholder is added after binding, so it always sits at index 0 with value
            // "-1". The campaign and group handlers test for that value.
            ddlCampaign.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            // The selected and disabled attributes are written onto the option element, so the
            // browser shows the placeholder first but will not let it be picked again. ListItem
            // attributes are not kept in view state, which is why later handlers add them to item
            // 0 once more.
            ddlCampaign.Items[0].Attributes.Add("selected", "selected");
            ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

            client.Close();

            // The campaign list is enabled only after it has been filled, so it never shows items
            // left over from the earlier type.
            ddlCampaign.Enabled = true;
        }

        /// <summary>
        /// Fires when the campaign changes. The groups and the terms text are loaded only for a real
        /// campaign, not for the "-1" placeholder. The song lists are always cleared.
        /// </summary>
        protected void ddlCampaign_SelectedIndexChange(object sender, EventArgs e) {
            // initialize
            ddlGroup.Enabled = false;
            ddlSong1.SelectedIndex = -1;
            ddlSong1.Enabled = false;
            ddlSong2.SelectedIndex = -1;
            ddlSong2.Enabled = false;
            ddlSong3.SelectedIndex = -1;
            ddlSong3.Enabled = false;
            ddlSong4.SelectedIndex = -1;
            ddlSong4.Enabled = false;
            ddlSong5.SelectedIndex = -1;
            ddlSong5.Enabled = false;
            ddlSong6.SelectedIndex = -1;
            ddlSong6.Enabled = false;
            ddlSong7.SelectedIndex = -1;
            ddlSong7.Enabled = false;
            ddlSong8.SelectedIndex = -1;
            ddlSong8.Enabled = false;
            ddlSong9.SelectedIndex = -1;
            ddlSong9.Enabled = false;
            ddlSong10.SelectedIndex = -1;
            ddlSong10.Enabled = false;
            // The value is read after the songs are reset. If it is "-1", ddlGroup stays disabled
            // and keeps whatever items and terms it had before.
            string selectedValue = ddlCampaign.SelectedValue; 

            if (selectedValue != "-1")
            {
                WelranoWcfServiceClient client = new WelranoWcfServiceClient();
                // Groups are fetched for the campaign just chosen. The client is closed only after
                // the terms have been fetched as well.
                var groups = client.GetGroupList(ddlCampaign.SelectedValue).ToList();
                // These attributes are added again to item 0 because they were lost on the
                // postback.
                ddlCampaign.Items[0].Attributes.Add("selected", "selected");
                ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

                ddlGroup.Items.Clear();
                // Clears any cached group value, as the campaign list does before its own binding.
                ddlGroup.SelectedValue = null;
                ddlGroup.DataTextField = "Label";
                ddlGroup.DataValueField = "Value";
                ddlGroup.DataSource = groups;
                ddlGroup.DataBind();
                ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlGroup.Items[0].Attributes.Add("selected", "selected");
                ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

                // Terms come from the back office for the chosen campaign. The hidden field holds a
                // copy of the same text, so it is posted back with the form. An empty string hides
                // the terms block.
                string termsAndConditions = client.GetTermsAndConditions(selectedValue);

                // Both branches copy the returned text into the label and the hidden field. So an
                // empty answer also wipes terms left over from an earlier campaign, rather than
                // only hiding them.
                if (termsAndConditions != "")
                {
                    lbl_tandc.Text = termsAndConditions;
                    hf_tandc.Value = termsAndConditions;
                    lbl_tandc.Visible = true;
                    // With Visible set to false the block is not rendered at all, so its display
                    // depends only on this flag.
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = termsAndConditions;
                    hf_tandc.Value = termsAndConditions;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }


                client.Close();

                ddlGroup.Enabled = true;
            }
        }

        /// <summary>
        /// Fires when the group changes. The same song list is bound to all ten song lists, so
        /// one song can be chosen in more than one slot. The terms are read again here because of
        /// a repeat of the check in ddlCampaign_SelectedIndexChange.
        /// </summary>
        protected void ddlGroup_SelectedIndexChange(object sender, EventArgs e)
        {
            // Songs depend on both the campaign and the group. Because of this, the campaign value
            // is read again from ddlCampaign on this postback.
            WelranoWcfServiceClient client = new WelranoWcfServiceClient();
            var songs = client.GetSongList(ddlCampaign.SelectedValue, ddlGroup.SelectedValue).ToList();
            // Attributes on the first items are added again because they do not survive the
            // postback.
            ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");
            ddlGroup.Items[0].Attributes.Add("selected", "selected");
            ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

            // The song placeholder gets no selected or disabled attribute. It stays selectable,
            // and "-1" is the value posted for any slot the user leaves unused.
            ddlSong1.Items.Clear();
            ddlSong1.SelectedValue = null;
            ddlSong1.DataTextField = "Label";
            ddlSong1.DataValueField = "Value";
            ddlSong1.DataSource = songs;
            ddlSong1.DataBind();
            ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong2.Items.Clear();
            ddlSong2.SelectedValue = null;
            ddlSong2.DataTextField = "Label";
            ddlSong2.DataValueField = "Value";
            ddlSong2.DataSource = songs;
            ddlSong2.DataBind();
            ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong3.Items.Clear();
            ddlSong3.SelectedValue = null;
            ddlSong3.DataTextField = "Label";
            ddlSong3.DataValueField = "Value";
            ddlSong3.DataSource = songs;
            ddlSong3.DataBind();
            ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong4.Items.Clear();
            ddlSong4.SelectedValue = null;
            ddlSong4.DataTextField = "Label";
            ddlSong4.DataValueField = "Value";
            ddlSong4.DataSource = songs;
            ddlSong4.DataBind();
            ddlSong4.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong5.Items.Clear();
            ddlSong5.SelectedValue = null;
            ddlSong5.DataTextField = "Label";
            ddlSong5.DataValueField = "Value";
            ddlSong5.DataSource = songs;
            ddlSong5.DataBind();
            ddlSong5.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong6.Items.Clear();
            ddlSong6.SelectedValue = null;
            ddlSong6.DataTextField = "Label";
            ddlSong6.DataValueField = "Value";
            ddlSong6.DataSource = songs;
            ddlSong6.DataBind();
            ddlSong6.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong7.Items.Clear();
            ddlSong7.SelectedValue = null;
            ddlSong7.DataTextField = "Label";
            ddlSong7.DataValueField = "Value";
            ddlSong7.DataSource = songs;
            ddlSong7.DataBind();
            ddlSong7.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong8.Items.Clear();
            ddlSong8.SelectedValue = null;
            ddlSong8.DataTextField = "Label";
            ddlSong8.DataValueField = "Value";
            ddlSong8.DataSource = songs;
            ddlSong8.DataBind();
            ddlSong8.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong9.Items.Clear();
            ddlSong9.SelectedValue = null;
            ddlSong9.DataTextField = "Label";
            ddlSong9.DataValueField = "Value";
            ddlSong9.DataSource = songs;
            ddlSong9.DataBind();
            ddlSong9.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong10.Items.Clear();
            ddlSong10.SelectedValue = null;
            ddlSong10.DataTextField = "Label";
            ddlSong10.DataValueField = "Value";
            ddlSong10.DataSource = songs;
            ddlSong10.DataBind();
            ddlSong10.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            // The same "-1" guard as in the campaign handler keeps the service from being asked
            // for terms of the placeholder.
            if (ddlCampaign.SelectedValue != "-1")
            {
                string termsAndConditions = client.GetTermsAndConditions(ddlCampaign.SelectedValue);
                if (termsAndConditions != "")
                {
                    lbl_tandc.Text = termsAndConditions;
                    hf_tandc.Value = termsAndConditions;
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = termsAndConditions;
                    hf_tandc.Value = termsAndConditions;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }
            }
                
            client.Close();

            // All ten song lists are enabled together, only after every one of them has been
            // bound.
            ddlSong1.Enabled = true;
            ddlSong2.Enabled = true;
            ddlSong3.Enabled = true;
            ddlSong4.Enabled = true;
            ddlSong5.Enabled = true;
            ddlSong6.Enabled = true;
            ddlSong7.Enabled = true;
            ddlSong8.Enabled = true;
            ddlSong9.Enabled = true;
            ddlSong10.Enabled = true;
        }

        protected void Submit_Application(object sender, EventArgs e)
        {
            // Page.IsValid gives the result of the page validators for this postback. The email
            // and birth date checks below can set error to true but never back to false.
            bool error = !Page.IsValid;
            string campaignLeadGuid = string.Empty;
            // The error label is cleared first. The email checks assign their text to it, and the
            // birthday check appends to it. Example: with a bad email and a bad date, the label
            // reads "Incorrect email address format.<br/>Incorrect birthday format."
            lblError.Text = "";

            // The MailAddress constructor throws ArgumentException on an empty address and
            // FormatException on a malformed one, so an empty email field is also reported here.
            // The regex check below then adds a stricter pattern on top.
            try
            {
                // The object is thrown away. Only whether the constructor throws matters here.
                MailAddress m = new MailAddress(txtEmail.Value);
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
            {
                lblError.Text = ("Incorrect email address format.<br/>");
                error = true;
            }

            // This second check asks for a dotted domain ending in 2 or more letters, or a dotted
            // four-part numeric host. An address MailAddress accepts, such as one whose domain
            // has no dot, can still fail here. Both checks write the same message, so it appears
            // once.
            if (txtEmail.Value != "")
            {
                //Define the regular expression pattern, where "^" is 'starts with', "$" is 'ends with'
                string strReg = @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z]{2,})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$";
                string strEmail = txtEmail.Value;
                // A new Regex is built on each submit from the pattern above. The match must cover
                // the whole value, because the pattern is anchored at both ends.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(strReg);
                //If e-mail Address is invalid show a message
                System.Text.RegularExpressions.Match matchResult = reg.Match(strEmail);
                if (matchResult.Success == false)
                {
                    
                    lblError.Text = ("Incorrect email address format.<br/>");
                    error = true;
                }
            }

            // The date may be left fully blank, which sends an empty birth date. If any one part
            // is filled, all three are joined and must parse exactly.
            if (ddlDay.SelectedValue == "-1" && ddlMonth.SelectedValue == "-1" && txtYear.Value == "")
            {
                txtDateOfBirth.Value = ""; 
            }
            else
            {
                // The joined text goes into a hidden field, and that field is what ApplyCampaign
                // receives. Example: day "-1", month "03" and year "2001" give "-1/03/2001". That
                // fails the exact day/month/four-digit-year parse and marks an error.
                txtDateOfBirth.Value = ddlDay.SelectedValue + "/" + ddlMonth.SelectedValue + "/" + txtYear.Value;
                DateTime date;
                // The parse uses the invariant culture, so the result does not depend on the
                // server's regional settings.
                if (!DateTime.TryParseExact(txtDateOfBirth.Value, "dd'/'MM'/'yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    lblError.Text += "Incorrect birthday format.";
                    error = true;
                }
            }

            if (error)
            {
                // On any error the service is not called and the form keeps what the user typed.
                // The client function application_show_error shows the message.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
            }
            else
            {
                // ApplyCampaign takes its arguments by position, so the order below must match the
                // service contract exactly. The last nine arguments are always blank.
                WelranoWcfServiceClient client = new WelranoWcfServiceClient();

                List<ApplicationResult> result = client.ApplyCampaign(txtChineseName.Value, 
                    txtEnglishName.Value,
                    ddlGender.SelectedValue,
                    txtDateOfBirth.Value,
                    txtAge.Value,
                    txtIdCardNumber.Value,
                    ddlNationality.SelectedValue,
                    ddlOccupation.SelectedValue,
                    ddlLandLineCountryCode.SelectedValue,
                    txtCountryCode.Value,
                    txtLandLineAreaCode.Value,
                    txtLandLine.Value,
                    ddlMobileCountryCode.SelectedValue,
                    txtMobileCountryCode.Value,
                    txtMobileAreaCode.Value,
                    txtMobile.Value,
                    ddlFaxCountryCode.SelectedValue,
                    txtFaxCountryCode.Value,
                    txtFaxAreaCode.Value,
                    txtFax.Value,
                    txtEmail.Value,
                    txtWechatID.Value,
                    txtCountry.Value,
                    txtProvince.Value,
                    txtCity.Value,
                    txtStreet1.Value,
                    txtStreet2.Value,
                    txtStreet3.Value,
                    txtNameOfPassedMusicInstrument.Value,
                    txtQualificationGrade.Value,
                    txtCurrentSchoolName.Value,
                    txtCurrentMusicTeacherName.Value,
                    txtNameOfTheSchoolInThreeYears.Value,
                    txtNameOfTeacherInThreeYears.Value,
                    txtPerformanceExperience.Text,
                    txtWonAwards.Text,
                    txtSubjectToTeach.Value,
                    txtOrganizationName.Value,
                    txtNoOfYearsOfTeaching.Value,
                    ddlBranch.SelectedValue,
                    ddlBecameWelranoMember.SelectedValue,
                    txtMemberNo.Value,
                    ddlCampaignType.SelectedValue,
                    ddlCampaign.SelectedValue,
                    ddlGroup.SelectedValue, 
                    ddlPerformanceFormat.SelectedValue,
                    txtRepertoire.Value, 
                    txtNoOfPerformers.Value, 
                    txtPerformanceDuration.Value,
                    ddlSong1.SelectedValue,
                    ddlSong2.SelectedValue,
                    ddlSong3.SelectedValue, 
                    ddlSong4.SelectedValue, 
                    ddlSong5.SelectedValue,
                    ddlSong6.SelectedValue,
                    ddlSong7.SelectedValue,
                    ddlSong8.SelectedValue,
                    ddlSong9.SelectedValue,
                    ddlSong10.SelectedValue,
                    txtSpecialRequestOfMusicInstruments.Value,
                    EmptyString,
                    EmptyString,
                    EmptyString,
                    EmptyString,
                    "",
                    "",
                    "",
                    "",
                    "").ToList();

                // Only the first entry of the returned list is read. "success", "error01" and any
                // other text each lead to a different message.
                switch (result[0].Result)
                {
                    case "success":
                        lblResult.Text = "申請成功</br>";
                        campaignLeadGuid = result[0].CampaignLeadGuid;

                        // Files are sent only when the returned lead id is not the all-zero guid
                        // text. Otherwise the success message stays and nothing is uploaded.
                        if (campaignLeadGuid != "00000000-0000-0000-0000-000000000000")
                        {
                            HttpPostedFile uploadedFile = fileAttachment.PostedFile;
                            HttpFileCollection uploadFiles = Request.Files;

                            // fileAttachment only decides whether uploads happen at all. The loop
                            // then sends every file in Request.Files, which includes files from
                            // any other file input in the form.
                            if (uploadedFile != null && uploadedFile.ContentLength > 0)
                            {
                                // The success text is replaced by a list of names and byte sizes.
                                // Failed files are then listed a second time at the end. Example:
                                // a.pdf (1200 bytes) works and b.pdf (500 bytes) fails, giving
                                // "a.pdf 1200 b.pdf 500 b.pdf 500 ".
                                lblResult.Text = "";
                                string failedUploads = "";
                                for (int i = 0; i < uploadFiles.Count; i++)
                                {
                                    HttpPostedFile file = uploadFiles[i];

                                    // The file name comes from the browser and the label writes
                                    // its text as HTML, so the name is HTML-encoded before it is
                                    // added.
                                    lblResult.Text += HttpUtility.HtmlEncode(file.FileName) + " " + file.ContentLength + " ";

                                    // Each file is sent whole through UploadFile, tied to the new
                                    // lead by parsing the returned id string into a Guid.
                                    bool uploadSuccess = UploadFile(file, new Guid(campaignLeadGuid));

                                    if (!uploadSuccess)
                                        failedUploads += HttpUtility.HtmlEncode(file.FileName) + " " + file.ContentLength + " ";
                                }

                                lblResult.Text += failedUploads;
                            }
                        }

                        break;
                    case "error01":
                        // "error01" is the service's answer for a repeat application. Any other
                        // unexpected text is shown as it stands.
                        lblError.Text = "Application declined. You have applied this campaign already.";
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
                        break;
                    default:
                        lblError.Text = result[0].Result;
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
                        break;
                }

                // The client is closed only after the result has been handled, including after all
                // file uploads.
                client.Close();

                // Whatever the outcome, the campaign chain is reset. The type is unselected, and
                // the campaign, group and ddlSong1 to ddlSong3 lists are rebuilt with only the
                // placeholder.
                ddlCampaignType.SelectedValue = null;
                ddlCampaign.Items.Clear();
                ddlCampaign.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlCampaign.Items[0].Attributes.Add("selected", "selected");
                ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

                ddlGroup.Items.Clear();
                ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlGroup.Items[0].Attributes.Add("selected", "selected");
                ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

                ddlSong1.Items.Clear();
                ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlSong1.Items[0].Attributes.Add("selected", "selected");
                ddlSong1.Items[0].Attributes.Add("disabled", "disabled");

                ddlSong2.Items.Clear();
                ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlSong2.Items[0].Attributes.Add("selected", "selected");
                ddlSong2.Items[0].Attributes.Add("disabled", "disabled");

                ddlSong3.Items.Clear();
                ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlSong3.Items[0].Attributes.Add("selected", "selected");
                ddlSong3.Items[0].Attributes.Add("disabled", "disabled");

                // This uses the same key "Show" and type as the error script. A script already
                // registered under that pair is kept and later ones are ignored, so on "error01"
                // or any other result only the error display runs.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_result();", true);
            }
        }

        /// <summary>
        /// Sends the file in 16384-byte chunks through the endpoint named
        /// "BasicHttpBinding_IWelranoWcfService_file", each chunk with its byte offset. It returns
        /// true only when the bytes sent add up to actualFileSize. Example: a 40000-byte file goes
        /// as 16384, 16384 and 7232 bytes, at offsets 0, 16384 and 32768.
        /// </summary>
        protected bool Upload(HttpPostedFile file, long actualFileSize)
        {
            // Specify the buffer size according to your needs
            int startPosition = 0;
            int bufferSize = 16384;
            byte[] fileBuffer = new byte[bufferSize];
            System.IO.Stream fileInputStream = file.InputStream;
            WelranoWcfServiceClient client = new WelranoWcfServiceClient("BasicHttpBinding_IWelranoWcfService_file");
            try
            {
                long totalSent = actualFileSize;
                // Update reading position of stream
                fileInputStream.Position = startPosition;
                // The loop ends when the running offset reaches the expected size, or earlier when
                // the service refuses a chunk.
                while (startPosition != totalSent)
                {
                    // Read the part of stream to be sent
                    int length = fileInputStream.Read(fileBuffer, 0, bufferSize);
                    // Resize the buffer if it is the last part to be sent
                    if (length != fileBuffer.Length)
                    {
                        bufferSize = length;
                        // The service receives the whole array, so the last short chunk is copied
                        // into an array of exactly its length. Otherwise it would carry leftover
                        // bytes from the previous read.
                        byte[] newBuffer = new byte[length];
                        Array.Copy(fileBuffer, newBuffer, length);
                        fileBuffer = newBuffer;
                    }
                    // FilePosition tells the service where in the file this chunk belongs.
                    bool isChunkSent = client.UploadFileData(new FileData
                    {
                        FileName = file.FileName,
                        BufferData = fileBuffer,
                        FilePosition = startPosition
                    });
                    // A refused chunk stops the loop. The offset then falls short of the file
                    // size, so the method returns false.
                    if (!isChunkSent)
                    {
                        break;
                    }
                    startPosition += length;
                }
                client.Close();
            }
            catch (FaultException exc)
            {
                // On a service fault the channel is aborted instead of closed, the fault text is
                // added to the result label, and false is returned.
                client.Abort();
                lblResult.Text+=exc.ToString() ;
                return false;
            }
            finally
            {
                // The posted file's stream is closed on every path, including after a fault.
                fileInputStream.Close();
            }
            return startPosition == actualFileSize;
        }


        /// <summary>
        /// Reads the whole posted file into one array sized by ContentLength. It sends that array
        /// with the lead id and file name in a single CrmUpload call and returns the service's
        /// answer. Example: a 3 MB file is held in memory as one 3 MB array.
        /// </summary>
        protected bool UploadFile(HttpPostedFile file, Guid campaignLeadGuid)
        {
            bool result = false;

            WcfFileStreamingServiceClient client = new WcfFileStreamingServiceClient();

            // The using block disposes the posted file's input stream once the data has been read
            // and sent.
            using (Stream fileStream = file.InputStream)
            {
                byte[] data = new byte[file.ContentLength];

                fileStream.Read(data, 0, data.Length);

                result = client.CrmUpload(campaignLeadGuid, file.FileName, data);
            }
            // A new streaming client is made and closed for each file.
            client.Close();

            return result;
        }

        /// <summary>
        /// Clears the session entry named "ViewState" and redirects to the same URL. The browser
        /// then makes a fresh GET, IsPostBack is false, and Page_Load puts the first-visit state
        /// back.
        /// </summary>
        protected void Reset_Form(object sender, EventArgs e)
        {
            Session["ViewState"] = null;

            // Response.Redirect with only a URL also ends the current request, so no code after
            // this line runs.
            Response.Redirect(Request.RawUrl);
        }
    }
}
