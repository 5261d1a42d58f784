/*
 * Overrides ChatApi:BaseUrl through WithWebHostBuilder. It then checks that the chat page script
 * holds the signed-in username and that value, not a built-in address, and that it escapes answers
 * before inserting them.
 */
using Microsoft.AspNetCore.Hosting;

namespace BorsaTakip.MVC.Tests;

public class ChatTests
{
    [Fact]
    public async Task PageScriptCarriesTheSignedInUserAndTheChatApiSetting()
    {
        using var site = new SiteFactory();
        var client = await site.WithWebHostBuilder(b => b.UseSetting("ChatApi:BaseUrl", "https://sohbet.example")).SignIn("ayse");
        var page = await client.GetStringAsync("/Chat");
        Assert.Contains("const username = 'ayse';", page);
        Assert.Contains("const chatApiUrl = 'https://sohbet.example';", page);
        Assert.DoesNotContain("localhost:7095", page);
        Assert.Contains("${escapeHtml(item.Answer)}", page);
    }
}
