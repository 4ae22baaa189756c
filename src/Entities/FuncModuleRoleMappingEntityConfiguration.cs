/*
 * Indexes role mappings and seeds access to the three seeded modules for three role names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class FuncModuleRoleMappingEntityConfiguration : IEntityTypeConfiguration<FuncModuleRoleMapping>
    {
        public void Configure(EntityTypeBuilder<FuncModuleRoleMapping> builder)
        {
            // The index leads with RoleName, so lookups by role name alone can use it. It is not
            // unique, so the same role and module pair may appear twice.
            builder.HasIndex(m => new { m.RoleName, m.FuncModuleId });

            // Module n gets ids 3n-2 to 3n in Admin, PE, ME order; for example, module 2 gets ids
            // 4, 5 and 6. Technician and Operator roles get no mappings here.
            builder.HasData(new FuncModuleRoleMapping() { Id = 1, FuncModuleId = 1, RoleName = Defines.V2_Claim_Admin });
            builder.HasData(new FuncModuleRoleMapping() { Id = 2, FuncModuleId = 1, RoleName = Defines.V2_Claim_PE });
            builder.HasData(new FuncModuleRoleMapping() { Id = 3, FuncModuleId = 1, RoleName = Defines.V2_Claim_ME });

            builder.HasData(new FuncModuleRoleMapping() { Id = 4, FuncModuleId = 2, RoleName = Defines.V2_Claim_Admin });
            builder.HasData(new FuncModuleRoleMapping() { Id = 5, FuncModuleId = 2, RoleName = Defines.V2_Claim_PE });
            builder.HasData(new FuncModuleRoleMapping() { Id = 6, FuncModuleId = 2, RoleName = Defines.V2_Claim_ME });

            builder.HasData(new FuncModuleRoleMapping() { Id = 7, FuncModuleId = 3, RoleName = Defines.V2_Claim_Admin });
            builder.HasData(new FuncModuleRoleMapping() { Id = 8, FuncModuleId = 3, RoleName = Defines.V2_Claim_PE });
            builder.HasData(new FuncModuleRoleMapping() { Id = 9, FuncModuleId = 3, RoleName = Defines.V2_Claim_ME });
        }
    }
}
