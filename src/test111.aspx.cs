/*
 * Drives an application form whose dropdowns cascade through a WCF service client. The campaign
 * type fills the campaigns, a campaign fills the groups and its terms, and a group fills three
 * song lists. Each change handler clears the lists below it and puts back a "-1" placeholder, so
 * later handlers see "-1" until the user picks again. The terms text is kept in a hidden field so
 * later postbacks can show it again, and the submit button is enabled only while the terms
 * checkbox is ticked. Submitting validates on the server, then sends each posted file to a
 * streaming service and writes the result for each file into a label.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Web.UI.WebControls;
using ObteVel.ServiceReference;
using ObteVel.WcfFileStreamingServiceReference;

namespace ObteVel
{
    public partial class test111 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // Runs on every request, postbacks included, so the count written by
            // Submit_Application lasts only until the next request resets it to zero.
            Session["NumberOfFiles"] = 0;
            // With unobtrusive mode off, validators render their own inline script instead of
            // needing a registered jQuery resource.
            UnobtrusiveValidationMode = System.Web.UI.UnobtrusiveValidationMode.None;

            // Registered outside the IsPostBack check so the client multiFile script runs again
            // after every postback, not only on first load.
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "multiFile", "multiFile();", true);

            // First-load state: the terms are hidden, submit stays disabled until Check_Clicked
            // sees the box ticked, and all three country code inputs stay locked until a dropdown
            // selects the manual-entry option.
            if (!IsPostBack)
            {
                preTandC.Visible = false;
                btnSubmit.Enabled = false;
                txtCountryCode.Disabled = true;
                txtMobileCountryCode.Disabled = true;
                txtFaxCountryCode.Disabled = true;
            }
        }

        protected void ddlLandLineCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            // Three listed values fill in a fixed country code and lock the input; "1" clears it
            // and unlocks it for typing; any other value, including a placeholder, clears and
            // locks it. For example, selecting "100000001" sets 853 and keeps the field disabled.
            string option = ddlLandLineCountryCode.SelectedValue;
            switch (option)
            {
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
        protected void ddlMobileCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            // Same mapping as the landline handler, applied to the mobile country code input.
            string option = ddlMobileCountryCode.SelectedValue;
            switch (option)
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
        protected void ddlFaxCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            // Same mapping as the landline handler, applied to the fax country code input.
            string option = ddlFaxCountryCode.SelectedValue;
            switch (option)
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

        protected void ddlCampaignType_SelectedIndexChange(object sender, EventArgs e)
        {
            // Groups and songs depend on the campaign, so they are cut back to the placeholder
            // alone before the campaigns are reloaded; they fill again only once a campaign and
            // then a group are chosen.
            ddlGroup.Items.Clear();
            ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlSong1.Items.Clear();
            ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlSong2.Items.Clear();
            ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlSong3.Items.Clear();
            ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            string selectedValue = ddlCampaignType.SelectedValue;
            var CampaignList = proxy.GetCampaignList(selectedValue).ToList();

            ddlCampaign.Items.Clear();
            // Clearing the selection before binding keeps a value chosen from the previous list
            // from being applied to the new items.
            ddlCampaign.SelectedValue = null;

            ddlCampaign.DataTextField = "Label";
            ddlCampaign.DataValueField = "Value";
            ddlCampaign.DataSource = CampaignList;
            ddlCampaign.DataBind();
            // The placeholder is inserted after DataBind because binding replaces the item list;
            // the selected and disabled attributes render on its option, so it shows first but
            // cannot be chosen again.
            ddlCampaign.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlCampaign.Items[0].Attributes.Add("selected", "selected");
            ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

            proxy.Close();

        }


        protected void ddlCampaign_SelectedIndexChange(object sender, EventArgs e)
        {
            string campaignId = ddlCampaign.SelectedValue;
            // The placeholder value "-1" means no campaign, so nothing is fetched and the group
            // list keeps whatever it held.
            if (campaignId != "-1")
            {
                WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
                var GroupList = proxy.GetGroupList(ddlCampaign.SelectedValue).ToList();
                // ListItem attributes are not saved in view state, so the campaign placeholder is
                // marked selected and disabled again on this request.
                ddlCampaign.Items[0].Attributes.Add("selected", "selected");
                ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");
                ddlGroup.Items.Clear();
                ddlGroup.SelectedValue = null;
                ddlGroup.DataTextField = "Label";
                ddlGroup.DataValueField = "Value";
                ddlGroup.DataSource = GroupList;
                ddlGroup.DataBind();
                ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlGroup.Items[0].Attributes.Add("selected", "selected");
                ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

                // The raw terms text is stored in hf_tandc so Check_Clicked can rebuild the label
                // later; the label itself always gets the HTML-encoded copy, and an empty string
                // hides both the label and its container.
                var tandc = proxy.GetTermsAndConditions(campaignId);

                if (tandc != "")
                {
                    lbl_tandc.Text = System.Web.HttpUtility.HtmlEncode(tandc);
                    hf_tandc.Value = tandc;
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = System.Web.HttpUtility.HtmlEncode(tandc);
                    hf_tandc.Value = tandc;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }

                proxy.Close();
            }
        }

        protected void ddlGroup_SelectedIndexChange(object sender, EventArgs e)
        {
            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            // One song list is fetched and bound to all three song dropdowns, so each offers the
            // same choices; their placeholders get no selected or disabled attributes.
            var SongList = proxy.GetSongList(ddlCampaign.SelectedValue, ddlGroup.SelectedValue).ToList();
            ddlGroup.Items[0].Attributes.Add("selected", "selected");
            ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

            ddlSong1.Items.Clear();
            ddlSong1.SelectedValue = null;
            ddlSong1.DataTextField = "Label";
            ddlSong1.DataValueField = "Value";
            ddlSong1.DataSource = SongList;
            ddlSong1.DataBind();
            ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong2.Items.Clear();
            ddlSong2.SelectedValue = null;
            ddlSong2.DataTextField = "Label";
            ddlSong2.DataValueField = "Value";
            ddlSong2.DataSource = SongList;
            ddlSong2.DataBind();
            ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong3.Items.Clear();
            ddlSong3.SelectedValue = null;
            ddlSong3.DataTextField = "Label";
            ddlSong3.DataValueField = "Value";
            ddlSong3.DataSource = SongList;
            ddlSong3.DataBind();
            ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));


            // Terms are refreshed for display only; hf_tandc keeps the value stored when the
            // campaign was chosen.
            if (ddlCampaign.SelectedValue != "-1")
            {
                var tandc = proxy.GetTermsAndConditions(ddlCampaign.SelectedValue);

                if (tandc != "")
                {
                    lbl_tandc.Text = System.Web.HttpUtility.HtmlEncode(tandc);
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = System.Web.HttpUtility.HtmlEncode(tandc);
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }
            }

            proxy.Close();
        }

        protected void Check_Clicked(object sender, EventArgs e)
        {
            // The label is rebuilt from the hidden field because the checkbox postback does not
            // call the service; an empty hidden value hides the terms block.
            lbl_tandc.Text = System.Web.HttpUtility.HtmlEncode(hf_tandc.Value);
            if (hf_tandc.Value != "")
            {
                lbl_tandc.Visible = true;
                preTandC.Visible = true;
            }
            else
            {
                lbl_tandc.Visible = false;
                preTandC.Visible = false;
            }

            // Whether submit is available follows the checkbox on each change; outside first load,
            // this is the only place btnSubmit.Enabled is set.
            if (cb_tandc.Checked)
            {
                btnSubmit.Enabled = true;
            }
            else
            {
                btnSubmit.Enabled = false;
            }
        }

        protected void Submit_Application(object sender, EventArgs e)
        {
            // A validation failure only triggers the client error script; no files are read.
            bool isError = !Page.IsValid;//Check for Server Validation

            if (isError)
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
                return;
            }

            var postedFile = fileAttachment.PostedFile;
            var files = Request.Files;

            // Only the fileAttachment control's own file decides whether anything is uploaded; if
            // it is empty the label shows "Null" even when Request.Files holds other files.
            if (postedFile != null && postedFile.ContentLength > 0)
            {
                lblResult.Text = "";
                String allFileDetail = "";
                // Request.Files holds every file input in the post, so files added by the client
                // script are uploaded in this loop too.
                for (int i = 0; i < files.Count; i++)
                {
                    var file = files[i];

                    // The label first lists the name and size of every file, then allFileDetail
                    // appends "true " for each success or the name and size for each failure. Two
                    // files, a.txt (10 bytes, uploaded) and b.txt (5 bytes, failed), yield "a.txt
                    // 10 b.txt 5 true b.txt 5 ".
                    lblResult.Text = lblResult.Text + System.Web.HttpUtility.HtmlEncode(file.FileName) + " " + file.ContentLength + " ";
                    bool result = UploadFile(file);
                    if (result == true)
                        allFileDetail += "true ";
                    else
                        allFileDetail += System.Web.HttpUtility.HtmlEncode(file.FileName) + " " + file.ContentLength + " ";
                }
                Session["NumberOfFiles"] = Request.Files.Count;
                lblResult.Text += allFileDetail;
            }
            else
            {
                lblResult.Text = "Null";
            }

            // Runs for both the "Null" case and the upload case, so the client result script
            // always shows lblResult.
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_result();", true);
        }

        /// <summary>
        /// Sends the file as a series of chunks through the file endpoint, each tagged with its
        /// byte offset, and returns true only when the bytes sent add up to actualFileSize.
        /// </summary>
        protected bool Upload(System.Web.HttpPostedFile file, long actualFileSize)
        {
            int bufferSize = 16384;// 16KB
            int totalReadBytes = 0;
            byte[] buff = new byte[bufferSize];

            Stream inStream = file.InputStream;

            // The named endpoint configuration selects the file binding instead of the default one
            // used by the dropdown handlers.
            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient("BasicHttpBinding_IWelranoWcfService_file");

            try
            {
                long totalLength = actualFileSize;
                inStream.Position = totalReadBytes;
                int readBytes = 0;
                // Example: a 40000-byte file goes out as 16384 bytes at offset 0, 16384 at 16384,
                // then 7232 at 32768, after which the total equals the length and the loop ends.
                while (totalReadBytes != totalLength)
                {
                    readBytes = inStream.Read(buff, 0, bufferSize);
                    // A short read is copied into an exact-size array so the final chunk carries
                    // no leftover bytes from the previous one.
                    if (readBytes != buff.Length)
                    {
                        // The last read chunk
                        bufferSize = readBytes;
                        byte[] tempBuffer = new byte[readBytes];
                        Array.Copy(buff, tempBuffer, readBytes);
                        buff = tempBuffer;
                    }
                    bool success = proxy.UploadFileData(
                        new FileData() 
                        { 
                            FileName = file.FileName,
                            BufferData = buff,
                            FilePosition = totalReadBytes
                        });
                    // A false reply stops the loop before the offset advances, so the final
                    // comparison returns false.
                    if (!success) break;
                    totalReadBytes += readBytes;
                }
                proxy.Close();
            }
            catch (FaultException ex)
            {
                // On a service fault the proxy is aborted and the fault text is HTML-encoded into
                // the result label.
                proxy.Abort();
                lblResult.Text += System.Web.HttpUtility.HtmlEncode(ex.ToString());
                return false;
            }
            finally
            {
                // The input stream is closed on every path, including exceptions other than
                // FaultException, which still propagate.
                inStream.Close();
            }
            return totalReadBytes == actualFileSize;
        }

        /// <summary>
        /// Unlike Upload, this sends the whole input stream to the streaming service in one call
        /// and returns the service's boolean reply as is.
        /// </summary>
        protected bool UploadFile(System.Web.HttpPostedFile file)
        {
            bool upload;
            WcfFileStreamingServiceClient proxy = new WcfFileStreamingServiceClient();
            // The using block disposes the posted file's stream as soon as the call returns.
            using (Stream uploadStream = file.InputStream)
            {
                upload = proxy.Upload(file.FileName, uploadStream);
            }
            proxy.Close();
            return upload;
        }

        protected void Reset_Form(object sender, EventArgs e)
        {
            // Redirecting to the same raw URL issues a fresh GET, so IsPostBack is false and
            // Page_Load restores the first-load state; Redirect also ends the current response.
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }

    }
}
