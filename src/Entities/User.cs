/*
 * User entity stored in table meldero_user, holding account, password with salt, name, sex, status
 * and the user's claims.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_user")]
    public class User
    {
        /// <summary>
        /// Status value that marks a user as disabled, whereas the seeded users keep the default
        /// status 0.
        /// </summary>
        public const int DISABLED_STATUS = -1;

        public int Id { get; set; }

        [Description("用户登录帐号")]
        public string Account { get; set; } = "";

        public string Code { get; set; } = "";
        [Description("密码")]
        public string Password { get; set; } = "";

        [Description("用户姓名")]
        public string Name { get; set; } = "";

        public string Salt { get; set; } = "";

        [Description("性别")]
        public int Sex { get; set; }

        [Description("用户状态")]
        public int Status { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance has a non-null collection, and
        /// UserClaimEntityConfiguration maps it as the inverse of UserClaim.User.
        /// </summary>
        public IList<UserClaim> UserClaims { get; set; } = new List<UserClaim>();
    }
}
