/*
 * Stores a claim as a type and value pair in meldero_claim, with a logical-delete flag and the
 * list of UserClaim links that point at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace MeldeRo.Core.Entities
{
    /// <summary>
    /// 角色
    /// </summary>
    [Table("meldero_claim")]
    public class ClaimEntity
    {
        public int Id { get; set; }

        public bool IsDeleted { get; set; } = false;
        public string ClaimType { get; set; } = "";
        public string ClaimValue { get; set; } = "";

        //from application user
        public IList<UserClaim> UserClaims { get; set; } = new List<UserClaim>();
    }
}
