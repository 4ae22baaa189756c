/*
 * Defines a node of a function-module tree stored in meldero_func_module. It adds a page URL,
 * hotkey, icons, status, sort order, module code and flags to the id, parent and cascade path
 * inherited from TreeEntity. Status is Normal (0) or Hidden (-1). Allowed holds the role-name
 * mappings linked to the module, and IsDeleted marks a logical delete that keeps the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities
{
    [Table("meldero_func_module")]
    public class FuncModule : TreeEntity
    {
        /// <summary>
        /// 状态
        /// 0-正常
        /// -1-隐藏
        /// </summary>
        public enum FuncModuleStatus
        {
            Normal = 0,

            Hidden = -1
        }

        /// <summary>
        /// Sets every string to empty and the mapping list to an empty list, so a new module has no
        /// null members except ParentId, which stays null until a parent is given.
        /// </summary>
        public FuncModule() : base()
        {
            CascadeId = string.Empty;
            Name = String.Empty;
            

            Url = string.Empty;
            HotKey = string.Empty;
            IconName = string.Empty;
            Status = FuncModuleStatus.Normal;
            ParentName = string.Empty;
            Vector = string.Empty;
            SortNo = 0;
            ParentId = null;
            Code = string.Empty;
            Allowed = new List<FuncModuleRoleMapping>();
        }

        [Description("主页面URL")]
        public string Url { get; set; }

        [Description("热键")]
        public string HotKey { get; set; }

        /// <summary>
        /// New modules default to non-leaf and, through IsSys, to system modules unless set
        /// otherwise.
        /// </summary>
        [Description("是否叶子节点")]
        public bool IsLeaf { get; set; } = false;

        [Description("是否自动展开")]
        public bool IsAutoExpand { get; set; }

        [Description("节点图标文件名称")]
        public string IconName { get; set; }

        [Description("当前状态")]
        public FuncModuleStatus Status { get; set; }

        [Description("矢量图标")]
        public string Vector { get; set; }

        [Description("排序号")]
        public int SortNo { get; set; }

        [Description("是否系统模块")]
        public bool IsSys { get; set; } = true;

        [Description("模块标识")]
        public string Code { get; set; }

        public IList<FuncModuleRoleMapping> Allowed { get; set; }

        /// <summary>
        /// 逻辑删除
        /// </summary>
        public bool IsDeleted { get; set; } = false;

    }
}
