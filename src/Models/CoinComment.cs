namespace BorsaTakip.MVC.Models;

public class CoinComment
{
    public int Id { get; set; }
    public string Username { get; set; } = "";
    public string CoinId { get; set; } = "";
    public string Comment { get; set; } = "";
    // Local time, as the views show it.
    public DateTime CreatedAt { get; set; }
    public int LikeCount { get; set; }
    // Set on a reply: the comment it answers.
    public int? ParentCommentId { get; set; }
}
