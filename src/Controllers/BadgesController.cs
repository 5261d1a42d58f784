/*
 * Shows the signed-in user's points, badges and leaderboard, computed afresh by BadgePointsService
 * on every request.
 */
using BorsaTakip.MVC.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace BorsaTakip.MVC.Controllers;

[Authorize]
public class BadgesController(BadgePointsService points) : Controller
{
    public IActionResult Index() => View(points.For(User.Identity!.Name!));
}
