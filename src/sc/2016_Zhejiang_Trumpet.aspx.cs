/*
 * Runs a campaign application form page against a WCF service, with every call keyed by the fixed
 * CampaignGuid. The first GET disables and hides the song inputs, then fills the group dropdown
 * and the terms text from the service. Picking a group posts back, reloads the three song
 * dropdowns for that group and enables them. Submitting sends the form to ApplyCampaign as one
 * long positional argument list; on success, posted files go one by one to a separate streaming
 * service under the returned lead guid. Reset forces a fresh first load.
 */
using ObteVel.ServiceReference;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ObteVel.sc
{
    public partial class _2016_Zhejiang_Trumpet : System.Web.UI.Page
    {
        /// <summary>
        /// Fills every ApplyCampaign slot that this form does not collect.
        /// </summary>
        String EmptyString = "";
        /// <summary>
        /// Fills the unused guid slots of ApplyCampaign, and is compared with the returned lead
        /// guid: when they are equal, no files are uploaded.
        /// </summary>
        String EmptyGuid = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Passed to GetGroupList, GetTermsAndConditions, GetSongList and ApplyCampaign, so all
        /// data on the page belongs to this one campaign.
        /// </summary>
        String CampaignGuid = "06F594FD-CE94-E511-80CB-005056867139";

        protected void Page_Load(object sender, EventArgs e)
        {
            // With validation mode None, the validators emit their own inline script and do not
            // need a jQuery script mapping to be registered.
            UnobtrusiveValidationMode = UnobtrusiveValidationMode.None;
            // Registered on every request, postbacks included, so multiFile() runs again after
            // each render.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "multiFile", "multiFile();", true);


            // On postbacks, control contents come from view state; running this block again would
            // rebind the group list and drop the user's choices.
            if (!IsPostBack)
            {
                txtMobileCountryCode.Disabled = true;

                //Disable Select Song Dropdown
                ddlSong1.Enabled = false;
                ddlSong2.Enabled = false;
                ddlSong3.Enabled = false;
                txtFirstRoundSong1.Disabled = true;
                txtFirstRoundSong2.Disabled = true;
                txtSecondRoundSong1.Disabled = true;
                txtSecondRoundSong2.Disabled = true;
                txtThirdRoundSong1.Disabled = true;

                // These free-text song validators start disabled, so the disabled and hidden
                // inputs cannot block submission.
                rfv_txtFirstRoundSong1.Enabled = false;
                rfv_txtFirstRoundSong2.Enabled = false;
                rfv_txtSecondRoundSong1.Enabled = false;
                rfv_txtSecondRoundSong2.Enabled = false;
                rfv_txtThirdRoundSong1.Enabled = false;

                // Set as an inline style rather than Visible=false, so the element is still
                // rendered and client script can reveal it.
                Songs.Style.Add("display", "none"); 

                RetrieveGroupList(sender, e);
                RetrieveTermsAndConditions(sender, e); 

            }
        }

        protected void RetrieveGroupList(object sender, EventArgs e)
        {
            ObteVel.ServiceReference.WelranoWcfServiceClient client = new ObteVel.ServiceReference.WelranoWcfServiceClient();
            List<ObteVel.ServiceReference.CampaignGroup> glist = client.GetGroupList(CampaignGuid).ToList();
            var gsortedlist = glist.OrderBy(c => c.Label);

            ddlGroup.Items.Clear();
            ddlGroup.SelectedValue = null;
            this.ddlGroup.DataTextField = "Label";
            this.ddlGroup.DataValueField = "Value";
            this.ddlGroup.DataSource = gsortedlist;
            this.ddlGroup.DataBind();
            // The placeholder is inserted after DataBind so binding does not wipe it; its "-1"
            // value and the selected and disabled attributes make it the initial display but not a
            // choice the user can pick.
            this.ddlGroup.Items.Insert(0, new ListItem("--- 请选择 ---", "-1"));
            this.ddlGroup.Items[0].Attributes.Add("selected", "selected");
            this.ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

            client.Close();

        }

        protected void RetrieveTermsAndConditions(object sender, System.EventArgs e)
        {
            ObteVel.ServiceReference.WelranoWcfServiceClient client = new ObteVel.ServiceReference.WelranoWcfServiceClient();
            string tandc = client.GetTermsAndConditions(CampaignGuid);

            // When the service returns null or an empty string, the terms label and its container
            // keep the visibility set in markup.
            if (tandc != null && tandc != "")
            {
                lbl_tandc.Text = tandc;
                lbl_tandc.Visible = true;
                preTandC.Visible = true;
            }
            client.Close();
        }

        protected void ddlGroup_SelectedIndexChange(object sender, System.EventArgs e)
        {
            ObteVel.ServiceReference.WelranoWcfServiceClient client = new ObteVel.ServiceReference.WelranoWcfServiceClient();
            // One list is bound to all three song dropdowns, so each offers the same songs for the
            // chosen group.
            List<ObteVel.ServiceReference.Song> songlist = client.GetSongList(CampaignGuid, ddlGroup.SelectedValue).ToList();
            // ListItem attributes are not kept in view state, so the placeholder's selected and
            // disabled attributes must be added again on this postback.
            ddlGroup.Items[0].Attributes.Add("selected", "selected");
            ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

            ddlSong1.Items.Clear();
            ddlSong1.SelectedValue = null;
            this.ddlSong1.DataTextField = "Label";
            this.ddlSong1.DataValueField = "Value";
            this.ddlSong1.DataSource = songlist;
            this.ddlSong1.DataBind();
            this.ddlSong1.Items.Insert(0, new ListItem("--- 请选择 ---", "-1"));

            ddlSong2.Items.Clear();
            ddlSong2.SelectedValue = null;
            this.ddlSong2.DataTextField = "Label";
            this.ddlSong2.DataValueField = "Value";
            this.ddlSong2.DataSource = songlist;
            this.ddlSong2.DataBind();
            this.ddlSong2.Items.Insert(0, new ListItem("--- 请选择 ---", "-1"));

            ddlSong3.Items.Clear();
            ddlSong3.SelectedValue = null;
            this.ddlSong3.DataTextField = "Label";
            this.ddlSong3.DataValueField = "Value";
            this.ddlSong3.DataSource = songlist;
            this.ddlSong3.DataBind();
            this.ddlSong3.Items.Insert(0, new ListItem("--- 请选择 ---", "-1"));

            client.Close();
            // The dropdowns are enabled only after they are filled, so they are never usable while
            // empty.
            ddlSong1.Enabled = true;
            ddlSong2.Enabled = true;
            ddlSong3.Enabled = true;
        }

        protected void Submit_Application(object sender, EventArgs e)
        {
            bool ValidateHash = true;

            if (!ValidateHash)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
            }
            else
            {
                System.Threading.Thread.Sleep(1000);
                //DateOfBirth manipulation

                String DateOfBirth = ddlDay.SelectedValue + "/" + ddlMonth.SelectedValue + "/" + txtYear.Value;
                WelranoWcfServiceClient client = new WelranoWcfServiceClient();
                // Arguments are matched to the service contract purely by position, so adding or
                // moving one shifts every later value. DateOfBirth is joined as day/month/year;
                // for example day 5, month 3 and year 2005 give "5/3/2005". The checkbox is sent
                // as "Yes" or "No".
                List<ApplicationResult> result = client.ApplyCampaign(
                    txtChineseName.Value, EmptyString, ddlGender.SelectedValue, DateOfBirth, txtAge.Value, txtIdCardNumber.Value,
                    EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString,
                    ddlMobileCountryCode.SelectedValue, txtMobileCountryCode.Value, txtMobileAreaCode.Value, txtMobile.Value,
                    EmptyString, EmptyString, EmptyString, EmptyString, txtEmail.Value, txtWechatID.Value, txtCountry.Value, txtProvince.Value, txtCity.Value, txtStreet1.Value, txtStreet2.Value, txtStreet3.Value,
                    EmptyString, EmptyString, txtCurrentSchoolName.Value, txtCurrentMusicTeacherName.Value, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString, EmptyString,
                    CampaignGuid, ddlGroup.SelectedValue, EmptyString, EmptyString, EmptyString, EmptyString, ddlSong1.SelectedValue, ddlSong2.SelectedValue, ddlSong3.SelectedValue, EmptyGuid, EmptyGuid, EmptyGuid, EmptyGuid, EmptyGuid, EmptyGuid, EmptyGuid, EmptyString, txtBirthplace.Value, txtNameOfParent.Value, txtTimeOfLearning.Value, (cb_willingtoreceiveinformation.Checked ? "Yes" : "No"), txtFirstRoundSong1.Value, txtFirstRoundSong2.Value, txtSecondRoundSong1.Value, txtSecondRoundSong2.Value, txtThirdRoundSong1.Value).ToList();


                //Upload Attachments
                if (result[0].Result != "success")
                {
                    // Only the first ApplicationResult is read. "error01" is shown as a
                    // duplicate-registration message, and any other non-success code is shown as
                    // returned.
                    switch (result[0].Result)
                    {
                        case "error01":
                            lblError.Text = "申請失敗 (重覆报名)";
                            break;
                        default:
                            lblError.Text = result[0].Result;
                            break;
                    }
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "hide", "hideProgressBar();", true);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
                }
                else
                {
                    lblResult.Text = "申請成功</br>";
                    String leadguid = result[0].CampaignLeadGuid;
                    // Uploads are attempted only when the service returned a lead guid other than
                    // the all-zero value.
                    if (leadguid != EmptyGuid)
                    {
                        var postedFile = fileAttachment.PostedFile;
                        var files = Request.Files;
                        // The guard checks only fileAttachment's file, but the loop sends every
                        // entry in Request.Files.
                        if (postedFile != null && postedFile.ContentLength > 0)
                        {
                            String UploadResult = "";
                            for (int i = 0; i < files.Count; i++)
                            {
                                var file = files[i];
                                // new Guid throws FormatException if the returned string is not
                                // GUID text.
                                bool Uploaded = UploadFile(file, new Guid(leadguid));

                                if (!Uploaded)
                                {
                                    // The file name is HTML-encoded because lblResult's text is
                                    // rendered as markup; it already contains </br>.
                                    UploadResult += "档案: " + HttpUtility.HtmlEncode(file.FileName) + " 上传失败</br>";
                                }
                            }
                            // Only failures add text, so when every file uploads, the label shows
                            // just the success line.
                            lblResult.Text += UploadResult;
                        }
                    }
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "hide", "hideProgressBar();", true);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_result();", true);

                }


                client.Close();
            }
        }

        /// <summary>
        /// Opens its own streaming client for each file, buffers the whole file in memory at
        /// ContentLength bytes, sends it in one CrmUpload call with the lead guid and file name,
        /// and returns the service's bool.
        /// </summary>
        protected bool UploadFile(HttpPostedFile file, System.Guid campaignLeadGuid)
        {
            bool Result = false;
            ObteVel.WcfFileStreamingServiceReference.WcfFileStreamingServiceClient client = new ObteVel.WcfFileStreamingServiceReference.WcfFileStreamingServiceClient();

            //Retrieve File Name and convert to byte
            using (Stream inputstream = file.InputStream)
            {
                byte[] buffer = new byte[file.ContentLength];
                inputstream.Read(buffer, 0, buffer.Length);
                //Upload
                Result = client.CrmUpload(campaignLeadGuid, file.FileName, buffer);
            }
            client.Close();

            return Result;
        }

        protected void Reset_Form(object sender, EventArgs e)
        {
            // Clears the session entry, then redirects to the same URL. The next request is a
            // plain GET, so IsPostBack is false and Page_Load rebuilds the form from scratch.
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }
    }
}
