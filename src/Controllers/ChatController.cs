using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace BorsaTakip.MVC.Controllers;

[Authorize]
public class ChatController : Controller
{
    public IActionResult Index() => View();
}
