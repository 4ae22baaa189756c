/*
 * Configures CtrlVsn with a unique product code and seeds one row for the main product.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class CtrlVsnsEntityTypeConfiguration : IEntityTypeConfiguration<CtrlVsn>
    {
        public void Configure(EntityTypeBuilder<CtrlVsn> builder)
        {
            // Allows at most one row per product code; inserting a duplicate code fails on save.
            builder.HasIndex(e => e.ProductCode).IsUnique(true);

            // The main product's row gets id 1 and starts its current number at 1.
            builder.HasData(new CtrlVsn() { Id = 1, ProductCode = ProductCodeDefines.PCODE_MAIN, Current = 1 });
        }
    }
}
