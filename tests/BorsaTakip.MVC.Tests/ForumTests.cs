/*
 * Seeds follows and comments, then checks the following-comments page and the like endpoint. The
 * page shows ten cards newest first, embeds all matching comments as JSON, leaves out authors the
 * user doesn't follow and shows an empty-state message. A like adds one, and an unknown id gives
 * 404.
 */
using System.Net;
using System.Text.RegularExpressions;
using BorsaTakip.MVC.Data;
using BorsaTakip.MVC.Models;
using Microsoft.Extensions.DependencyInjection;

namespace BorsaTakip.MVC.Tests;

public class ForumTests
{
    [Fact]
    public async Task ShowsFollowedUsersCommentsNewestFirstTenAtATime()
    {
        using var site = new SiteFactory();
        var now = DateTime.Now;
        site.Seed(db =>
        {
            db.Follows.Add(new Follow { FollowerUsername = "ayse", FollowingUsername = "mehmet" });
            for (int i = 1; i <= 12; i++)
                db.CoinComments.Add(new CoinComment { Username = "mehmet", CoinId = "BTC", Comment = $"yorum-{i}", CreatedAt = now.AddHours(-24 + i) });
            db.CoinComments.Add(new CoinComment { Username = "zeynep", CoinId = "ETH", Comment = "takip-edilmeyen", CreatedAt = now });
        });

        var page = await (await site.SignIn("ayse")).GetStringAsync("/Forum/FollowingComments");
        var cards = Regex.Matches(page, "<div class=\"yorum-text\">(yorum-\\d+)</div>").Select(m => m.Groups[1].Value);
        Assert.Equal(Enumerable.Range(3, 10).Reverse().Select(i => $"yorum-{i}"), cards);
        Assert.Contains("id=\"dahaFazlaBtn\"", page);
        var json = page.Substring(page.IndexOf("let allComments = "));
        Assert.Equal(12, Regex.Matches(json.Substring(0, json.IndexOf('\n')), "\"Comment\":\"yorum-").Count);
        Assert.DoesNotContain("takip-edilmeyen", page);

        // A user who follows nobody gets the empty-state text.
        var empty = await (await site.SignIn("ali")).GetStringAsync("/Forum/FollowingComments");
        Assert.Contains("Takip ettiklerinden henüz hiç yorum yok.", empty);
    }

    [Fact]
    public async Task LikeAddsOneAndUnknownCommentIsNotFound()
    {
        using var site = new SiteFactory();
        var comment = new CoinComment { Username = "mehmet", CoinId = "BTC", Comment = "yorum", CreatedAt = DateTime.Now, LikeCount = 4 };
        site.Seed(db => db.CoinComments.Add(comment));
        var client = await site.SignIn("ayse");

        Assert.Equal(HttpStatusCode.OK, (await client.PostAsync($"/Forum/LikeComment/{comment.Id}", null)).StatusCode);
        // A fresh scope gives a new context, so the count is read from the database after the
        // post.
        using (var scope = site.Services.CreateScope())
            Assert.Equal(5, scope.ServiceProvider.GetRequiredService<AppDbContext>().CoinComments.Single().LikeCount);
        // Only one comment is seeded, so the next id matches no row.
        Assert.Equal(HttpStatusCode.NotFound, (await client.PostAsync($"/Forum/LikeComment/{comment.Id + 1}", null)).StatusCode);
    }
}
