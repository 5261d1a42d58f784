/*
 * Shows the chat page and passes the configured ChatApi:BaseUrl to the view through ViewData.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace BorsaTakip.MVC.Controllers;

[Authorize]
public class ChatController(IConfiguration config) : Controller
{
    public IActionResult Index()
    {
        ViewData["ChatApiUrl"] = config["ChatApi:BaseUrl"];
        return View();
    }
}
