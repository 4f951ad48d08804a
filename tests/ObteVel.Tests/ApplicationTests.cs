using Xunit;

namespace ObteVel.Tests;

[Collection("site")]
public class ApplicationTests
{
    public const string Trumpet = "06F594FD-CE94-E511-80CB-005056867139";
    private readonly Site site;

    public ApplicationTests(Site site) => this.site = site;

    /// <summary>
    /// A "N" format guid is 32 hex digits with no hyphens, so this gives "A" plus seven of them,
    /// e.g. "A3f9c21b". It is new on each call, so no test is declined as a repeat of an earlier
    /// one.
    /// </summary>
    public static string NewIdCardNumber() => "A" + Guid.NewGuid().ToString("N")[..7];

    /// <summary>tc/application.aspx with its required fields filled in for the trumpet competition, its first group and song, up to Submit.</summary>
    public static Page FillTc(Browser browser, string idCardNumber)
    {
        // Each Change is needed before the next Set, since the lists below are only filled once
        // the choice above them changes: type, then campaign, then group, then songs.
        Page page = browser.Open("tc/application.aspx");
        page = page.Set("ddlCampaignType", "100000000").Change("ddlCampaignType");
        page = page.Set("ddlCampaign", Trumpet).Change("ddlCampaign");
        page = page.Set("ddlGroup", page.Option("ddlGroup", "A 兒童組")).Change("ddlGroup");
        return page.Set("ddlSong1", page.Option("ddlSong1", "歡樂頌"))
            .Set("txtChineseName", "陳小文").Set("txtEnglishName", "Chan Siu Man").Set("ddlGender", "M")
            .Set("ddlDay", "05").Set("ddlMonth", "03").Set("txtYear", "2008").Set("txtAge", "8")
            .Set("txtIdCardNumber", idCardNumber).Set("txtEmail", "siuman@example.com").Set("ddlOccupation", "Student").Set("ddlMobileCountryCode", "100000000")
            .Set("txtMobile", "91234567").Set("txtCountry", "中國").Set("txtProvince", "香港").Set("txtCity", "香港").Set("txtStreet1", "彌敦道 1 號")
            .Set("txtStreet2", "2 樓").Set("txtStreet3", "A 室").Set("txtNameOfPassedMusicInstrument", "小號").Set("txtQualificationGrade", "5")
            .Set("ddlBecameWelranoMember", "No").Set("ddlPerformanceFormat", "Solo").Set("txtRepertoire", "歡樂頌").Set("txtNoOfPerformers", "1").Set("txtPerformanceDuration", "5");
    }

    /// <summary>
    /// Finds the one line of the form "lead &lt;guid&gt;: &lt;name&gt; (&lt;id&gt;) applied for
    /// &lt;campaign&gt;". Splitting on space and colon gives "lead", the guid, an empty string, and
    /// so on, so index 1 is the guid. Single holds because a repeated ID card is declined without
    /// printing, and a "lead &lt;guid&gt; paid" line cannot contain the uppercase "A" of the id.
    /// </summary>
    private string LeadOf(string idCardNumber) =>
        site.Output.Single(l => l.StartsWith("lead ") && l.Contains(idCardNumber)).Split(' ', ':')[1];

    [Fact]
    public void TcApplicationSendsTheApplicationAndItsAttachments()
    {
        string id = NewIdCardNumber();
        Page page = FillTc(new Browser(), id)
            .Click("Submit", ("fileAttachment", "score.txt", new byte[] { 1, 2, 3 }), ("fileAttachment", "photo.jpg", new byte[20000]));

        // The result lists each stored attachment's name and byte count, each followed by a space,
        // trailing one included.
        Assert.Equal("score.txt 3 photo.jpg 20000 ", page.Text("lblResult"));
        Assert.Contains("application_show_result();", page.Html);
        Assert.Contains(site.Output, l => l.EndsWith(LeadOf(id) + "/score.txt stored (3 bytes)"));
        Assert.Contains(site.Output, l => l.EndsWith(LeadOf(id) + "/photo.jpg stored (20000 bytes)"));
    }

    [Fact]
    public void TcCountryCodesFollowTheChosenCountry()
    {
        Page page = new Browser().Open("tc/application.aspx");
        Assert.True(page.Disabled("txtMobileCountryCode"));
        // Each entry is (choice, expected code, whether the box stays disabled). The three fixed
        // choices lock 852, 853 and 86, "1" leaves an empty box to type into, and "-1" empties it
        // and locks it again.
        foreach (var (choice, code, locked) in new[] { ("100000000", "852", true), ("100000001", "853", true), ("100000002", "86", true), ("1", "", false), ("-1", "", true) })
        {
            page = page.Set("ddlMobileCountryCode", choice).Change("ddlMobileCountryCode");
            Assert.Equal((code, locked), (page.Shown("txtMobileCountryCode"), page.Disabled("txtMobileCountryCode")));
        }
        page = page.Set("ddlLandLineCountryCode", "100000001").Change("ddlLandLineCountryCode");
        page = page.Set("ddlFaxCountryCode", "100000002").Change("ddlFaxCountryCode");
        // The land line code is shown in txtCountryCode, not in a box named after
        // ddlLandLineCountryCode.
        Assert.Equal(("853", "86"), (page.Shown("txtCountryCode"), page.Shown("txtFaxCountryCode")));
    }

    [Fact]
    public void TcCampaignChainClearsTheListsBelowAndShowsTermsOnlyWhenThereAreSome()
    {
        Page page = FillTc(new Browser(), NewIdCardNumber());
        Assert.Contains("參賽者須於比賽前繳交報名費", page.Text("lbl_tandc"));
        Assert.All(Enumerable.Range(1, 10), i => Assert.Contains("歡樂頌", page.Options("ddlSong" + i)));

        // A new campaign type must clear everything below it: the campaign list is refilled and
        // both the group list and the last song list become disabled.
        page = page.Set("ddlCampaignType", "100000001").Change("ddlCampaignType");
        Assert.Equal(new[] { "--- 請選擇 ---", "暑期小號課程" }, page.Options("ddlCampaign"));
        Assert.True(page.Disabled("ddlGroup") && page.Disabled("ddlSong10"));

        page = page.Set("ddlCampaign", page.Option("ddlCampaign", "暑期小號課程")).Change("ddlCampaign");
        Assert.Equal(new[] { "--- 請選擇 ---", "初班" }, page.Options("ddlGroup"));
        // This campaign has no terms, so the terms block is left out of the page altogether.
        Assert.DoesNotContain("preTandC", page.Html);

        page = page.Click("Reset");
        Assert.True(page.Disabled("ddlCampaign"));
    }

    /// <summary>
    /// Month 02 is set in every case. Day 31 is an impossible birthday, while day 05 is valid, so
    /// only the email error remains. The email message carries its own trailing "&lt;br/&gt;", but
    /// the birthday message does not.
    /// </summary>
    [Theory]
    [InlineData("siuman@example", "31", "Incorrect email address format.<br/>Incorrect birthday format.")]
    [InlineData("", "05", "Incorrect email address format.<br/>")]
    public void TcRejectsAMalformedOrEmptyEmailAndAnImpossibleBirthday(string email, string day, string message)
    {
        string id = NewIdCardNumber();
        Page page = FillTc(new Browser(), id).Set("txtEmail", email).Set("ddlDay", day).Set("ddlMonth", "02").Click("Submit");

        Assert.Equal(message, page.Text("lblError"));
        Assert.Contains("application_show_error();", page.Html);
        Assert.DoesNotContain(site.Output, l => l.Contains(id));
    }

    [Fact]
    public void TcSendsNothingWhileARequiredFieldIsEmpty()
    {
        string id = NewIdCardNumber();
        Page page = FillTc(new Browser(), id).Set("txtCity", "").Click("Submit");

        Assert.Contains("application_show_error();", page.Html);
        Assert.DoesNotContain(site.Output, l => l.Contains(id));
    }

    [Fact]
    public void TcDeclinesASecondApplicationWithTheSameIdCardNumber()
    {
        string id = NewIdCardNumber();
        // The first application must succeed, so that the decline below can only come from the
        // repeated ID card.
        Assert.Equal("申請成功</br>", FillTc(new Browser(), id).Click("Submit").Text("lblResult"));
        Page page = FillTc(new Browser(), id).Click("Submit");

        Assert.Equal("Application declined. You have applied this campaign already.", page.Text("lblError"));
    }

    private static Page FillSc(Browser browser, string idCardNumber)
    {
        // This page has a single fixed campaign, so only its group and songs need choosing.
        Page page = browser.Open("sc/2016_Zhejiang_Trumpet.aspx");
        page = page.Set("ddlGroup", page.Option("ddlGroup", "B 少年組")).Change("ddlGroup");
        return page.Set("ddlSong1", page.Option("ddlSong1", "威尼斯狂歡節")).Set("txtChineseName", "王小明").Set("ddlGender", "M")
            .Set("ddlDay", "01").Set("ddlMonth", "09").Set("txtYear", "2003").Set("txtAge", "13").Set("txtIdCardNumber", idCardNumber)
            .Set("ddlMobileCountryCode", "100000002").Set("txtMobile", "13800000000").Set("txtEmail", "xiaoming@example.com");
    }

    [Fact]
    public void ScFirstLoadShowsTheSortedGroupsAndTheTerms()
    {
        Page page = new Browser().Open("sc/2016_Zhejiang_Trumpet.aspx");

        // The first option is the placeholder, and the groups follow sorted by their text.
        Assert.Equal(new[] { "--- 请选择 ---", "A 兒童組", "B 少年組", "C 公開組" }, page.Options("ddlGroup"));
        Assert.True(page.Disabled("ddlSong1") && page.Disabled("ddlSong3"));
        // The song block is hidden until a group is chosen.
        Assert.Matches(@"id=""Songs""[^>]*display:\s*none", page.Html);
        Assert.Contains("參賽者須於比賽前繳交報名費", page.Text("lbl_tandc"));

        page = page.Set("ddlGroup", page.Option("ddlGroup", "C 公開組")).Change("ddlGroup");
        Assert.False(page.Disabled("ddlSong1") || page.Disabled("ddlSong3"));
        Assert.Equal(new[] { "--- 请选择 ---", "小號協奏曲 (胡梅爾)" }, page.Options("ddlSong2"));
    }

    [Fact]
    public void ScApplicationSendsTheApplicationAndItsAttachments()
    {
        string id = NewIdCardNumber();
        Page page = FillSc(new Browser(), id).Click("Submit", ("fileAttachment", "a.txt", new byte[] { 9 }), ("fileAttachment", "b.txt", new byte[] { 8, 7 }));

        Assert.Equal("申請成功</br>", page.Text("lblResult"));
        Assert.Contains(site.Output, l => l.EndsWith(LeadOf(id) + "/a.txt stored (1 bytes)"));
        Assert.Contains(site.Output, l => l.EndsWith(LeadOf(id) + "/b.txt stored (2 bytes)"));
    }

    [Fact]
    public void ScRejectsASecondApplicationWithTheSameIdCardNumber()
    {
        string id = NewIdCardNumber();
        FillSc(new Browser(), id).Click("Submit");
        Page page = FillSc(new Browser(), id).Click("Submit");

        // The sc page reports a repeat with its own Chinese message, not the tc page's English
        // one.
        Assert.Equal("申請失敗 (重覆报名)", page.Text("lblError"));
        Assert.Contains("application_show_error();", page.Html);
    }
}
