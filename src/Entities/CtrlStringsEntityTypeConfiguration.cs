/*
 * Declares Id as the CtrlString key explicitly, the same key EF Core would pick by convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class CtrlStringsEntityTypeConfiguration : IEntityTypeConfiguration<CtrlString>
    {
        public void Configure(EntityTypeBuilder<CtrlString> builder)
        {
            builder.HasKey(e => e.Id);
        }
    }
}
