/*
 * Collects a product registration: customer contact, address, product details and a promotion
 * consent, guarded by a captcha kept in Session["CaptchaImageText"]. The country, province and
 * district dropdowns come from the WCF service and cascade, so a country change reloads provinces
 * and a province change reloads districts. The first GET loads all three lists for HKSAR and 香港
 * and creates the captcha code. Submit_Registration checks the captcha and sends everything to
 * CreateRegistration. It then maps the returned status string to a message and one of two client
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Threading;
using System.Security.Cryptography;
using ObteVel.ServiceReference;

namespace ObteVel
{
    public partial class registration : System.Web.UI.Page
    {
        /// <summary>
        /// Because the field is static, one generator serves every instance of this page.
        /// </summary>
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        protected void Page_Load(object sender, EventArgs e)
        {
            UnobtrusiveValidationMode = System.Web.UI.UnobtrusiveValidationMode.None;

            // This is registered on every request, postbacks included, so the client checkbox
            // function runs after each response.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Checkbox", "registration_checkbox_checked();", true);

            if (!IsPostBack)
            {
                // Order matters: provinces and districts are loaded for HKSAR/香港 before those
                // items are selected. FindByValue gives null when a value is absent, so each value
                // must be in the service's lists.
                SetCountry(sender, e);
                SetProvince(sender, e, "HKSAR");
                SetDistrict(sender, e, "HKSAR", "香港");
                ddlCountry.Items.FindByValue("HKSAR").Selected = true;
                ddlProvince.Items.FindByValue("香港").Selected = true;

                Session["CaptchaImageText"] = "";
                Session["CaptchaImageText"] = GenerateRandomCode();
                hfCaptcha.Value = "";
            }
        }

        protected void SetCountry(object sender, EventArgs e)
        {
            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            List<Country> CountryList = proxy.GetCountryList().ToList();
            // Clearing the items and the selected value before rebinding drops the old selection,
            // so the new list binds without a stale value.
            ddlCountry.Items.Clear();
            ddlCountry.SelectedValue = null;
            ddlCountry.DataTextField = "Label";
            ddlCountry.DataValueField = "Value";
            ddlCountry.DataSource = CountryList;
            ddlCountry.DataBind();

            // The placeholder is inserted after binding, so it sits at index 0 with value "-1".
            // Its selected and disabled marks are rendered HTML attributes, not ListItem.Selected.
            ddlCountry.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlCountry.Items[0].Attributes.Add("selected", "selected");
            ddlCountry.Items[0].Attributes.Add("disabled", "disabled");
            proxy.Close();
        }

        protected void SetProvince(object sender, EventArgs e, string country)
        {
            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            // Provinces are fetched for the country value passed in, e.g. "HKSAR" on first load or
            // the newly chosen country on a change.
            List<Province> ProvinceList = proxy.GetProvinceList(country).ToList();
            ddlProvince.Items.Clear();
            ddlProvince.SelectedValue = null;
            ddlProvince.DataTextField = "Label";
            ddlProvince.DataValueField = "Value";
            ddlProvince.DataSource = ProvinceList;
            ddlProvince.DataBind();

            ddlProvince.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlProvince.Items[0].Attributes.Add("selected", "selected");
            ddlProvince.Items[0].Attributes.Add("disabled", "disabled");
            proxy.Close();
        }

        protected void SetDistrict(object sender, EventArgs e, string country, string province)
        {
            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            // Districts depend on both the country and the province value passed in.
            List<District> DistrictList = proxy.GetDistrictList(country, province).ToList();
            ddlDistrict1.Items.Clear();
            ddlDistrict1.SelectedValue = null;
            ddlDistrict1.DataTextField = "Label";
            ddlDistrict1.DataValueField = "Value";
            ddlDistrict1.DataSource = DistrictList;
            ddlDistrict1.DataBind();

            ddlDistrict1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));
            ddlDistrict1.Items[0].Attributes.Add("selected", "selected");
            ddlDistrict1.Items[0].Attributes.Add("disabled", "disabled");
            proxy.Close();
        }

        protected void ddlCountry_SelectedIndexChange(object sender, EventArgs e)
        {
            // Only the provinces reload here; ddlDistrict1 keeps whatever list it already had.
            SetProvince(sender, e, ddlCountry.SelectedValue);
        }

        protected void ddlProvince_SelectedIndexChange(object sender, EventArgs e)
        {
            SetDistrict(sender, e, ddlCountry.SelectedValue, ddlProvince.SelectedValue);
        }

        protected void txtPurchaseDate_TextChanged(object sender, EventArgs e)
        {
            // Copies the date text into a hidden field whenever the date box reports a change.
            txtPurchaseDate_hidden.Value = txtPurchaseDate.Value;
        }

        protected void Submit_Registration(object sender, EventArgs e)
        {
            // Blocks for one second on every submit before the captcha is compared.
            Thread.Sleep(1000);

            // The captcha's text stays in the session; hfCaptcha brings back what the user typed.
            if (hfCaptcha.Value != (string)Session["CaptchaImageText"])
            {
                // The comparison with the session code is ordinal and case-sensitive; a mismatch
                // returns before any field is read.
                lblError.Text = "驗證碼不正確";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "registration_show_error();", true);
                return;
            }
            string guid = hfOwner.Value;
            string cusName = txtCustomer.Value;
            string cusMobile = txtMobile.Value;
            // These five address fields are always sent empty; the chosen region travels in
            // addressCountry, addressProvince and addressDistrict instead.
            string cusCountry = "";
            string cusPostcode = "";
            string cusProvince = "";
            string cusDistrict1 = "";
            string cusDistrict2 = "";
            string cusAddress1 = txtAddress1.Value;
            string cusAddress2 = txtAddress2.Value;
            string cusAddress3 = txtAddress3.Value;
            string cusEmail = txtEmail.Value;
            string cusWechat = txtWechat.Value;
            string cusFacebook = txtFacebook.Value;
            string prodCategory = ddlProductCategory.SelectedValue;
            string prodBrand = txtBrand.Value;
            string prodModel = txtModelNo.Value;
            string prodColor = txtColor.Value;
            string prodSerial = txtSerialNo.Value;
            string prodDealerCode = txtDealerCode.Value;
            string prodOrderRef = txtOrderNo.Value;
            string prodPurchaseDate = txtPurchaseDate.Value;
            string addressCountry = ddlCountry.SelectedValue;
            string addressProvince = ddlProvince.SelectedValue;
            string addressDistrict = ddlDistrict1.SelectedValue;
            string isPromotion;
            // Consent is sent as one of two fixed text values, agree or disagree, not as a
            // boolean.
            if (cb_promotion.Checked)
            {
                isPromotion = "同意";
            }
            else
            {
                isPromotion = "不同意";
            }

            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            string checkRegistrationResult = proxy.CreateRegistration(guid, cusName, cusMobile, cusCountry, cusPostcode, cusProvince, cusDistrict1, cusDistrict2, cusAddress1, cusAddress2, cusAddress3, cusEmail, cusWechat, cusFacebook, prodCategory, prodBrand, prodModel, prodColor, prodSerial, prodDealerCode, prodOrderRef, prodPurchaseDate, addressCountry, addressProvince, addressDistrict, isPromotion);
            if (checkRegistrationResult != "success")
            {
                // error01 writes lblErrorRedirect, while every other code writes lblError,
                // including unknown codes, which the default case shows raw.
                switch (checkRegistrationResult)
                {
                    case "error01":
                        lblErrorRedirect.Text = "多謝您提交的保養登記，我們會盡快處理您的申請";
                        break;
                    case "error02":
                        lblError.Text = "02. 該產品已經進行登記，不用重複登記";
                        break;
                    case "error03":
                        lblError.Text = "03. 地址必須要輸入";
                        break;
                    case "error04":
                        lblError.Text = "04. 合約沒有建立 (已建立案例)";
                        break;
                    case "error05":
                        lblError.Text = "05. 請輸入正確購買日期";
                        break;
                    case "error06":
                        lblError.Text = "Bingo";
                        break;
                    default:
                        lblError.Text = checkRegistrationResult;
                        break;
                }

                // error01, error02 and error04 open the redirect dialog. Every other failure opens
                // the plain error dialog and registers datepicker under its own key, so both
                // scripts run.
                if (checkRegistrationResult == "error01" || checkRegistrationResult == "error02" || checkRegistrationResult == "error04")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "registration_show_error_redirect();", true);
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "registration_show_error();", true);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "DatePicker", "datepicker();", true);
                }
            }
            else
            {
                lblResult.Text = "多謝您提交的保養登記，我們會盡快處理您的申請";
                // Success only fills lblResult and opens the result dialog; the form fields are
                // not cleared here.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "registration_show_result();", true);
            }
            proxy.Close();
        }

        protected void Reset_Form(object sender, EventArgs e)
        {
            // Clearing the session entry and redirecting to the same URL makes a fresh GET, which
            // reloads the default region lists and issues a new captcha code.
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }

        protected void Refresh_Captcha(object sender, EventArgs e)
        {
            Session["CaptchaImageText"] = "";
            Session["CaptchaImageText"] = GenerateRandomCode();
            hfCaptcha.Value = "";
            imgcaptcha.Src = "~/captcha.aspx?refresh={0}" + Guid.NewGuid();
            // Registers request_tandc_checked to run once this response loads.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "request_tandc_checked();", true);
        }

        private string GenerateRandomCode()
        {
            string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
            StringBuilder str = new StringBuilder();
            byte[] buffer = new byte[4];

            char c;
            for (int i = 0; i < 6; i++)
            {
                random.GetBytes(buffer);
                // The remainder by 36 maps each random uint to a character; e.g. 1000 % 36 = 28,
                // which gives '2'.
                c = chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                str.Append(c);
            }

            return str.ToString();
        }
    }
}
