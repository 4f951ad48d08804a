namespace ObteVel
{
    public partial class Test_FileUpload
    {
        protected global::System.Web.UI.WebControls.Label Label1;
    }
}
