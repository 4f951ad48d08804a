using Xunit;

namespace ObteVel.Tests;

[Collection("site")]
public class ApplicationTests
{
    public const string Trumpet = "06F594FD-CE94-E511-80CB-005056867139";
    private readonly Site site;

    public ApplicationTests(Site site) => this.site = site;

    /// <summary>tc/application.aspx filled in for the trumpet competition, its first group and song, up to Submit.</summary>
    public static Page FillTc(Browser browser, string idCardNumber)
    {
        Page page = browser.Open("tc/application.aspx");
        page = page.Set("ddlCampaignType", "100000000").Change("ddlCampaignType");
        page = page.Set("ddlCampaign", Trumpet).Change("ddlCampaign");
        page = page.Set("ddlGroup", page.Option("ddlGroup", "兒童組")).Change("ddlGroup");
        return page.Set("ddlSong1", page.Option("ddlSong1", "歡樂頌"))
            .Set("txtChineseName", "陳小文").Set("txtEnglishName", "Chan Siu Man").Set("ddlGender", "M")
            .Set("ddlDay", "05").Set("ddlMonth", "03").Set("txtYear", "2008").Set("txtAge", "8")
            .Set("txtIdCardNumber", idCardNumber).Set("txtEmail", "siuman@example.com");
    }

    [Fact]
    public void TcApplicationSendsTheApplicationAndItsAttachments()
    {
        string id = "A" + Guid.NewGuid().ToString("N")[..7];
        Page page = FillTc(new Browser(), id)
            .Click("Submit", ("fileAttachment", "score.txt", new byte[] { 1, 2, 3 }), ("fileAttachment", "photo.jpg", new byte[2000]));

        Assert.StartsWith("申請成功", page.Text("lblResult"));
        Assert.Contains("score.txt 3", page.Text("lblResult"));
        Assert.Contains("photo.jpg 2000", page.Text("lblResult"));
        Assert.Contains("application_show_result();", page.Html);
        string lead = site.Output.Single(l => l.StartsWith("lead ") && l.Contains(id)).Split(' ', ':')[1];
        Assert.Contains(site.Output, l => l.Contains(lead + "/score.txt stored (3 bytes)"));
        Assert.Contains(site.Output, l => l.Contains(lead + "/photo.jpg stored (2000 bytes)"));
    }

    [Fact]
    public void TcCountryCodesFollowTheChosenCountry()
    {
        Page page = new Browser().Open("tc/application.aspx");
        Assert.True(page.Disabled("txtCountryCode"));
        foreach (var (code, prefix, locked) in new[] { ("100000000", "852", true), ("100000001", "853", true), ("100000002", "86", true), ("1", "", false), ("-1", "", true) })
        {
            page = page.Set("ddlMobileCountryCode", code).Change("ddlMobileCountryCode");
            Assert.Equal(locked, page.Disabled("txtMobileCountryCode"));
            Assert.Contains($"value=\"{prefix}\"", System.Text.RegularExpressions.Regex.Match(page.Html, "<input[^>]*txtMobileCountryCode[^>]*>").Value + (prefix == "" ? "value=\"\"" : ""));
        }
        page = page.Set("ddlLandLineCountryCode", "100000001").Change("ddlLandLineCountryCode");
        page = page.Set("ddlFaxCountryCode", "100000002").Change("ddlFaxCountryCode");
        Assert.Contains("value=\"853\"", System.Text.RegularExpressions.Regex.Match(page.Html, "<input[^>]*\"txtCountryCode\"[^>]*>").Value);
        Assert.Contains("value=\"86\"", System.Text.RegularExpressions.Regex.Match(page.Html, "<input[^>]*\"txtFaxCountryCode\"[^>]*>").Value);
    }
}
