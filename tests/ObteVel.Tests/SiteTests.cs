/*
 * Opens the page Site polls at startup and checks that its master page script and label render.
 */
using Xunit;

namespace ObteVel.Tests;

[Collection("site")]
public class SiteTests
{
    [Fact]
    public void TestFileUploadOpensThroughTheMasterPage()
    {
        Page page = new Browser().Open("Test_FileUpload.aspx");
        Assert.Contains("/Scripts/site.js", page.Html);
        Assert.Equal("File upload test", page.Text("Label1"));
    }
}
