/*
 * Code-behind for a page whose empty load handler leaves its markup unchanged.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ObteVel
{
    public partial class Test_FileUpload : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
       
        }
    }
}
