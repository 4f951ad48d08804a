/*
 * Looks up a campaign lead through the WCF service and lets the user confirm or cancel payment for
 * it. An id from the request is looked up as "guid" and takes priority; otherwise a posted
 * txtRegID is looked up as "regId". A found lead fills the labels. Confirm_Payment later pays the
 * lead whose GUID sits in lblGuid, then redirects to /qr.html.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ObteVel.ServiceReference;

namespace ObteVel
{
    public partial class payment : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string id = Request["id"];
            string regId = Request.Form["txtRegID"];
            if (id != null)
            {
                WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
                List<CampaignLead> campaignLeadList = proxy.GetCampaignLeadList(id, "guid").ToList();

                // An empty Lead means no match; the service then puts its message in Campaign,
                // which is shown instead.
                if (campaignLeadList[0].Lead != "")
                {
                    lblCampaign.Text = campaignLeadList[0].Campaign;
                    lblLead.Text = campaignLeadList[0].Lead;
                    lblAmount.Text = campaignLeadList[0].Amount;
                    lblGuid.Text = campaignLeadList[0].Guid;
                }
                else
                {
                    lblResult.Text = campaignLeadList[0].Campaign;
                    lblResult.Visible = true;
                }
                proxy.Close();
            }
            else if (regId != null)
            {
                WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
                List<CampaignLead> campaignLeadList = proxy.GetCampaignLeadList(regId, "regId").ToList();

                if (campaignLeadList[0].Lead != "")
                {
                    lblCampaign.Text = campaignLeadList[0].Campaign;
                    lblLead.Text = campaignLeadList[0].Lead;
                    lblAmount.Text = campaignLeadList[0].Amount;
                    lblGuid.Text = campaignLeadList[0].Guid;
                }
                else
                {
                    // Unlike the id branch, this branch hides the payment container and shows the
                    // error container.
                    lblResult.Text = campaignLeadList[0].Campaign;
                    errorContainer.Visible = true;
                    paymentContainer.Visible = false;
                }
                proxy.Close();
            }
            else
            {
                lblResult.Text = "No campaign lead is found.";
            }
        }

        public void Confirm_Payment(Object sender, EventArgs e)
        {
            WelranoWcfServiceClient proxy = new WelranoWcfServiceClient();
            // lblGuid.Text is kept in view state across the postback, so this pays the lead shown
            // on the page; no result from the call is read.
            proxy.PayCampaignLead(lblGuid.Text);
            proxy.Close();
            Response.Redirect("/qr.html");
        }

        public void Cancel_Payment(Object sender, EventArgs e)
        {
            Response.Redirect("/qr.html");
        }        
    }
}
