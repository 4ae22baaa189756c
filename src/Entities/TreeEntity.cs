/*
 * Base row for tree-shaped entities: an integer id, a nullable ParentId where the seeded root
 * module uses null, the parent's name as text, and a CascadeId path.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_tree_entites")]
    public class TreeEntity
    {
        public int Id { get; set; }

        [Description("父节点流水号")]
        public int? ParentId { get; set; }

        [Description("父节点名称")]
        public string ParentName { get; set; }

        [Description("节点语义ID")]
        public string CascadeId { get; set; } = "";

        [Description("名称")]
        public string Name { get; set; } = "";

    }
}
