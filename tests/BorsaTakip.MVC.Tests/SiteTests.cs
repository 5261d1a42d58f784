/*
 * Checks that a signed-out request is redirected to the cookie login path. After sign-in, the
 * forum feed, badges and chat pages must each render with their title.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;

namespace BorsaTakip.MVC.Tests;

public class SiteTests
{
    [Fact]
    public async Task PagesNeedSignInAndThenOpen()
    {
        using var site = new SiteFactory();
        // Redirects aren't followed, so the 302 and its Location header stay visible.
        var signedOut = site.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        var redirect = await signedOut.GetAsync("/Badges");
        Assert.Equal(HttpStatusCode.Redirect, redirect.StatusCode);
        Assert.Equal("/Account/Login", redirect.Headers.Location!.AbsolutePath);

        var client = await site.SignIn("ayse");
        Assert.Contains("<title>Takip Ettiklerimin Yorumlar&#x131;</title>", await client.GetStringAsync("/Forum/FollowingComments"));
        Assert.Contains("<title>Rozetler</title>", await client.GetStringAsync("/Badges"));
        Assert.Contains("<title>Yapay Zeka Chat</title>", await client.GetStringAsync("/Chat"));
    }
}
