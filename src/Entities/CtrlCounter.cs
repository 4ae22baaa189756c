/*
 * Entity for meldero_ctrl_counters: an unsigned current count plus a free-text note per row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_ctrl_counters")]
    public class CtrlCounter
    {
        public int Id { get; set; }

        public uint Current { get; set; }
        public string Note { get; set; } = "";
    }
}
