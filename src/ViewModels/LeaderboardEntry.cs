/*
 * A username with its total points, forming one leaderboard row.
 */
namespace BorsaTakip.MVC.ViewModels;

public class LeaderboardEntry
{
    public string Username { get; set; } = "";
    public int TotalPoints { get; set; }
}
