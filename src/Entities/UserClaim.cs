using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    /// <summary>
    /// Joins a user to one of its role claims.
    /// </summary>
    [Table("meldero_user_claim")]
    public class UserClaim
    {
        public int Id { get; set; }

        public int UserId { get; set; }
        public User User { get; set; }

        public int ClaimEntityId { get; set; }
        public ClaimEntity ClaimEntity { get; set; }
    }
}
