/*
 * Declares Id as the CtrlRegister key explicitly; EF Core conventions would choose the same
 * property, so the mapping matches convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class CtrlRegistersEntityTypeConfiguration : IEntityTypeConfiguration<CtrlRegister>
    {
        public void Configure(EntityTypeBuilder<CtrlRegister> builder)
        {
            builder.HasKey(e => e.Id);
        }
    }
}
