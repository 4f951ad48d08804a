using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace ObteVel.Tests;

/// <summary>Starts what run.sh starts (the stand-in, fastcgi-mono-server4 and nginx) and stops it after.</summary>
public sealed class Site : IDisposable
{
    public const string Address = "http://localhost:8080/";
    private readonly Process process;

    public Site()
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "ObteVel.sln")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        process = Process.Start(new ProcessStartInfo("bash", "run.sh") { WorkingDirectory = root, RedirectStandardOutput = true });
        process.OutputDataReceived += (_, e) => Output.Enqueue(e.Data);
        process.BeginOutputReadLine();
        using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };
        for (int i = 0; ; i++)
        {
            try
            {
                using (new TcpClient("localhost", 8090))
                if (client.GetAsync(Address + "Test_FileUpload.aspx").Result.StatusCode == HttpStatusCode.OK) return;
            }
            catch (Exception) when (i < 120) { }
            if (i >= 120)
            {
                Dispose();
                throw new TimeoutException("the site did not start");
            }
            Thread.Sleep(1000);
        }
    }

    /// <summary>What the stand-in printed, a line a record.</summary>
    public ConcurrentQueue<string> Output { get; } = new();

    public void Dispose()
    {
        process.Kill(true);
        process.WaitForExit();
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A browser's session: keeps the session cookie and opens pages.</summary>
public class Browser
{
    private readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true })
    {
        BaseAddress = new Uri(Site.Address), Timeout = TimeSpan.FromMinutes(2)
    };

    public Browser() => client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36");

    public Page Open(string url) => Read(client.GetAsync(url).Result);

    public HttpResponseMessage Get(string url) => client.GetAsync(url).Result;

    public Page Send(string url, HttpContent content) => Read(client.PostAsync(url, content).Result);

    private Page Read(HttpResponseMessage response)
    {
        string html = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.IsSuccessStatusCode, html);
        return new Page(this, response.RequestMessage.RequestUri, html);
    }
}

/// <summary>A page as a browser holds it: its form fields, which it posts back.</summary>
public class Page
{
    private readonly Browser browser;
    public Uri Url { get; }
    public string Html { get; }
    private readonly List<KeyValuePair<string, string>> fields = new();

    public Page(Browser browser, Uri url, string html)
    {
        this.browser = browser;
        Url = url;
        Html = html;
        foreach (Match input in Regex.Matches(html, @"<input\b[^>]*>"))
        {
            string type = Attribute(input.Value, "type") ?? "text", name = Attribute(input.Value, "name");
            if (name == null || Attribute(input.Value, "disabled") != null || type is "submit" or "button" or "file" or "image"
                || (type is "checkbox" or "radio" && Attribute(input.Value, "checked") == null)) continue;
            fields.Add(new(name, WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : ""))));
        }
        foreach (Match select in Regex.Matches(html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.Singleline))
        {
            if (Attribute(select.Groups[1].Value, "disabled") != null) continue;
            var options = Regex.Matches(select.Groups[2].Value, @"<option\b[^>]*>").Select(o => o.Value).ToList();
            string chosen = options.LastOrDefault(o => Attribute(o, "selected") != null) ?? options.FirstOrDefault();
            if (chosen != null && Attribute(chosen, "disabled") == null)
                fields.Add(new(Attribute(select.Groups[1].Value, "name"), WebUtility.HtmlDecode(Attribute(chosen, "value"))));
        }
        foreach (Match area in Regex.Matches(html, @"<textarea\b([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
            fields.Add(new(Attribute(area.Groups[1].Value, "name"), WebUtility.HtmlDecode(area.Groups[2].Value.TrimStart('\r', '\n'))));
    }

    private static string Attribute(string tag, string name)
    {
        Match m = Regex.Match(tag, @"\s" + name + @"(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?", RegexOptions.IgnoreCase);
        return !m.Success ? null : m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
    }

    /// <summary>The form field's full name for a control's ID (its name ends with it).</summary>
    public string Name(string id)
    {
        Match m = Regex.Match(Html, @"name=""([^""]*\$)?" + Regex.Escape(id) + @"""");
        Assert.True(m.Success, "no field " + id);
        return (m.Groups[1].Value) + id;
    }

    /// <summary>Sets a field as the user would: types into it, picks an option, ticks or unticks a box.</summary>
    public Page Set(string id, string value)
    {
        string name = Name(id);
        fields.RemoveAll(f => f.Key == name);
        if (value != null) fields.Add(new(name, value));
        return this;
    }

    /// <summary>Posts the form back: for a control with auto-postback (its ID) or a button click (its text).</summary>
    public Page Change(string id) => Post(new() { ["__EVENTTARGET"] = Name(id) });

    public Page Click(string buttonText, params (string field, string name, byte[] content)[] files)
    {
        Match button = Regex.Matches(Html, @"<input\b[^>]*type=""submit""[^>]*>").FirstOrDefault(b => Attribute(b.Value, "value") == buttonText);
        Assert.True(button != null, "no button " + buttonText);
        string name = Attribute(button.Value, "name");
        return Post(name == null ? new() : new() { [name] = buttonText, ["__EVENTTARGET"] = "" }, files);
    }

    private Page Post(Dictionary<string, string> extra, params (string field, string name, byte[] content)[] files)
    {
        var values = fields.Where(f => !extra.ContainsKey(f.Key)).Concat(extra).ToList();
        string action = WebUtility.HtmlDecode(Regex.Match(Html, @"<form\b[^>]*action=""([^""]*)""").Groups[1].Value);
        Uri target = new Uri(Url, action);
        if (!Html.Contains("multipart/form-data"))
            return browser.Send(target.ToString(), new FormUrlEncodedContent(values));
        var content = new MultipartFormDataContent();
        foreach (var f in values) content.Add(new StringContent(f.Value), f.Key);
        // As a browser does, a file input with no file chosen is sent as an empty part with no file name.
        var chosen = files.Select(f => (Name(f.field), f.name, f.content)).ToList();
        foreach (Match input in Regex.Matches(Html, @"<input\b[^>]*type=""file""[^>]*>"))
            if (chosen.All(f => f.Item1 != Attribute(input.Value, "name")))
                chosen.Add((Attribute(input.Value, "name"), "", Array.Empty<byte>()));
        foreach (var (field, name, bytes) in chosen)
        {
            var file = new ByteArrayContent(bytes);
            file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = $"\"{field}\"", FileName = $"\"{name}\"" };
            content.Add(file);
        }
        return browser.Send(target.ToString(), content);
    }

    /// <summary>The session's captcha image read as a user reads it, here by tesseract.</summary>
    public string Captcha()
    {
        string image = Path.GetTempFileName();
        File.WriteAllBytes(image, browser.Get("/captcha.aspx").Content.ReadAsByteArrayAsync().Result);
        using var ocr = Process.Start(new ProcessStartInfo("tesseract", image + " stdout --psm 7 -c tessedit_char_whitelist=abcdefghijklmnopqrstuvwxyz0123456789")
            { RedirectStandardOutput = true, RedirectStandardError = true });
        string text = ocr.StandardOutput.ReadToEnd().Trim();
        ocr.WaitForExit();
        File.Delete(image);
        return text;
    }

    /// <summary>Clicks Submit with the captcha typed in, as site.js's captcha_check posts it; on a misreading the form, as it
    /// was before, draws a new captcha and is sent again.</summary>
    public Page SubmitWithCaptcha()
    {
        Page page = this;
        for (int tries = 1; ; tries++)
        {
            Page result = page.Set("hfCaptcha", page.Captcha()).Click("Submit");
            if (!result.Html.Contains("驗證碼不正確") || tries == 10) return result;
            page = page.Click("Refresh");
        }
    }

    /// <summary>The text of the element whose id ends with the control's ID.</summary>
    public string Text(string id)
    {
        Match m = Regex.Match(Html, @"<(\w+)[^>]*\bid=""(?:\w*_)?" + Regex.Escape(id) + @"""[^>]*>(.*?)</\1>", RegexOptions.Singleline);
        Assert.True(m.Success, "no element " + id);
        return WebUtility.HtmlDecode(m.Groups[2].Value);
    }

    /// <summary>The value that the form would post for the field.</summary>
    public string Value(string id)
    {
        string name = Name(id);
        return fields.FirstOrDefault(f => f.Key == name).Value;
    }

    /// <summary>The opening tag of the input or list whose name ends with the control's ID.</summary>
    private string Tag(string id)
    {
        Match tag = Regex.Match(Html, @"<(input|select)\b[^>]*\bname=""([^""]*\$)?" + Regex.Escape(id) + @"""[^>]*>");
        Assert.True(tag.Success, "no field " + id);
        return tag.Value;
    }

    /// <summary>The value that an input shows, posted or not (a disabled one is not).</summary>
    public string Shown(string id) => WebUtility.HtmlDecode(Attribute(Tag(id), "value") ?? "");

    public bool Disabled(string id) => Attribute(Tag(id), "disabled") != null;

    /// <summary>The options of a list, as (value, label) pairs.</summary>
    private List<(string value, string label)> Choices(string id)
    {
        Match list = Regex.Match(Html, @"<select\b[^>]*name=""([^""]*\$)?" + Regex.Escape(id) + @"""[^>]*>(.*?)</select>", RegexOptions.Singleline);
        Assert.True(list.Success, "no list " + id);
        return Regex.Matches(list.Groups[2].Value, @"(<option\b[^>]*>)(.*?)</option>")
            .Select(o => (WebUtility.HtmlDecode(Attribute(o.Groups[1].Value, "value")), WebUtility.HtmlDecode(o.Groups[2].Value))).ToList();
    }

    public List<string> Options(string id) => Choices(id).Select(c => c.label).ToList();

    public string Option(string id, string label) => Choices(id).First(c => c.label == label).value;
}
