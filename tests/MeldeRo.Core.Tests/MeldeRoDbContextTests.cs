/*
 * Checks what EnsureCreated puts into a fresh in-memory SQLite database: the seeded users with
 * their roles, the resource tree, the modules with their allowed roles, the API keys and the main
 * VSN row. Further tests check three more rules. A model callback can add its own entity. A
 * processed outbox message keeps one id across two tables. A second VSN row for one product code
 * is refused.
 */
using System;
using System.Linq;
using System.Security.Claims;
using MeldeRo.Core.Entities;
using MeldeRo.Core.Entities.Outbox;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace MeldeRo.Core.Tests
{
    public class MeldeRoDbContextTests : IDisposable
    {
        private readonly SqliteDatabase _db = new SqliteDatabase();

        public void Dispose() => _db.Dispose();

        [Fact]
        public void EnsureCreated_SeedsAccountsResourcesModulesKeysAndVsn()
        {
            using var ctx = _db.NewContext();

            // ToList ends the database query, so the account-and-roles strings are built in memory
            // from the included claims.
            var roles = ctx.Set<User>().Include(u => u.UserClaims).ThenInclude(uc => uc.ClaimEntity)
                .OrderBy(u => u.Id).ToList()
                .Select(u => u.Account + ":" + string.Join(",", u.UserClaims.Select(uc => uc.ClaimEntity.ClaimValue)));
            // Each seeded user holds exactly one role, and the users come in the same order as the
            // role claims.
            Assert.Equal(new[]
            {
                "DefaultUser_Admin:V2_Admin", "DefaultUser_PE:V2_PE", "DefaultUser_ME:V2_ME",
                "DefaultUser_Tec:V2_OPN_Tec", "DefaultUser_Ope:V2_OPN_Ope"
            }, roles);

            // ToDictionary throws on a duplicate key, so this line also proves that every resource
            // name is unique.
            var resources = ctx.Set<FuncResource>().ToDictionary(r => r.UniqueName);
            Assert.Equal(9, resources.Count);
            var moduleSetting = resources["模块管理"];
            // The allowed claims come back in their stored order, PE before Admin.
            Assert.Equal(new[] { (ClaimTypes.Role, "V2_PE"), (ClaimTypes.Role, "V2_Admin") },
                moduleSetting.AllowedClaims.Select(c => (c.Type, c.Value)));
            // The resource keyed by the empty name is this one's parent and, unlike it, is not
            // configurable.
            Assert.Equal(resources[""].Id, moduleSetting.ParentId);
            Assert.True(moduleSetting.Configurable);
            Assert.False(resources[""].Configurable);

            var modules = ctx.Set<FuncModule>().Include(m => m.Allowed).OrderBy(m => m.Id).ToList();
            Assert.Equal(new[] { "基础配置", "模块管理", "用户管理" }, modules.Select(m => m.Name));
            // Ordinal sorting makes the expected order independent of both culture and seed order.
            Assert.All(modules, m => Assert.Equal(new[] { "V2_Admin", "V2_ME", "V2_PE" },
                m.Allowed.Select(a => a.RoleName).OrderBy(r => r, StringComparer.Ordinal)));

            Assert.Equal(new[] { "OP010", "OP020", "OP030", "OP040", "OP050" },
                ctx.Set<ApiKey>().OrderBy(k => k.Id).Select(k => k.ClientIdentifier));
            // No seeded key starts out valid.
            Assert.DoesNotContain(ctx.Set<ApiKey>(), k => k.Valid);
            Assert.Equal(1u, ctx.Set<CtrlVsn>().Single(v => v.ProductCode == ProductCodeDefines.PCODE_MAIN).Current);
        }

        private class Probe
        {
            public int Id { get; set; }
            public string Name { get; set; } = "";
        }

        [Fact]
        public void Callback_AddsToTheModel()
        {
            // The callback maps Probe to its own table; SqliteDatabase turns off service provider
            // caching so a model built without the callback is not reused.
            using var db = new SqliteDatabase(mb => mb.Entity<Probe>().ToTable("test_probe"));
            using (var ctx = db.NewContext())
            {
                ctx.Add(new Probe { Name = "added" });
                ctx.SaveChanges();
            }
            // A fresh context must read the row from the database, not from the first context's
            // tracker.
            using var read = db.NewContext();
            Assert.Equal("added", read.Set<Probe>().Single().Name);
        }

        [Fact]
        public void ProcessedOutboxMessage_HasARowInBothTablesWithOneId()
        {
            using var ctx = _db.NewContext();
            var message = new ProcessedOutboxMessage { EventType = "t", EventId = Guid.NewGuid(), ProcessedAt = DateTime.UtcNow };
            ctx.Add(message);
            ctx.SaveChanges();

            // SqlQueryRaw for a scalar reads a column named Value, hence the alias. Each table
            // holding exactly the message's id shows it is stored as one row in each table sharing
            // that key.
            Assert.Equal(new[] { message.Id }, ctx.Database.SqlQueryRaw<int>("SELECT Id AS Value FROM meldero_outbox_message").ToList());
            Assert.Equal(new[] { message.Id }, ctx.Database.SqlQueryRaw<int>("SELECT Id AS Value FROM meldero_outbox_message_processed").ToList());
        }

        [Fact]
        public void SecondVsnForAProductCode_IsRefused()
        {
            using var ctx = _db.NewContext();
            // The seeded PCODE_MAIN row already exists, so saving this second one throws
            // DbUpdateException.
            ctx.Add(new CtrlVsn { ProductCode = ProductCodeDefines.PCODE_MAIN });
            Assert.Throws<DbUpdateException>(() => ctx.SaveChanges());
        }
    }
}
