/*
 * Entity Framework Core context that gives queries access to users, follow links and coin
 * comments.
 */
using BorsaTakip.MVC.Models;
using Microsoft.EntityFrameworkCore;

namespace BorsaTakip.MVC.Data;

public class AppDbContext(DbContextOptions<AppDbContext> options) : DbContext(options)
{
    public DbSet<User> Users => Set<User>();
    public DbSet<Follow> Follows => Set<Follow>();
    public DbSet<CoinComment> CoinComments => Set<CoinComment>();
}
