/*
 * Serves the signed-in user's feed of comments and replies written by the users they follow, plus
 * a post action that adds one like to a comment. The feed is one query that projects comment rows
 * into CoinCommentViewModel and excludes the user's own comments.
 */
using BorsaTakip.MVC.Data;
using BorsaTakip.MVC.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace BorsaTakip.MVC.Controllers;

[Authorize]
public class ForumController(AppDbContext db) : Controller
{
    // The comments and replies of the users that the signed-in user follows, newest first.
    public async Task<IActionResult> FollowingComments()
    {
        var me = User.Identity!.Name;
        // This is not run here. Contains folds it into the comment query as a subquery.
        var followed = db.Follows.Where(f => f.FollowerUsername == me).Select(f => f.FollowingUsername);
        var comments = await db.CoinComments
            .Where(c => followed.Contains(c.Username) && c.Username != me)
            .OrderByDescending(c => c.CreatedAt)
            .Select(c => new CoinCommentViewModel
            {
                Id = c.Id,
                Username = c.Username,
                PhotoUrl = db.Users.Where(u => u.Username == c.Username).Select(u => u.PhotoUrl).FirstOrDefault(),
                CoinId = c.CoinId,
                Comment = c.Comment,
                CreatedAt = c.CreatedAt,
                LikeCount = c.LikeCount
            })
            .ToListAsync();
        return View(comments);
    }

    [HttpPost]
    public async Task<IActionResult> LikeComment(int id)
    {
        var comment = await db.CoinComments.FindAsync(id);
        if (comment == null)
            return NotFound("Yorum bulunamadı.");
        // A missing id returns 404 before anything changes. Otherwise the new count is saved, and
        // 200 comes back with no body.
        comment.LikeCount++;
        await db.SaveChangesAsync();
        return Ok();
    }
}
