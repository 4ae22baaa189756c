using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Security.Claims;

namespace MeldeRo.Core.Entities
{
    public class ClaimEntityConfiguration : IEntityTypeConfiguration<ClaimEntity>
    {
        public void Configure(EntityTypeBuilder<ClaimEntity> builder)
        {
            // One role claim per entry in Defines, ids 1 to 5 in that order; the UserClaim seeds
            // refer to these ids.
            string[] roles =
            {
                Defines.V2_Claim_Admin,
                Defines.V2_Claim_PE,
                Defines.V2_Claim_ME,
                Defines.V2_Claim_Technician,
                Defines.V2_Claim_Operator
            };
            for (int i = 0; i < roles.Length; i++)
            {
                builder.HasData(new ClaimEntity { Id = i + 1, ClaimType = ClaimTypes.Role, ClaimValue = roles[i] });
            }
        }
    }
}
