/*
 * Tests the four id-keyed control services and the VSN service against an in-memory SQLite
 * database created with its seeds. xUnit builds a new instance for each test, so each test starts
 * from the seeded state. Each test writes through one context and reads back through a new one.
 * That way the value it checks came from the database and not from the first context's tracked
 * entity.
 */
using System;
using System.Threading.Tasks;
using MeldeRo.Core.Entities;
using MeldeRo.Core.Services.Infra;
using Xunit;

namespace MeldeRo.Core.Tests
{
    public class InfraServicesTests : IDisposable
    {
        private readonly SqliteDatabase _db = new SqliteDatabase();

        /// <summary>
        /// Closing the connection drops the in-memory database along with it.
        /// </summary>
        public void Dispose() => _db.Dispose();

        [Fact]
        public async Task Counter_ChangeIsSavedAndUnknownIdIsNull()
        {
            var service = new CtrlCountersService(_db.NewContext());
            // Passing true saves at once, so the row exists before GetCounter looks it up.
            await service.AddAsync(new CtrlCounter { Id = 7, Current = 1 }, true);
            // Find hands back the entity this context tracks, so changing it here and then saving
            // writes an update.
            service.GetCounter(7).Current = 2;
            await service.SaveChangesAsync();

            // A second context has no tracked copy, so it reads 2 from the stored row.
            Assert.Equal(2u, new CtrlCountersService(_db.NewContext()).GetCounter(7).Current);
            // Id 8 was never added, so the lookup yields null instead of throwing.
            Assert.Null(service.GetCounter(8));
        }

        [Fact]
        public async Task Flag_ChangeIsSavedAndUnknownIdIsNull()
        {
            var service = new CtrlFlagsService(_db.NewContext());
            await service.AddAsync(new CtrlFlag { Id = 7 }, true);
            service.GetFlag(7).Value = true;
            await service.SaveChangesAsync();

            Assert.True(new CtrlFlagsService(_db.NewContext()).GetFlag(7).Value);
            Assert.Null(service.GetFlag(8));
        }

        [Fact]
        public async Task Register_ChangeIsSavedAndUnknownIdIsNull()
        {
            var service = new CtrlRegistersService(_db.NewContext());
            await service.AddAsync(new CtrlRegister { Id = 7, Value = 1 }, true);
            service.GetRegister(7).Value = -5;
            await service.SaveChangesAsync();

            Assert.Equal(-5, new CtrlRegistersService(_db.NewContext()).GetRegister(7).Value);
            Assert.Null(service.GetRegister(8));
        }

        [Fact]
        public async Task String_ChangeIsSavedAndUnknownIdIsNull()
        {
            var service = new CtrlStringsService(_db.NewContext());
            await service.AddAsync(new CtrlString { Id = 7, Value = "a" }, true);
            service.GetString(7).Value = "b";
            await service.SaveChangesAsync();

            Assert.Equal("b", new CtrlStringsService(_db.NewContext()).GetString(7).Value);
            Assert.Null(service.GetString(8));
        }

        [Fact]
        public async Task AddWithoutSave_ReachesTheDatabaseOnlyOnSaveChanges()
        {
            var service = new CtrlCountersService(_db.NewContext());
            // Passing false only queues the insert in the first context.
            await service.AddAsync(new CtrlCounter { Id = 9 }, false);
            // A separate context sees nothing yet, because no SaveChanges has run.
            Assert.Null(new CtrlCountersService(_db.NewContext()).GetCounter(9));

            await service.SaveChangesAsync();
            Assert.NotNull(new CtrlCountersService(_db.NewContext()).GetCounter(9));
        }

        [Fact]
        public async Task Vsn_IsRaisedAndSavedAndUnknownCodeIsNullOrFails()
        {
            var service = new CtrlVsnsService(_db.NewContext());
            // EnsureCreated seeds the PCODE_MAIN row with Current set to 1.
            var vsn = await service.GetVsnAsync(ProductCodeDefines.PCODE_MAIN);
            Assert.Equal(1u, vsn.Current);
            vsn.Current++;
            await service.SaveChangesAsync();

            Assert.Equal(2u, (await new CtrlVsnsService(_db.NewContext()).GetVsnAsync(ProductCodeDefines.PCODE_MAIN)).Current);
            // For an unknown code, TryGetVsnAsync returns null, while GetVsnAsync below throws.
            Assert.Null(await service.TryGetVsnAsync("UNKNOWN"));
            await Assert.ThrowsAsync<InvalidOperationException>(() => service.GetVsnAsync("UNKNOWN"));
        }
    }
}
