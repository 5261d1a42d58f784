/*
 * Holds one user's score. TotalPoints is the sum of the five point parts, and the badge and
 * leaderboard lists start empty.
 */
using BorsaTakip.MVC.ViewModels;

namespace BorsaTakip.MVC.Models;

public class BadgePointsViewModel
{
    public int TotalPoints { get; set; }
    public int YorumPuan { get; set; }
    public int BegeniPuan { get; set; }
    public int YanitPuan { get; set; }
    public int RozetPuan { get; set; }
    public int GunlukBonus { get; set; }
    public List<BadgeProgress> Badges { get; set; } = new();
    public List<LeaderboardEntry> Leaderboard { get; set; } = new();
}
