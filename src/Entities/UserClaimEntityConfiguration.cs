/*
 * Configures UserClaim as the link between User and ClaimEntity and seeds five rows that tie each
 * default user to one claim entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class UserClaimEntityConfiguration : IEntityTypeConfiguration<UserClaim>
    {
        public void Configure(EntityTypeBuilder<UserClaim> builder)
        {
            // Every UserClaim must reference a User through UserId, and User.UserClaims is the
            // collection on the other side.
            builder
                .HasOne(uc => uc.User)
                .WithMany(u => u.UserClaims)
                .HasForeignKey(uc => uc.UserId)
                .IsRequired();

            // In the same way, every UserClaim must reference a ClaimEntity through ClaimEntityId,
            // with ClaimEntity.UserClaims as the inverse.
            builder
                .HasOne(uc => uc.ClaimEntity)
                .WithMany(u => u.UserClaims)
                .HasForeignKey(uc => uc.ClaimEntityId)
                .IsRequired();





            // The seed rows pair user id n with claim entity id n for n from 1 to 5, and the ids
            // are written out because HasData needs explicit keys. These user ids must match those
            // seeded in UserEntityConfiguration.
            UserClaim admin_claim = new UserClaim
            {
                Id = 1,
                ClaimEntityId = 1,
                UserId = 1          //DefaultUser_Admin
            };

            builder.HasData(admin_claim);




            UserClaim pe_claim = new UserClaim
            {
                Id = 2,
                ClaimEntityId = 2,
                UserId = 2          //DefaultUser_PE
            };

            builder.HasData(pe_claim);





            UserClaim me_claim = new UserClaim
            {
                Id = 3,
                ClaimEntityId = 3,
                UserId = 3          //DefaultUser_ME
            };

            builder.HasData(me_claim);






            UserClaim V_tec_claim = new UserClaim
            {
                Id = 4,
                ClaimEntityId = 4,
                UserId = 4          //DefaultUser_Tec
            };

            builder.HasData(V_tec_claim);









            // The last seed row links the operator user, id 5, to claim entity 5.
            UserClaim V_ope_claim = new UserClaim
            {
                Id = 5,
                ClaimEntityId = 5,
                UserId = 5          //DefaultUser_Ope
            };

            builder.HasData(V_ope_claim);
        }
    }
}
