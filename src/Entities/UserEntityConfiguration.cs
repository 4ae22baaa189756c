/*
 * Configures the User entity with a composite index and seeds five default users, ids 1 to 5,
 * whose account names come from Defines.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities
{
    public class UserEntityConfiguration : IEntityTypeConfiguration<User>
    {
        public void Configure(EntityTypeBuilder<User> builder)
        {
            // Composite index on Account, Password and Status in that order, so it serves queries
            // that filter on Account first, while a query on Password or Status alone cannot use
            // its leading column.
            builder.HasIndex(e => new { e.Account, e.Password, e.Status});

            // Only the admin sets Code, so the other users keep the empty default, and no seed
            // sets Status, so all five start at 0 rather than DISABLED_STATUS.
            User admin = new User
            {
                Id = 1,
                Code = "newbie",
                Account = Defines.V2_UserAccount_Admin,
                Name = "管理员",
                Password = "Pys+4iGsi4Mys4UNz1hUJnAlVei=",
                Salt = "ec0d0a12-70ff-4d93-b3e6-307403c99978"
            };


            // All five users share the same Password and Salt values.
            User pe = new User
            {
                Id = 2,
                Account = Defines.V2_UserAccount_DefaultPE,
                Name = "默认PE",
                Password = "Pys+4iGsi4Mys4UNz1hUJnAlVei=",
                Salt = "ec0d0a12-70ff-4d93-b3e6-307403c99978"
            };


            User me = new User
            {
                Id = 3,
                Account = Defines.V2_UserAccount_DefaultME,
                Name = "默认ME",
                Password = "Pys+4iGsi4Mys4UNz1hUJnAlVei=",
                Salt = "ec0d0a12-70ff-4d93-b3e6-307403c99978"
            };

            User v_tec = new User
            {
                Id = 4,
                Account = Defines.V2_UserAccount_Technician,
                Name = "默认Tec",
                Password = "Pys+4iGsi4Mys4UNz1hUJnAlVei=",
                Salt = "ec0d0a12-70ff-4d93-b3e6-307403c99978"
            };


            User v_ope = new User
            {
                Id = 5,
                Account = Defines.V2_UserAccount_Operator,
                Name = "默认Ope",
                Password = "Pys+4iGsi4Mys4UNz1hUJnAlVei=",
                Salt = "ec0d0a12-70ff-4d93-b3e6-307403c99978"
            };


            // HasData records these users as seed rows in migrations, so changing a seeded value
            // makes the next migration update it, and the ids must stay in step with the UserClaim
            // seeds.
            builder.HasData(admin);
            builder.HasData(pe);
            builder.HasData(me);
            builder.HasData(v_tec);
            builder.HasData(v_ope);
        }
    }
}
