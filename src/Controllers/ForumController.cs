using BorsaTakip.MVC.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace BorsaTakip.MVC.Controllers;

[Authorize]
public class ForumController : Controller
{
    public IActionResult FollowingComments() => View(new List<CoinCommentViewModel>());
}
