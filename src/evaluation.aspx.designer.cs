namespace ObteVel
{
    public partial class evaluation
    {
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtDate;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtCase;
        protected global::System.Web.UI.WebControls.HiddenField hfGuid;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsOnTime;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsWorkingCard;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsWorkingClothes;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsCareFurniture;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsEnoughCheck;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsSayMain;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsSayCont;
        protected global::System.Web.UI.WebControls.DropDownList ddlIsLeaveContact;
        protected global::System.Web.UI.WebControls.DropDownList ddlServiceAttitude;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerOpinion;
        protected global::System.Web.UI.HtmlControls.HtmlImage imgcaptcha;
        protected global::System.Web.UI.WebControls.HiddenField hfCaptcha;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Label lblResult;
    }
}
