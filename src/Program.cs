/*
 * Sets up the MVC app with cookie sign-in, a SQLite-backed AppDbContext and a scoped
 * BadgePointsService. It creates the database schema if absent, then runs the Turkish-culture
 * request pipeline.
 */
using BorsaTakip.MVC.Data;
using BorsaTakip.MVC.Services;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
builder.Services.AddHttpContextAccessor();
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie();
builder.Services.AddDbContext<AppDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("DefaultConnection")));
builder.Services.AddScoped<BadgePointsService>();

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    // The context is scoped, so startup needs its own scope to create the schema.
    scope.ServiceProvider.GetRequiredService<AppDbContext>().Database.EnsureCreated();
}

app.UseRequestLocalization("tr-TR");
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");

app.Run();
