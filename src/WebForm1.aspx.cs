/*
 * Code-behind for an application form. Cascading drop-downs fill the campaign, group and three
 * song lists from a WCF service; each change fetches from the choices above it and resets the
 * lists below it. The terms text for the chosen campaign is shown in a label and copied to a
 * hidden field, and the terms check box turns the submit button on or off. Submission checks the
 * page validators, the email format and a birth date built from day, month and year, then opens an
 * error or result panel through a registered client script. Three country lists fill matching
 * dial-code boxes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ObteVel
{
    public partial class application : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // With this mode set to None, validators render the classic inline script and need no
            // registered jQuery mapping.
            UnobtrusiveValidationMode = System.Web.UI.UnobtrusiveValidationMode.None;
            // This is registered on every load, postbacks included, so the client multiFile()
            // setup runs again after each response.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "multiFile", "multiFile();", true);

            // Only on the first request; later postbacks keep these states from view state, so the
            // submit button stays disabled until the terms box is checked, and the terms block
            // stays as the campaign, group and check box handlers last left it.
            if (!IsPostBack)
            {
                preTandC.Visible = false;
                //disable request button
                btnSubmit.Enabled = false;
                // All three dial-code boxes start disabled; only the "Other" choice in a country
                // list enables one for typing.
                txtCountryCode.Disabled = true;
                txtMobileCountryCode.Disabled = true;
                txtFaxCountryCode.Disabled = true;
            }
        }

        /// <summary>
        /// Reloads the campaign list for the chosen type. The group and song lists go back to their
        /// prompt, so they hold no entries from the earlier campaign.
        /// </summary>
        protected void ddlCampaignType_SelectedIndexChange(object sender, EventArgs e)
        {
            // Clearing the dependent lists first keeps a group or song from an earlier campaign
            // from being posted with the new one. Each list is left with only the "-1" prompt
            // item, which the campaign handler treats as no choice.
            ddlGroup.Items.Clear();
            ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlSong1.Items.Clear();
            ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlSong2.Items.Clear();
            ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlSong3.Items.Clear();
            ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ServiceReference.WelranoWcfServiceClient wcf_client = new ServiceReference.WelranoWcfServiceClient();
            // The result items expose Label and Value properties, which are bound below as the
            // option text and value.
            var source = wcf_client.GetCampaignList(ddlCampaignType.SelectedValue).ToList();

            ddlCampaign.Items.Clear();
            // Clearing the cached selection before rebinding keeps DataBind from looking for the
            // old value in a list that may not contain it.
            ddlCampaign.SelectedValue = null;
            ddlCampaign.DataTextField = "Label";
            ddlCampaign.DataValueField = "Value";
            ddlCampaign.DataSource = source;
            ddlCampaign.DataBind();
            // The prompt is inserted after binding, so it sits at the top of the freshly bound
            // items.
            ddlCampaign.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            // These are rendered only as HTML attributes on the option tag, so the browser shows
            // the prompt without letting it be picked again. Item attributes are not kept in view
            // state, so the later handlers add them again after each postback.
            ddlCampaign.Items[0].Attributes.Add("selected", "selected");
            ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

            wcf_client.Close();
        }

        protected void ddlCampaign_SelectedIndexChange(object sender, EventArgs e)
        {
            // A "-1" value is the prompt item: nothing is fetched, and the group list and terms
            // stay as they were.
            string campaignValue = ddlCampaign.SelectedValue;
            if(campaignValue != "-1")
            {
                ServiceReference.WelranoWcfServiceClient wcf_client = new ServiceReference.WelranoWcfServiceClient();
                var source = wcf_client.GetGroupList(ddlCampaign.SelectedValue).ToList();
                // The campaign prompt's attributes are added again here because they were lost
                // across the postback.
                ddlCampaign.Items[0].Attributes.Add("selected", "selected");
                ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");
                
                ddlGroup.Items.Clear();
                ddlGroup.SelectedValue = null;
                ddlGroup.DataTextField = "Label";
                ddlGroup.DataValueField = "Value";
                ddlGroup.DataSource = source;
                ddlGroup.DataBind();
                ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
                ddlGroup.Items[0].Attributes.Add("selected", "selected");
                ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

                //TERMS AND CONDITIONS:
                string _tandc = wcf_client.GetTermsAndConditions(campaignValue);
                // Non-empty terms text is shown in the label and its wrapping block; empty text
                // hides both. The hidden field gets the same text in both cases, so it is posted
                // back with the form.
                if(_tandc != "")
                {
                    lbl_tandc.Text = _tandc;
                    hf_tandc.Value = _tandc;
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = _tandc;
                    hf_tandc.Value = _tandc;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }

                wcf_client.Close();
            }
            
        }

        /// <summary>
        /// Binds the same song list to all three song lists, and reloads the terms for the chosen
        /// campaign.
        /// </summary>
        protected void ddlGroup_SelectedIndexChange(object sender, EventArgs e)
        {
            ServiceReference.WelranoWcfServiceClient wcf_client = new ServiceReference.WelranoWcfServiceClient();
            // Songs depend on both the campaign and the group, so both selected values go to the
            // service.
            var source = wcf_client.GetSongList(ddlCampaign.SelectedValue, ddlGroup.SelectedValue).ToList();
            ddlGroup.Items[0].Attributes.Add("selected", "selected");
            ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

            //SET UP THE SONGS
            ddlSong1.Items.Clear();
            // All three lists bind to the same result list, but each gets its own items, so a
            // choice in one list leaves the others unchanged.
            ddlSong1.SelectedValue = null;
            ddlSong1.DataTextField = "Label";
            ddlSong1.DataValueField = "Value";
            ddlSong1.DataSource = source;
            ddlSong1.DataBind();
            // Unlike the campaign and group prompts, the song prompts get no selected or disabled
            // attributes, so "-1" stays a choice the user can pick.
            ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong2.Items.Clear();
            ddlSong2.SelectedValue = null;
            ddlSong2.DataTextField = "Label";
            ddlSong2.DataValueField = "Value";
            ddlSong2.DataSource = source;
            ddlSong2.DataBind();
            ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong3.Items.Clear();
            ddlSong3.SelectedValue = null;
            ddlSong3.DataTextField = "Label";
            ddlSong3.DataValueField = "Value";
            ddlSong3.DataSource = source;
            ddlSong3.DataBind();
            ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            //TERMS AND CONDITIONS:
            if(ddlCampaign.SelectedValue != "-1")
            {
                // Only the label is updated here; hf_tandc keeps the text set by the campaign or
                // check box handler.
                string _tandc = wcf_client.GetTermsAndConditions(ddlCampaign.SelectedValue);
                if (_tandc != "")
                {
                    lbl_tandc.Text = _tandc;
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = _tandc;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }
            }

            wcf_client.Close();
        }

        // T&C CHECK BOX
        protected void Check_Clicked(object sender, EventArgs e)
        {
            // LBL
            string _tandc = "";
            string campaignValue = ddlCampaign.SelectedValue;
            // The terms are fetched again for the chosen campaign; with no campaign they are
            // cleared.
            if (!string.IsNullOrEmpty(campaignValue) && campaignValue != "-1")
            {
                ServiceReference.WelranoWcfServiceClient wcf_client = new ServiceReference.WelranoWcfServiceClient();
                // The null-coalescing operator turns a null reply into an empty string, so a
                // missing text is handled the same as no terms.
                _tandc = wcf_client.GetTermsAndConditions(campaignValue) ?? "";
                wcf_client.Close();
            }
            // Here the label and the hidden field always get the same text, even when it is empty.
            lbl_tandc.Text = _tandc;
            hf_tandc.Value = _tandc;
            if (_tandc != "")
            {
                lbl_tandc.Visible = true;
                preTandC.Visible = true;
            }
            else
            {
                lbl_tandc.Visible = false;
                preTandC.Visible = false;
            }

            // CHECK BOX
            if (cb_tandc.Checked)
            {
                // The button follows the box, and its Enabled state then carries across postbacks
                // in view state.
                btnSubmit.Enabled = true;
            }
            else
            {
                btnSubmit.Enabled = false;
            }
        }

        // FORM SUBMISSION =================================================================================

        //Application Submission

        protected void Submit_Application(object sender, EventArgs e)
        {
            // field validation
            //Action:  Email
            bool _isError = !Page.IsValid;
            // _isError starts from the validators' result, so the checks below can only add
            // errors. Clearing lblError drops the messages from an earlier submit.
            lblError.Text = "";
            if (txtEmail.Value != "")
            {
                string x_email = txtEmail.Value;
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(@"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z]{2,})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$");
                System.Text.RegularExpressions.Match m = regEx.Match(x_email);
                if (!m.Success)
                {
                    lblError.Text = "Incorrect email address format.<br/>";
                    _isError = true;
                }
            }

            //Action:  Birthdate
            if(ddlDay.SelectedValue == "-1" && ddlMonth.SelectedValue == "-1" && txtYear.Value == "")
            {
                // When all three parts are unset there is no birth date: the date field is cleared
                // and no error is raised.
                txtDateOfBirth.Value = "";
            }
            else
            {
                // The parts are joined as day/month/year, so a day value of 5, a month value of 3
                // and a year of 1990 give "5/3/1990". A part left at "-1" or empty goes into the
                // text as it is.
                txtDateOfBirth.Value = ddlDay.SelectedValue + "/" + ddlMonth.SelectedValue + "/" + txtYear.Value;

                DateTime x_date;
                // TryParse uses the current culture, so whether "5/3/1990" is read as day-month or
                // month-day depends on the server. Only a parse failure is caught here; the date's
                // range is not checked.
                if (!DateTime.TryParse(txtDateOfBirth.Value, out x_date))
                {
                    // The message is appended, so email and birthday messages can show together.
                    lblError.Text += "Incorrect birthday format.";
                    _isError = true;
                }
            }

            if(_isError)
            {
                // Both branches use the same "Show" key, but only one of them registers per
                // request, so the page runs exactly one of the two client functions.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
            }
            else
            {


                // With no errors, the only server step is checking fileAttachment2. No file, or an
                // empty one with ContentLength 0, gives "Null"; anything else gives "Not Null".
                HttpPostedFile x_posted_file = fileAttachment2.PostedFile;
                if (x_posted_file == null || x_posted_file.ContentLength == 0)
                {
                    lblResult.Text = "Null";
                }
                else
                {
                    lblResult.Text = "Not Null";
                }

                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_result();", true);
            }
        }

        // FULL RESET ====================================================
        protected void Reset_Form(object sender, EventArgs e)
        {
            //clear session
            Session["ViewState"] = null;

            //reload the page
            Response.Redirect(Request.RawUrl);
        }


        public void cv_Mobile_ServerValidate(object source, ServerValidateEventArgs args)
        {
            args.IsValid = true;

            // The three branches reject every case where the country, the number or both are
            // missing. For example, country "-1" with a typed number is invalid, while any other
            // country with a non-empty number stays valid.
            if(ddlMobileCountryCode.SelectedValue == "-1" && txtMobile.Value == "")
            {
                args.IsValid = false;
            }
            else if(ddlMobileCountryCode.SelectedValue != "-1" && txtMobile.Value == "")
            {
                args.IsValid = false;
            }
            else if(ddlMobileCountryCode.SelectedValue == "-1" && txtMobile.Value != "")
            {
                args.IsValid = false;
            }
        }

        /* FUNCTIONS FOR COUNTRY CODE: PRE-FILL */
        protected void ddlLandLineCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            // Each branch sets Disabled itself, so switching back from "Other" ("1") to a listed
            // country locks the box again.
            string countrycode = ddlLandLineCountryCode.SelectedValue;
            switch(countrycode)
            {
                case "100000000": //"Hong Kong":
                    txtCountryCode.Value = "852";
                    txtCountryCode.Disabled = true;
                    break;
                case "100000001": //"Macau":
                    txtCountryCode.Value = "853";
                    txtCountryCode.Disabled = true;
                    break;
                case "100000002": //"China":
                    txtCountryCode.Value = "86";
                    txtCountryCode.Disabled = true;
                    break;
                case "1": //"Other"
                    txtCountryCode.Value = "";
                    // Attributes are keyed by name, so adding the placeholder on a later change
                    // overwrites the earlier one.
                    txtCountryCode.Attributes.Add("placeholder", "請輸入國家號");
                    txtCountryCode.Disabled = false;
                    break;
                default:
                    // Any other value, including the "-1" prompt, empties and locks the box and
                    // shows a shorter placeholder.
                    txtCountryCode.Value = "";
                    txtCountryCode.Attributes.Add("placeholder", "國家號");
                    txtCountryCode.Disabled = true;
                    break;
            }
        }
        protected void ddlMobileCountryCode_SelectedIndexChange(object sender, EventArgs e)
        {
            // This uses the same mapping as the landline handler, applied to the mobile dial-code
            // box.
            string countrycode = ddlMobileCountryCode.SelectedValue;
            switch (countrycode)
            {
                case "100000000": //"Hong Kong":
                    txtMobileCountryCode.Value = "852";
                    txtMobileCountryCode.Disabled = true;
                    break;
                case "100000001": //"Macau":
                    txtMobileCountryCode.Value = "853";
                    txtMobileCountryCode.Disabled = true;
                    break;
                case "100000002": //"China":
                    txtMobileCountryCode.Value = "86";
                    txtMobileCountryCode.Disabled = true;
                    break;
                case "1": //"Other"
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
            // This uses the same mapping again, for the fax dial-code box.
            string countrycode = ddlFaxCountryCode.SelectedValue;
            switch (countrycode)
            {
                case "100000000": //"Hong Kong":
                    txtFaxCountryCode.Value = "852";
                    txtFaxCountryCode.Disabled = true;
                    break;
                case "100000001": //"Macau":
                    txtFaxCountryCode.Value = "853";
                    txtFaxCountryCode.Disabled = true;
                    break;
                case "100000002": //"China":
                    txtFaxCountryCode.Value = "86";
                    txtFaxCountryCode.Disabled = true;
                    break;
                case "1": //"Other"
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
}
}
