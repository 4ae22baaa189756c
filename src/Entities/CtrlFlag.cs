/*
 * Entity for meldero_ctrl_flags: one boolean value plus a free-text note per row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_ctrl_flags")]
    public class CtrlFlag
    {
        public int Id { get; set; }

        public bool Value { get; set; }
        public string Note { get; set; } = "";
    }
}
