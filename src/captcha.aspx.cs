/*
 * Renders the captcha text stored in session as a 200 by 50 JPEG drawn in Arial and writes it
 * straight to the response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using CaptchaClassLibrary;
using System.Drawing.Imaging;

namespace ObteVel
{
    public partial class captcha : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // With no captcha text in session, no image is written.
            if (Session["CaptchaImageText"] != null)
            {
                CaptchaText captchaDynamic = new CaptchaText(Session["CaptchaImageText"].ToString(), 200, 50, "Arial");
                //--set response oject parameter--
                Response.Clear();
                Response.ContentType = "image/jpeg";

                // Clear runs before this, so the response holds only the JPEG bytes. Dispose comes
                // after Save.
                captchaDynamic.Image.Save(Response.OutputStream, ImageFormat.Jpeg);
                captchaDynamic.Dispose();
            }


        }
    }
}
