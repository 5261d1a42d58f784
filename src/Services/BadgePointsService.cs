/*
 * Scores users from their comments and follow counts. For reads all comments and the follow count
 * of every follower once, scores the requested user, then reuses Score for every User row and
 * keeps the top twenty. Badge turns each badge's count and target into progress.
 */
using BorsaTakip.MVC.Data;
using BorsaTakip.MVC.Models;
using BorsaTakip.MVC.ViewModels;

namespace BorsaTakip.MVC.Services;

// Points and badges, by one set of rules for the signed-in user and for the leaderboard.
public class BadgePointsService(AppDbContext db)
{
    public BadgePointsViewModel For(string username)
    {
        // ToLookup yields an empty sequence for an unknown key, so a user with no comments scores
        // zero instead of causing an exception.
        var comments = db.CoinComments.ToList().ToLookup(c => c.Username);
        var follows = db.Follows.GroupBy(f => f.FollowerUsername).ToDictionary(g => g.Key, g => g.Count());
        var model = Score(comments[username], follows.GetValueOrDefault(username));
        // Only User rows are ranked, so a name without one still gets its own score but no
        // leaderboard row. The sort is stable, so ties keep their original order.
        model.Leaderboard = db.Users.Select(u => u.Username).ToList()
            .Select(name => new LeaderboardEntry { Username = name, TotalPoints = Score(comments[name], follows.GetValueOrDefault(name)).TotalPoints })
            .OrderByDescending(e => e.TotalPoints)
            .Take(20)
            .ToList();
        return model;
    }

    static BadgePointsViewModel Score(IEnumerable<CoinComment> written, int following)
    {
        var comments = written.Count(c => c.ParentCommentId == null);
        var replies = written.Count(c => c.ParentCommentId != null);
        var likes = written.Sum(c => c.LikeCount);
        // DefaultIfEmpty makes the best-liked count 0 when nothing was written, where Max alone
        // would throw. The daily bonus counts distinct dates, so three comments on one day give 5.
        var model = new BadgePointsViewModel
        {
            YorumPuan = 10 * comments,
            YanitPuan = 5 * replies,
            BegeniPuan = 2 * likes,
            GunlukBonus = 5 * written.Select(c => c.CreatedAt.Date).Distinct().Count(),
            Badges =
            [
                Badge("SurekliYorumcu", "Sürekli Yorumcu", "10 yorum yaz", comments, 10),
                Badge("PopulerYorumcu", "Popüler Yorumcu", "Bir yorumun 10 beğeni alsın", written.Select(c => c.LikeCount).DefaultIfEmpty().Max(), 10),
                Badge("CevapUstasi", "Cevap Ustası", "10 yanıt yaz", replies, 10),
                Badge("BegeniAvcisi", "Beğeni Avcısı", "Toplam 50 beğeni topla", likes, 50),
                Badge("SosyalKelebek", "Sosyal Kelebek", "10 kullanıcıyı takip et", following, 10)
            ]
        };
        model.RozetPuan = 50 * model.Badges.Count(b => b.Earned);
        model.TotalPoints = model.YorumPuan + model.YanitPuan + model.BegeniPuan + model.GunlukBonus + model.RozetPuan;
        return model;
    }

    static BadgeProgress Badge(string type, string name, string description, int current, int target) => new()
    {
        BadgeType = type,
        BadgeName = name,
        Description = description,
        CurrentValue = current,
        TargetValue = target,
        Remaining = Math.Max(0, target - current),
        Earned = current >= target
    };
}
