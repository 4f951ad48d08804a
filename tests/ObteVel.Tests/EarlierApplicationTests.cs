/*
 * Tests WebForm1.aspx and test111.aspx, which share their form fields. Fill builds a complete form
 * by posting each auto-postback control in order, so every list is filled from the choice above
 * it. Plain fields are set after that. The tests check the chained lists, the terms box that
 * enables Submit, the validators, and file attachments. The uploads made by test111 are confirmed
 * through Site.Output.
 */
using Xunit;

namespace ObteVel.Tests;

[Collection("site")]
public class EarlierApplicationTests
{
    private readonly Site site;

    public EarlierApplicationTests(Site site) => this.site = site;

    /// <summary>The page with its required fields filled, the trumpet competition, a group and a song chosen, a day-first birthday and its terms box ticked.</summary>
    private static Page Fill(string url)
    {
        Page page = new Browser().Open(url);
        // Order matters: each Change returns a new page whose HTML holds the next list's options.
        // ddlCampaign has nothing to choose from until the type has been posted.
        page = page.Set("ddlCampaignType", "100000000").Change("ddlCampaignType");
        page = page.Set("ddlCampaign", ApplicationTests.Trumpet).Change("ddlCampaign");
        // Option looks up the value for a label in the page just returned, so it must read the
        // page after the campaign postback, not before it.
        page = page.Set("ddlGroup", page.Option("ddlGroup", "C 公開組")).Change("ddlGroup");
        page = page.Set("ddlMobileCountryCode", "100000000").Change("ddlMobileCountryCode");
        // The box is posted back because the server enables Submit only after the box is ticked,
        // as TermsBoxEnablesAndDisablesSubmit shows.
        page = page.Set("cb_tandc", "on").Change("cb_tandc");
        // The birthday is 15/06/1990, day first; the song value is again found by its label on the
        // page after the group postback.
        return page.Set("ddlSong3", page.Option("ddlSong3", "小號協奏曲 (胡梅爾)")).Set("txtMobile", "91234567").Set("txtEmail", "chan@example.com")
            .Set("ddlDay", "15").Set("ddlMonth", "06").Set("txtYear", "1990").Set("txtChineseName", "陳大文").Set("txtEnglishName", "Chan Tai Man")
            .Set("ddlGender", "M").Set("txtAge", "36").Set("ddlOccupation", "Other").Set("txtCountry", "中國").Set("txtProvince", "香港").Set("txtCity", "香港")
            .Set("txtStreet1", "彌敦道 1 號").Set("txtStreet2", "2 樓").Set("txtStreet3", "A 室").Set("ddlBecameWelranoMember", "No").Set("ddlPerformaceFormat", "Solo");
    }

    [Fact]
    public void WebForm1SubmitsWithAnAttachment()
    {
        // Name resolves fileAttachment2 to the field's full name; the page reports "Not Null" when
        // a file arrives in that field.
        Page page = Fill("WebForm1.aspx").Click("Submit", ("fileAttachment2", "cv.pdf", new byte[] { 1 }));

        Assert.Equal("Not Null", page.Text("lblResult"));
        Assert.Contains("application_show_result();", page.Html);
    }

    [Fact]
    public void WebForm1SubmitWithoutAnAttachmentSaysNull()
    {
        // With no file given, Post still sends the file input as an empty part with an empty file
        // name, as a browser does.
        Assert.Equal("Null", Fill("WebForm1.aspx").Click("Submit").Text("lblResult"));
    }

    [Theory]
    [InlineData("WebForm1.aspx")]
    [InlineData("test111.aspx")]
    public void CampaignChainFillsThreeSongListsKeepsTheTermsAndClearsTheListsBelowANewType(string url)
    {
        Page page = Fill(url);

        Assert.Contains("參賽者須於比賽前繳交報名費", page.Text("lbl_tandc"));
        Assert.Equal(new[] { "--- 請選擇 ---", "小號協奏曲 (胡梅爾)" }, page.Options("ddlSong1"));
        Assert.Equal(new[] { "--- 請選擇 ---" }, page.Options("ddlSong4"));
        // Choosing code 100000000 makes the page show 852 in the mobile code input.
        Assert.Equal("852", page.Shown("txtMobileCountryCode"));

        // A postback from an unrelated list must keep the terms text.
        page = page.Set("ddlFaxCountryCode", "100000001").Change("ddlFaxCountryCode");
        Assert.Contains("參賽者須於比賽前繳交報名費", page.Text("lbl_tandc"));

        // A new campaign type empties the group and song lists down to their placeholder.
        page = page.Set("ddlCampaignType", "100000001").Change("ddlCampaignType");
        Assert.Equal(new[] { "--- 請選擇 ---" }, page.Options("ddlGroup"));
        Assert.Equal(new[] { "--- 請選擇 ---" }, page.Options("ddlSong1"));
    }

    [Theory]
    [InlineData("WebForm1.aspx")]
    [InlineData("test111.aspx")]
    public void TermsBoxEnablesAndDisablesSubmit(string url)
    {
        Page page = new Browser().Open(url);
        Assert.True(page.Disabled("btnSubmit"));
        page = page.Set("cb_tandc", "on").Change("cb_tandc");
        Assert.False(page.Disabled("btnSubmit"));
        // Setting null removes the field, which is how an unticked box is left out of the post.
        page = page.Set("cb_tandc", null).Change("cb_tandc");
        Assert.True(page.Disabled("btnSubmit"));
    }

    [Fact]
    public void WebForm1MobileNeedsItsCodeAndNumber()
    {
        const string message = "請輸入手提電話的國家號及號碼";
        // Captures the opening tag of the span just before the message; a hidden style on it means
        // that check passed.
        string validator(Page page) => System.Text.RegularExpressions.Regex.Match(page.Html, "<span[^>]*>" + message).Value;

        Assert.Contains("visibility:hidden", validator(Fill("WebForm1.aspx").Click("Submit")));
        // An empty number and the placeholder code "-1" must each be refused.
        foreach (Page refused in new[] { Fill("WebForm1.aspx").Set("txtMobile", "").Click("Submit"), Fill("WebForm1.aspx").Set("ddlMobileCountryCode", "-1").Click("Submit") })
        {
            Assert.DoesNotContain("visibility:hidden", validator(refused));
            Assert.Contains("application_show_error();", refused.Html);
        }
    }

    [Fact]
    public void WebForm1RejectsAMalformedEmailAndAnImpossibleBirthday()
    {
        // 30 February does not exist; both errors appear together, joined by <br/>, email first.
        Page page = Fill("WebForm1.aspx").Set("txtEmail", "chan@").Set("ddlDay", "30").Set("ddlMonth", "02").Set("txtYear", "2001").Click("Submit");

        Assert.Equal("Incorrect email address format.<br/>Incorrect birthday format.", page.Text("lblError"));
        Assert.Contains("application_show_error();", page.Html);
    }

    [Fact]
    public void Test111SendsEachFileToTheFileStreamingService()
    {
        // Two files share one field. The result gives each name and byte count, followed by "true"
        // once for each file.
        Page page = Fill("test111.aspx").Click("Submit", ("fileAttachment", "t1.txt", new byte[] { 1, 2 }), ("fileAttachment", "t2.txt", new byte[] { 3 }));

        Assert.Equal("t1.txt 2 t2.txt 1 true true ", page.Text("lblResult"));
        Assert.Contains(site.Output, l => l.EndsWith("uploads/t1.txt stored (2 bytes)"));
        Assert.Contains(site.Output, l => l.EndsWith("uploads/t2.txt stored (1 bytes)"));
        Assert.Equal("Null", Fill("test111.aspx").Click("Submit").Text("lblResult"));

        // A validation error must stop the upload, so no stored line appears for t3.txt.
        page = Fill("test111.aspx").Set("txtChineseName", "").Click("Submit", ("fileAttachment", "t3.txt", new byte[] { 4 }));
        Assert.Contains("application_show_error();", page.Html);
        Assert.DoesNotContain(site.Output, l => l.EndsWith("uploads/t3.txt stored (1 bytes)"));
    }
}
