/*
 * Drives the warranty registration, service request and evaluation pages from end to end through
 * Browser and Page. It checks both the rendered page and the lines the running site prints to
 * Site.Output. The helpers fill one fixed customer, so a mobile registered in one step is found by
 * the request in the next. The case number for an evaluation is read back from the site's printed
 * "case" line, not from the page. Each step may open a fresh Browser, because what carries from
 * step to step is stored data, not the session.
 */
using Xunit;

namespace ObteVel.Tests;

/// <summary>
/// The shared "site" collection starts one Site for every test class. Under xUnit, tests in one
/// collection never run in parallel, so Site.Output is only appended to by one test at a time.
/// </summary>
[Collection("site")]
public class CustomerServiceTests
{
    private readonly Site site;

    public CustomerServiceTests(Site site) => this.site = site;

    /// <summary>
    /// This gives eight digits from 10000000 up to 99999998, since the upper bound is exclusive.
    /// Fresh numbers keep runs against the same stored data from finding an earlier registration.
    /// </summary>
    private static string NewNumber() => Random.Shared.Next(10000000, 99999999).ToString();

    private static Page FillRegistration(Browser browser, string mobile, string serialNo)
    {
        Page page = browser.Open("registration.aspx");
        // The purchase date is day-first; the registration test expects the same text echoed in
        // txtPurchaseDate_hidden.
        return page.Set("txtCustomer", "張家明").Set("txtMobile", mobile).Set("ddlDistrict1", "沙田區").Set("txtAddress1", "沙田大圍道 1 號")
            .Set("ddlProductCategory", "冷氣機").Set("txtModelNo", "AC-100").Set("txtSerialNo", serialNo).Set("txtPurchaseDate", "01/06/2016");
    }

    private static Page Request(Browser browser, string mobile) =>
        browser.Open("request.aspx").Set("txtCustomerName", "張家明").Set("txtMobile", mobile).Set("txtProduct", "冷氣機").SubmitWithCaptcha();

    /// <summary>
    /// Takes the newest printed line that starts with "case " and ends with the mobile, and returns
    /// its second space-separated word. For example, "case X … 91234567" gives X. Taking the last
    /// such line matters because 91234567 is used by more than one test.
    /// </summary>
    private string NewCaseFor(string mobile) => site.Output.Last(l => l.StartsWith("case ") && l.EndsWith(mobile)).Split(' ')[1];

    [Fact]
    public void CaptchaImageIsDrawnForTheSessionsTextWhichOnlyTheServerChecks()
    {
        var browser = new Browser();
        Page page = browser.Open("request.aspx");
        // The page carries no captcha text in its hidden field; the text exists only in the
        // session and in the image served by captcha.aspx.
        Assert.Equal("", page.Value("hfCaptcha"));
        Assert.Contains("captcha.aspx", page.Html);

        HttpResponseMessage image = browser.Get("captcha.aspx");
        Assert.Equal("image/jpeg", image.Content.Headers.ContentType.MediaType);
        // Every JPEG stream starts with the bytes FF D8.
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, image.Content.ReadAsByteArrayAsync().Result[..2]);
        // A new Browser has no session cookie, and it gets an HTML page back instead of an image.
        Assert.Equal("text/html", new Browser().Get("captcha.aspx").Content.Headers.ContentType.MediaType);

        // Captcha reads the image by OCR, so a new image is seen as different text after the
        // Refresh postback.
        string before = page.Captcha();
        page = page.Click("Refresh");
        Assert.NotEqual(before, page.Captcha());

        // The count is taken before the wrong submit, so the later equality proves that a rejected
        // captcha creates no case.
        int cases = site.Output.Count(l => l.StartsWith("case ") && l.EndsWith("91234567"));
        page = page.Set("txtCustomerName", "陳大文").Set("txtMobile", "91234567").Set("hfCaptcha", "wrong!").Click("Submit");
        Assert.Equal("驗證碼不正確", page.Text("lblResult"));
        Assert.Equal(cases, site.Output.Count(l => l.StartsWith("case ") && l.EndsWith("91234567")));
    }

    [Fact]
    public void RegisteredCustomerAsksForServiceAndRatesIt()
    {
        string mobile = NewNumber(), serialNo = "SN" + NewNumber();
        Page page = FillRegistration(new Browser(), mobile, serialNo).SubmitWithCaptcha();
        Assert.Equal("多謝您提交的保養登記，我們會盡快處理您的申請", page.Text("lblResult"));
        Assert.Equal("01/06/2016", page.Value("txtPurchaseDate_hidden"));
        Assert.Contains(site.Output, l => l == $"registration of {serialNo} for 張家明, {mobile}");

        // A different Browser from the registration's, so the request finds the customer by mobile
        // alone.
        page = Request(new Browser(), mobile);
        Assert.StartsWith("多謝您所提交的服務申請", page.Text("lblResult"));
        Assert.Contains("request_show_result();", page.Html);

        string caseNumber = NewCaseFor(mobile);
        page = new Browser().Open("evaluation.aspx?caseid=" + caseNumber);
        // The evaluation opens with today's date (day-first) and the case id from the query string
        // already filled in.
        Assert.Equal((DateTime.Now.ToString("dd/MM/yyyy"), caseNumber), (page.Value("txtDate"), page.Value("txtCase")));
        page = page.Set("ddlServiceAttitude", "滿意").Set("txtCustomerOpinion", "很好").SubmitWithCaptcha();
        Assert.Equal("多謝您的保貴意見", page.Text("lblResult"));
        Assert.Contains("evaluation_show_result();", page.Html);
    }

    [Fact]
    public void ProvinceAndDistrictListsFollowTheCountry()
    {
        Page page = new Browser().Open("registration.aspx");
        Assert.Equal(("HKSAR", "香港"), (page.Value("ddlCountry"), page.Value("ddlProvince")));
        Assert.Contains("沙田區", page.Options("ddlDistrict1"));

        page = page.Set("ddlCountry", "China").Change("ddlCountry");
        Assert.Equal(new[] { "--- 請選擇 ---", "廣東省", "浙江省" }, page.Options("ddlProvince"));
        page = page.Set("ddlProvince", "浙江省").Change("ddlProvince");
        Assert.Equal(new[] { "--- 請選擇 ---", "杭州市", "寧波市" }, page.Options("ddlDistrict1"));
    }

    /// <summary>
    /// The rows are an empty address, a date in the wrong order (year first), and a date far in the
    /// future; the last two share one message.
    /// </summary>
    [Theory]
    [InlineData("", "01/06/2016", "03. 地址必須要輸入")]
    [InlineData("沙田", "2016-06-01", "05. 請輸入正確購買日期")]
    [InlineData("沙田", "01/06/2099", "05. 請輸入正確購買日期")]
    public void RegistrationErrorsShowTheirMessage(string address, string purchaseDate, string message)
    {
        Page page = FillRegistration(new Browser(), NewNumber(), "SN" + NewNumber()).Set("txtAddress1", address).Set("txtPurchaseDate", purchaseDate).SubmitWithCaptcha();

        Assert.Equal(message, page.Text("lblError"));
        // On an error the page re-runs its checkbox and error scripts and re-attaches the date
        // picker.
        Assert.Contains("registration_checkbox_checked();registration_show_error();", page.Html);
        Assert.Contains("datepicker();", page.Html);
    }

    [Fact]
    public void ASerialNumberIsRegisteredOnce()
    {
        string serialNo = "SN" + NewNumber();
        FillRegistration(new Browser(), NewNumber(), serialNo).SubmitWithCaptcha();
        // The second registration uses a new mobile, so it is refused only because the serial
        // number repeats; the first one's result is not checked.
        Page page = FillRegistration(new Browser(), NewNumber(), serialNo).SubmitWithCaptcha();

        Assert.Equal("02. 該產品已經進行登記，不用重複登記", page.Text("lblError"));
        Assert.Contains("registration_show_error_redirect();", page.Html);
    }

    [Fact]
    public void RequestFromAnUnknownMobileIsRefused()
    {
        // "00000000" lies below NewNumber's range, so no test here ever registers it.
        Assert.Equal("01. 沒有客戶", Request(new Browser(), "00000000").Text("lblResult"));
    }

    [Fact]
    public void EvaluationNeedsAKnownCaseAndIsGivenOnce()
    {
        Page page = new Browser().Open("evaluation.aspx?caseid=CAS-99999");
        Assert.Equal("無此案件", page.Text("lblError"));
        Assert.Contains("evaluation_show_error();", page.Html);
        // An unknown case is refused both when the page opens and when the form is posted.
        Assert.Equal("無此案件", page.SubmitWithCaptcha().Text("lblError"));

        Request(new Browser(), "91234567");
        string caseNumber = NewCaseFor("91234567");
        // The first evaluation is sent with the form's defaults and its result is not checked;
        // only the second, for the same case, must be refused.
        new Browser().Open("evaluation.aspx?caseid=" + caseNumber).SubmitWithCaptcha();
        page = new Browser().Open("evaluation.aspx?caseid=" + caseNumber).SubmitWithCaptcha();
        Assert.Equal("關於此案件之服務評估已存在，無需再次提交", page.Text("lblError"));
        Assert.Contains("evaluation_show_error();", page.Html);
    }
}
