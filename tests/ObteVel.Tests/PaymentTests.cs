/*
 * Follows a lead from the application to a lookup by ID card number on qr.html, and then to
 * payment.aspx by the lead's guid. Confirm and Cancel both lead back to qr.html. Once a lead is
 * paid, both entry points show the paid message and no payment panel. Each test makes its own lead
 * from a new ID number.
 */
using Xunit;

namespace ObteVel.Tests;

[Collection("site")]
public class PaymentTests
{
    private static Page PostFromQr(Browser browser, string idCardNumber) =>
        browser.Open("qr.html").Set("txtRegID", idCardNumber).Click("Next");

    [Fact]
    public void ApplicantFindsTheLeadPaysItAndItIsNoLongerOffered()
    {
        var browser = new Browser();
        string id = ApplicationTests.NewIdCardNumber();
        // The application's result is not checked; it only has to create the lead for this ID
        // number.
        ApplicationTests.FillTc(browser, id).Click("Submit");

        Page page = PostFromQr(browser, id);
        Assert.Equal(("2016 浙江小號比賽", "陳小文", "300"), (page.Text("lblCampaign"), page.Text("lblLead"), page.Text("lblAmount")));
        string guid = page.Text("lblGuid");

        page = browser.Open("payment.aspx?id=" + guid);
        Assert.Equal(("陳小文", guid), (page.Text("lblLead"), page.Text("lblGuid")));
        page = page.Click("Confirm");
        // The client follows redirects, so Url is the final address after Confirm.
        Assert.EndsWith("/qr.html", page.Url.AbsolutePath);

        Assert.Equal("This campaign lead is paid already.", browser.Open("payment.aspx?id=" + guid).Text("lblResult"));
        page = PostFromQr(browser, id);
        Assert.Equal("This campaign lead is paid already.", page.Text("lblResult"));
        // Both the payment page and the qr lookup now report that the lead is paid.
        Assert.DoesNotContain("paymentContainer", page.Html);
    }

    [Fact]
    public void AnUnknownIdShowsTheErrorInsteadOfTheLead()
    {
        Page page = PostFromQr(new Browser(), "NOBODY");

        Assert.Equal("No campaign lead is found.", page.Text("lblResult"));
        Assert.Contains("errorContainer", page.Html);
        Assert.DoesNotContain("paymentContainer", page.Html);
    }

    [Fact]
    public void CancelLeavesTheLeadUnpaid()
    {
        var browser = new Browser();
        string id = ApplicationTests.NewIdCardNumber();
        ApplicationTests.FillTc(browser, id).Click("Submit");
        string guid = PostFromQr(browser, id).Text("lblGuid");

        Assert.EndsWith("/qr.html", browser.Open("payment.aspx?id=" + guid).Click("Cancel").Url.AbsolutePath);
        // The payment page still shows the lead after Cancel, which means it was left unpaid.
        Assert.Equal(guid, browser.Open("payment.aspx?id=" + guid).Text("lblGuid"));
    }
}
