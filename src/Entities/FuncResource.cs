using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Security.Claims;
using System.Text.Json;

namespace MeldeRo.Core.Entities
{
    /// <summary>
    /// A permission resource in a tree under one root, with the role claims allowed to use it.
    /// </summary>
    [Table("meldero_func_resource")]
    public class FuncResource
    {
        public int Id { get; set; }

        /// <summary>
        /// Null for the root.
        /// </summary>
        public int? ParentId { get; set; }

        public string UniqueName { get; set; } = "";
        public string Description { get; set; } = "";

        public List<Claim> AllowedClaims { get; set; } = new List<Claim>();

        public bool Configurable { get; set; } = true;

        /// <summary>
        /// Writes the claims as a JSON array of [type, value] pairs, so any character in a type
        /// or value survives the round trip.
        /// </summary>
        public static string ClaimsToString(List<Claim> claims)
        {
            return JsonSerializer.Serialize(claims.Select(c => new[] { c.Type, c.Value }));
        }

        public static List<Claim> StringToClaims(string text)
        {
            return JsonSerializer.Deserialize<List<string[]>>(text).Select(p => new Claim(p[0], p[1])).ToList();
        }
    }
}
