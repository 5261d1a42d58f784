/*
 * Seeds comments and follows, loads the badges page as a signed-in user and pulls numbers out of
 * the HTML with regular expressions. The tests check the point breakdown, badge progress and
 * leaderboard.
 */
using System.Text.RegularExpressions;
using BorsaTakip.MVC.Models;

namespace BorsaTakip.MVC.Tests;

public class BadgesTests
{
    /// <summary>
    /// Returns the first capture group of every match in page order, so each assertion compares a
    /// list.
    /// </summary>
    static List<string> Find(string page, string pattern) => Regex.Matches(page, pattern).Select(m => m.Groups[1].Value).ToList();

    [Fact]
    public async Task ShowsTheUsersPointsAndBadges()
    {
        using var site = new SiteFactory();
        var day1 = new DateTime(2026, 3, 1, 10, 0, 0);
        site.Seed(db =>
        {
            for (int i = 0; i < 10; i++)
                db.CoinComments.Add(new CoinComment { Username = "ayse", CoinId = "BTC", Comment = "y", CreatedAt = day1.AddMinutes(i), LikeCount = i == 0 ? 3 : 0 });
            // ParentCommentId makes these three into replies worth 5 each rather than 10. The one
            // with 12 likes alone earns the popular-commenter badge.
            for (int i = 0; i < 3; i++)
                db.CoinComments.Add(new CoinComment { Username = "ayse", CoinId = "BTC", Comment = "r", CreatedAt = day1.AddDays(1), ParentCommentId = 1, LikeCount = i == 0 ? 12 : 0 });
            db.CoinComments.Add(new CoinComment { Username = "mehmet", CoinId = "ETH", Comment = "y", CreatedAt = day1.AddDays(5), LikeCount = 40 });
            db.Follows.Add(new Follow { FollowerUsername = "ayse", FollowingUsername = "mehmet" });
            // The following count is 2 even though the second followed name has no User row.
            db.Follows.Add(new Follow { FollowerUsername = "ayse", FollowingUsername = "ali" });
            db.Follows.Add(new Follow { FollowerUsername = "mehmet", FollowingUsername = "ayse" });
        });

        var page = await (await site.SignIn("ayse")).GetStringAsync("/Badges");
        // Comments 10×10, replies 3×5, likes 15×2, two days ×5, two badges ×50.
        Assert.Contains("Toplam Puan: 255</span>", page);
        Assert.Equal(["100", "30", "15", "100", "10"], Find(page, ": <b>(\\d+)</b>"));
        Assert.Equal(["10 / 10", "12 / 10", "3 / 10", "15 / 50", "2 / 10"], Find(page, "İlerleme: (\\d+ / \\d+)"));
        // Remaining is the target minus the current value: 10−3=7, 50−15=35 and 10−2=8.
        Assert.Equal(["✔ Kazanıldı", "✔ Kazanıldı", "7 adet kaldı", "35 adet kaldı", "8 adet kaldı"],
            Find(page, "<span class=\"badge-(?:not-)?earned\">([^<]*)</span>"));
        Assert.Contains("@media (max-width: 900px)", page);
    }

    [Fact]
    public async Task LeaderboardHasTheTwentyHighestFirst()
    {
        using var site = new SiteFactory();
        site.Seed(db =>
        {
            // User u21 writes 21 comments on one day, scoring 210 + 5 daily + 50 for reaching ten
            // comments = 265, the expected top score.
            for (int k = 1; k <= 21; k++)
            {
                db.Users.Add(new User { Username = $"u{k:00}" });
                for (int i = 0; i < k; i++)
                    db.CoinComments.Add(new CoinComment { Username = $"u{k:00}", CoinId = "BTC", Comment = "y", CreatedAt = new DateTime(2026, 3, 1) });
            }
        });

        var page = await (await site.SignIn("ayse")).GetStringAsync("/Badges");
        // u01 ranks twenty-first and drops off. The signed-in user has no User row, so they are
        // not listed.
        Assert.Equal(Enumerable.Range(2, 20).Reverse().Select(k => $"u{k:00}"), Find(page, "class=\"leaderboard-username\"[^>]*>([^<]+)</a>"));
        Assert.Equal("265", Find(page, "class=\"leaderboard-points\">(\\d+)</span>")[0]);
    }
}
