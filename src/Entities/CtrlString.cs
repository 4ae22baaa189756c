/*
 * Entity for meldero_ctrl_strings: one string value plus a free-text note per row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_ctrl_strings")]
    public class CtrlString
    {
        public int Id { get; set; }

        public string Value { get; set; } = "";
        public string Note { get; set; } = "";
    }
}
