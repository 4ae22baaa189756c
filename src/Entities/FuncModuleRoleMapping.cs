/*
 * Links one function module to one role name in meldero_func_module_role_mapping. FuncModuleId
 * holds the foreign key and FuncModule is its navigation property.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    /// <summary>
    /// 资源和角色关系映射类
    /// </summary>
    /// <remarks>
    /// 没必要从Treeentity继承
    /// </remarks>
    [Table("meldero_func_module_role_mapping")]
    public class FuncModuleRoleMapping
    {
        public int Id { get; set; }

        public int FuncModuleId { get; set; }

        /// <summary>
        /// 依赖EF管理外键功能菜单资源关联
        /// </summary>
        public FuncModule FuncModule { get; set; }

        public string RoleName { get; set; } = "";
    }
}
