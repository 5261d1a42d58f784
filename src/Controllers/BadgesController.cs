using BorsaTakip.MVC.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace BorsaTakip.MVC.Controllers;

[Authorize]
public class BadgesController : Controller
{
    public IActionResult Index() => View(new BadgePointsViewModel());
}
