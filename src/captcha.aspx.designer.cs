namespace ObteVel
{
    public partial class captcha
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
