/*
 * Entity for meldero_ctrl_registers: one integer value plus a free-text note per row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_ctrl_registers")]
    public class CtrlRegister
    {
        public int Id { get; set; }

        public int Value { get; set; }
        public string Note { get; set; } = "";
    }
}
