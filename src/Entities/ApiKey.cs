/*
 * Maps API keys to the meldero_apikey table, names five station client identifiers, and configures
 * the table with an index and seed rows. Each key row carries a key type, the client identifier it
 * belongs to, a token, a description and a validity flag. The configuration class indexes four of
 * those columns together and seeds one row per station identifier, with the ids and values fixed
 * in code.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_apikey")]
    public class ApiKey
    {
        [Key]
        [Column("id")]
        public int Id { get; set; }

        [Column("api_key_type")]
        public ApiKeyType ApiKeyType { get; set; }

        /// <summary>
        /// The property is named ClientIdentifier but maps to the user_identifier column, so raw
        /// SQL must use the column name.
        /// </summary>
        [Column("user_identifier")]
        [MaxLength(255)]
        public string ClientIdentifier { get; set; }="";

        [Column("token")]
        [MaxLength(255)]
        public string Token { get; set; }="";

        [Column("description")]
        [MaxLength(255)]
        public string Description { get; set; }="";

        /// <summary>
        /// Keys created in code start valid by default; the seed rows set Valid to false
        /// explicitly.
        /// </summary>
        [Column("valid")]
        public bool Valid { get; set; } = true;
    }
    /// <summary>
    /// Each constant's value equals its own name, and each one is used as the ClientIdentifier of
    /// one seeded key.
    /// </summary>
    public class ClientIdDefines
    {
        public const string OP010 = "OP010";
        public const string OP020 = "OP020";
        public const string OP030 = "OP030";
        public const string OP040 = "OP040";
        public const string OP050 = "OP050";
    }
    
    public class ApiKeyEntityTypeConfiguration : IEntityTypeConfiguration<ApiKey>
    {
        public void Configure(EntityTypeBuilder<ApiKey> builder)
        {
            // The index is not unique, so several rows may share the same identifier, token,
            // validity and type. Column order matters: queries filtering on ClientIdentifier, or
            // on a leading run of these columns, can use it.
            builder.HasIndex(ak => new
                            {
                                ak.ClientIdentifier,
                                ak.Token,
                                ak.Valid,
                                ak.ApiKeyType
                            }
                            );

            // Seeds one Substation key per station, OP010 to OP050, with ids 1 to 5. They start
            // invalid: a station authenticates once its key has a token of its own and is valid.
            builder.HasData(new ApiKey
            {
                Id = 1,
                ApiKeyType = ApiKeyType.Substation,
                ClientIdentifier = ClientIdDefines.OP010,
                Token = "123456",
                Valid = false,
                Description = string.Empty
            });

            // HasData rows need explicit key values, and migrations compare seed rows by those
            // ids, so changing an id makes a migration delete and re-insert that row.
            builder.HasData(new ApiKey
            {
                Id = 2,
                ApiKeyType = ApiKeyType.Substation,
                ClientIdentifier = ClientIdDefines.OP020,
                Token = "123456",
                Valid = false,
                Description = string.Empty
            });

            builder.HasData(new ApiKey
            {
                Id = 3,
                ApiKeyType = ApiKeyType.Substation,
                ClientIdentifier = ClientIdDefines.OP030,
                Token = "123456",
                Valid = false,
                Description = string.Empty
            });

            builder.HasData(new ApiKey
            {
                Id = 4,
                ApiKeyType = ApiKeyType.Substation,
                ClientIdentifier = ClientIdDefines.OP040,
                Token = "123456",
                Valid = false,
                Description = string.Empty
            });

            builder.HasData(new ApiKey
            {
                Id = 5,
                ApiKeyType = ApiKeyType.Substation,
                ClientIdentifier = ClientIdDefines.OP050,
                Token = "123456",
                Valid = false,
                Description = string.Empty
            });
        }
    }
}
