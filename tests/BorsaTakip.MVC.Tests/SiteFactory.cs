using BorsaTakip.MVC.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace BorsaTakip.MVC.Tests;

// The site on its own SQLite file, removed at the end.
public class SiteFactory : WebApplicationFactory<Program>
{
    readonly string path = Path.Combine(Path.GetTempPath(), $"borsatakip-test-{Guid.NewGuid():N}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("ConnectionStrings:DefaultConnection", $"Data Source={path};Pooling=False");

    public void Seed(Action<AppDbContext> add)
    {
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
        add(db);
        db.SaveChanges();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        File.Delete(path);
    }
}

public static class SiteSignIn
{
    // A client of the site, or of a factory made from it with other settings, signed in as username.
    public static async Task<HttpClient> SignIn(this WebApplicationFactory<Program> site, string username)
    {
        var client = site.CreateClient();
        (await client.GetAsync($"/Account/Login?username={username}")).EnsureSuccessStatusCode();
        return client;
    }
}
