/*
 * Defines the callback type that receives the EF Core ModelBuilder to configure a model.
 */
using Microsoft.EntityFrameworkCore;

namespace MeldeRo.Core;
public delegate void ConfigureDbContextOnModelCreating(ModelBuilder modelBuilder);
