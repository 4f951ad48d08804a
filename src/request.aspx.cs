/*
 * Takes a service request and passes it to the WCF service's CreateCase, guarded by a
 * six-character captcha stored in Session["CaptchaImageText"]. The first GET and Refresh_Captcha
 * create the code. Submit_Request compares it with the typed hfCaptcha value before reading the
 * form. Every outcome is reported through lblResult and the request_show_result startup script.
 */
using System;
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
    public partial class request : System.Web.UI.Page
    {
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        protected void Page_Load(object sender, EventArgs e)
        {
            UnobtrusiveValidationMode = System.Web.UI.UnobtrusiveValidationMode.None;

            // Postbacks keep the existing code, so only a fresh GET or Refresh_Captcha changes it.
            if (!IsPostBack)
            {
                Session["CaptchaImageText"] = "";
                Session["CaptchaImageText"] = GenerateRandomCode();
                hfCaptcha.Value = "";
            }
        }

        protected void Refresh_Captcha(object sender, EventArgs e)
        {
            Session["CaptchaImageText"] = "";
            Session["CaptchaImageText"] = GenerateRandomCode();
            hfCaptcha.Value = "";
            imgcaptcha.Src = "~/captcha.aspx?refresh={0}" + Guid.NewGuid();
            // Registers request_tandc_checked to run when this postback's response loads.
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
                // Each random uint modulo 36 gives an index from 0 to 35; e.g. 40 % 36 = 4, which
                // picks 'e'.
                c = chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                str.Append(c);
            }

            return str.ToString();
        }

        protected void Submit_Request(object sender, EventArgs e)
        {
            // The one-second wait comes before the captcha check, so wrong guesses are delayed
            // too.
            Thread.Sleep(1000);

            // The captcha's text stays in the session; hfCaptcha brings back what the user typed.
            if (hfCaptcha.Value != (string)Session["CaptchaImageText"])
            {
                // A wrong captcha reuses the result dialog for its message and skips the
                // hideProgressBar call registered below.
                lblResult.Text = "驗證碼不正確";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "result", "request_show_result();", true);
                return;
            }

            string subject = ddlSubject.SelectedValue;
            string customerName = txtCustomerName.Value;
            string customerSerialNo = txtSerialNo.Value;
            string customerProduct = txtProduct.Value;
            string customerRequest = txtCustomerRequest.Text;
            string customerMobile = txtMobile.Value;

            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            string checkCaseResult = proxy.CreateCase(subject, customerName, customerSerialNo, customerProduct, customerRequest, customerMobile);
            // Only "error01" has its own text; any other non-success result leaves lblResult empty
            // while the dialog still opens.
            if (checkCaseResult != "success")
            {
                switch (checkCaseResult)
                {
                    case "error01":
                        lblResult.Text = "01. 沒有客戶";
                        break;
                    default:
                        lblResult.Text = "";
                        break;
                }
            }
            else
            {
                lblResult.Text = "多謝您所提交的服務申請，我們的售後服務客服會在您提交本服務請求後的3個工作天內與您聯絡。";
            }

            // The distinct keys "hide" and "result" let both scripts register; a second
            // registration with the same type and key would be ignored.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "hide", "hideProgressBar();", true);
            ScriptManager.RegisterStartupScript(this, this.GetType(), "result", "request_show_result();", true);
            proxy.Close();
        }

        protected void Reset_Form(object sender, EventArgs e)
        {
            // Dropping the session entry and redirecting to the same URL restarts the form as a
            // GET with a new captcha code.
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }
    }
}
