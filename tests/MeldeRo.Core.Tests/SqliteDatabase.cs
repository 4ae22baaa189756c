using System;
using MeldeRo.Core;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace MeldeRo.Core.Tests
{
    /// <summary>
    /// An in-memory SQLite database, created with its seeds, that lives while the connection is open.
    /// </summary>
    public sealed class SqliteDatabase : IDisposable
    {
        private readonly SqliteConnection _connection = new SqliteConnection("DataSource=:memory:");
        private readonly ConfigureDbContextOnModelCreating _configure;

        public SqliteDatabase(ConfigureDbContextOnModelCreating configure = null)
        {
            _configure = configure;
            _connection.Open();
            NewContext().Database.EnsureCreated();
        }

        /// <summary>
        /// A new context on the same database; a callback needs options that build their own model.
        /// </summary>
        public MeldeRoDbContext NewContext()
        {
            var options = new DbContextOptionsBuilder<MeldeRoDbContext>().UseSqlite(_connection);
            if (_configure != null)
            {
                options.EnableServiceProviderCaching(false);
            }
            return new MeldeRoDbContext(options.Options, _configure);
        }

        public void Dispose() => _connection.Dispose();
    }
}
