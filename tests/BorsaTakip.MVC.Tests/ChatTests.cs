namespace BorsaTakip.MVC.Tests;

public class ChatTests
{
    [Fact]
    public async Task PageScriptCarriesTheSignedInUser()
    {
        using var site = new SiteFactory();
        var page = await (await site.SignIn("ayse")).GetStringAsync("/Chat");
        Assert.Contains("const username = 'ayse';", page);
    }
}
