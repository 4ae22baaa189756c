/*
 * Entity for meldero_ctrl_vsn: an unsigned current number kept per product code, with a note.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_ctrl_vsn")]
    public class CtrlVsn
    {
        public int Id { get; set; }

        public uint Current { get; set; }
        public string ProductCode { get; set; } = "";
        public string Note { get; set; } = "";
    }
}
