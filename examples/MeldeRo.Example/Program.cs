/*
 * Opens the SQLite file named by the first argument and prints each user's account with its role
 * claim values. It then raises the VSN counter for the product code in the second argument by one
 * and saves it.
 */
using System;
using System.Linq;
using MeldeRo.Core;
using MeldeRo.Core.Entities;
using MeldeRo.Core.Services.Infra;
using Microsoft.EntityFrameworkCore;

// Usage: dotnet run --project examples/MeldeRo.Example -- <database file> <product code>
var options = new DbContextOptionsBuilder<MeldeRoDbContext>().UseSqlite($"Data Source={args[0]}").Options;
using var context = new MeldeRoDbContext(options);
// Builds the schema and its seed rows only where the file holds no database yet.
context.Database.EnsureCreated();

foreach (var user in context.Set<User>().Include(u => u.UserClaims).ThenInclude(uc => uc.ClaimEntity).OrderBy(u => u.Id))
{
    Console.WriteLine($"{user.Account}: {string.Join(", ", user.UserClaims.Select(uc => uc.ClaimEntity.ClaimValue))}");
}

var vsns = new CtrlVsnsService(context);
var vsn = await vsns.TryGetVsnAsync(args[1]);
if (vsn == null)
{
    Console.WriteLine($"No VSN for product code {args[1]}.");
    return;
}
vsn.Current++;
await vsns.SaveChangesAsync();
Console.WriteLine($"Next serial of {vsn.ProductCode}: {vsn.Current}");
