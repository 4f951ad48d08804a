namespace ObteVel
{
    public partial class request
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlSubject;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCustomerName;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtSerialNo;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtProduct;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMobile;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerRequest;
        protected global::System.Web.UI.HtmlControls.HtmlImage imgcaptcha;
        protected global::System.Web.UI.WebControls.HiddenField hfCaptcha;
        protected global::System.Web.UI.WebControls.Label lblResult;
    }
}
