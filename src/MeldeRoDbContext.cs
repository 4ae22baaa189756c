using Microsoft.EntityFrameworkCore;

namespace MeldeRo.Core;
/// <summary>
/// The context over every entity configured in this assembly. The caller picks the database
/// provider in the options.
/// </summary>
public class MeldeRoDbContext : DbContext
{
    private readonly ConfigureDbContextOnModelCreating _configureOnModelCreating;

    public MeldeRoDbContext(DbContextOptions<MeldeRoDbContext> options, ConfigureDbContextOnModelCreating configureOnModelCreating = null)
        : base(options)
    {
        _configureOnModelCreating = configureOnModelCreating;
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(MeldeRoDbContext).Assembly);
        _configureOnModelCreating?.Invoke(modelBuilder);
    }
}
