namespace ObteVel
{
    public partial class payment
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl paymentContainer;
        protected global::System.Web.UI.WebControls.Label lblCampaign;
        protected global::System.Web.UI.WebControls.Label lblLead;
        protected global::System.Web.UI.WebControls.Label lblAmount;
        protected global::System.Web.UI.WebControls.Label lblGuid;
        protected global::System.Web.UI.WebControls.Label lblResult;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl errorContainer;
    }
}
