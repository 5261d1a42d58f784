/*
 * Links two users by username rather than by Id.
 */
namespace BorsaTakip.MVC.Models;

// FollowerUsername follows FollowingUsername.
public class Follow
{
    public int Id { get; set; }
    public string FollowerUsername { get; set; } = "";
    public string FollowingUsername { get; set; } = "";
}
