// Stand-in for the site's sign-in, which is not part of this code: it signs in whatever user name it is
// given, with no password and no check that the user exists. Compiled into the site by its csproj.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;

namespace BorsaTakip.MVC.Controllers;

public class AccountController : Controller
{
    [HttpGet]
    public async Task<IActionResult> Login(string? username, string? returnUrl)
    {
        if (string.IsNullOrEmpty(username))
        {
            var kept = HtmlEncoder.Default.Encode(returnUrl ?? "");
            return Content($"<!DOCTYPE html><html lang=\"tr\"><head><meta charset=\"utf-8\" /><title>Giriş</title></head><body>"
                + $"<form method=\"get\"><input type=\"hidden\" name=\"returnUrl\" value=\"{kept}\" />"
                + "<label>Kullanıcı adı <input name=\"username\" required /></label> <button type=\"submit\">Giriş yap</button></form></body></html>",
                "text/html; charset=utf-8");
        }
        var identity = new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, username) }, CookieAuthenticationDefaults.AuthenticationScheme);
        await HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
        return Redirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "/Forum/FollowingComments");
    }
}
