/*
 * Shows and submits a service evaluation for one case, guarded by a captcha whose text is kept in
 * the session. Each load clears the date, case and GUID fields, and refills them only when the WCF
 * service confirms the caseid in the URL. Submit_Evaluation checks the captcha and sends the
 * answers with that GUID to CreateEvaluation. It then opens an error or thank-you dialog through a
 * startup script.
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
    public partial class evaluation : System.Web.UI.Page
    {
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        protected void Page_Load(object sender, EventArgs e)
        {
            UnobtrusiveValidationMode = System.Web.UI.UnobtrusiveValidationMode.None;

            // The code is made only on the first GET; postbacks keep it until Refresh_Captcha
            // replaces it.
            if (!IsPostBack)
            {
                Session["CaptchaImageText"] = "";
                Session["CaptchaImageText"] = GenerateRandomCode();
                hfCaptcha.Value = "";
            }

            // These run on every request, and Page_Load runs before the click handler, so
            // Submit_Evaluation reads values set by this lookup, not what the browser posted.
            txtDate.Value = "";
            txtCase.Value = "";
            hfGuid.Value = "";

            if (Request["caseid"] != null)
            {
                string caseId = Request["caseid"];

                WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();

                // Only the first returned entry is read, and its Status must be exactly "success"
                // for the case to count as found.
                List<CaseInfo> checkCaseInfo = proxy.CheckCaseInfo(caseId).ToList();

                if (checkCaseInfo[0].Status == "success")
                {
                    txtDate.Value = DateTime.Now.ToString("dd/MM/yyyy");
                    txtCase.Value = caseId;
                    hfGuid.Value = checkCaseInfo[0].Guid;
                }
                else
                {
                    txtDate.Value = "";
                    txtCase.Value = "";
                    hfGuid.Value = "";
                    lblError.Text = "無此案件";
                    // Clearing hfGuid here is what sends a later submit into the no-case branch.
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Call", "evaluation_show_error();", true);                  
                }
                proxy.Close();
            }
        }

        protected void Submit_Evaluation(object sender, EventArgs e)
        {
            // Every submit, whether the captcha is right or wrong, blocks the request thread for
            // one second before any check.
            Thread.Sleep(1000);

            // The captcha's text stays in the session; hfCaptcha brings back what the user typed.
            if (hfCaptcha.Value != (string)Session["CaptchaImageText"])
            {
                // The comparison is ordinal and case-sensitive, so the typed text must match the
                // lowercase code exactly; a mismatch returns before the service is called.
                lblError.Text = "驗證碼不正確";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_error();", true);
                return;
            }

            if (hfGuid.Value != "")
            {
                string guid = hfGuid.Value;
                string visitDate = txtDate.Value;
                string isOnTime = ddlIsOnTime.SelectedValue;
                string isWorkingCard = ddlIsWorkingCard.SelectedValue;
                string isWorkingClothes = ddlIsWorkingClothes.SelectedValue;
                string isCareFurniture = ddlIsCareFurniture.SelectedValue;
                string isEnoughCheck = ddlIsEnoughCheck.SelectedValue;
                string isSayMain = ddlIsSayMain.SelectedValue;
                string isSayCont = ddlIsSayCont.SelectedValue;
                string isLeaveContact = ddlIsLeaveContact.SelectedValue;
                string serviceAttitude = ddlServiceAttitude.SelectedValue;
                string customerOpinion = txtCustomerOpinion.Text;
                WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
                string checkEvaluationResult = proxy.CreateEvaluation(guid, visitDate, isOnTime, isWorkingCard, isWorkingClothes, isCareFurniture, isEnoughCheck, isSayMain, isSayCont, isLeaveContact, serviceAttitude, customerOpinion);
                
                // Only "evaluation_found" counts as a refusal; any other returned string,
                // including an unexpected one, shows the thank-you dialog.
                if (checkEvaluationResult == "evaluation_found") // alert if evaulation form exists
                {
                    lblError.Text = "關於此案件之服務評估已存在，無需再次提交";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_error();", true);
                }
                else
                {
                    lblResult.Text = "多謝您的保貴意見";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_result();", true);
                }
                proxy.Close();
            }
            else              // alert if no case is found
            {
                lblError.Text = "無此案件";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_error();", true);
            }
        }

        protected void Reset_Form(object sender, EventArgs e)
        {
            // The redirect makes a fresh GET, so Page_Load issues a new captcha code and repeats
            // the caseid lookup.
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }

        protected void Refresh_Captcha(object sender, EventArgs e)
        {
            Session["CaptchaImageText"] = "";
            Session["CaptchaImageText"] = GenerateRandomCode();
            hfCaptcha.Value = "";
            // The new GUID makes the image URL differ each time, so the browser fetches the image
            // again instead of reusing a cached copy.
            imgcaptcha.Src = "~/captcha.aspx?refresh={0}" + Guid.NewGuid();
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
                // Four random bytes become an unsigned int, and its remainder by 36 picks the
                // character. For example, 100 % 36 = 28, which is '2', since letters fill 0–25 and
                // digits start at 26.
                c = chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                str.Append(c);
            }

            return str.ToString();
        }
    }
}
