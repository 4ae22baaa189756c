/*
 * Applies no extra configuration to CtrlCounter, so attributes and conventions alone define its
 * mapping, including Id as key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class CtrlCountersEntityTypeConfiguration : IEntityTypeConfiguration<CtrlCounter>
    {
        public void Configure(EntityTypeBuilder<CtrlCounter> builder)
        {
        }
    }
}
