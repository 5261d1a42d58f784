/*
 * Holds one feed card's data. PhotoUrl stays null when the author has no User row.
 */
namespace BorsaTakip.MVC.Models;

public class CoinCommentViewModel
{
    public int Id { get; set; }
    public string Username { get; set; } = "";
    public string? PhotoUrl { get; set; }
    public string CoinId { get; set; } = "";
    public string Comment { get; set; } = "";
    public DateTime CreatedAt { get; set; }
    public int LikeCount { get; set; }
}
