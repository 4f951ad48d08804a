namespace ObteVel
{
    public partial class registration
    {
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCustomer;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMobile;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtEmail;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtWechat;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtFacebook;
        protected global::System.Web.UI.WebControls.DropDownList ddlCountry;
        protected global::System.Web.UI.WebControls.DropDownList ddlProvince;
        protected global::System.Web.UI.WebControls.DropDownList ddlDistrict1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtAddress1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtAddress2;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtAddress3;
        protected global::System.Web.UI.WebControls.DropDownList ddlProductCategory;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtBrand;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtModelNo;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtColor;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtSerialNo;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtDealerCode;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtOrderNo;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtPurchaseDate;
        protected global::System.Web.UI.WebControls.HiddenField txtPurchaseDate_hidden;
        protected global::System.Web.UI.WebControls.HiddenField hfOwner;
        protected global::System.Web.UI.HtmlControls.HtmlImage imgcaptcha;
        protected global::System.Web.UI.WebControls.HiddenField hfCaptcha;
        protected global::System.Web.UI.WebControls.CheckBox cb_promotion;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Label lblErrorRedirect;
        protected global::System.Web.UI.WebControls.Label lblResult;
    }
}
