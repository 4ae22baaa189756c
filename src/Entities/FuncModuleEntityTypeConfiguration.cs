/*
 * Seeds a three-node module tree: a root basic-configuration node with id 1 and two children,
 * module management (id 2) and user management (id 3), both with ParentId 1.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace MeldeRo.Core.Entities
{
    public class FuncModuleEntityTypeConfiguration : IEntityTypeConfiguration<FuncModule>
    {
        public void Configure(EntityTypeBuilder<FuncModule> builder)
        {
            // CascadeId spells out the path: the root is ".0.1.", and each child appends its
            // position, giving ".0.1.1." for id 2 and ".0.1.2." for id 3. The root keeps ParentId
            // null.
            FuncModule basicCfg = new FuncModule
            {
                Id = 1,
                CascadeId = ".0.1.",
                Name = "基础配置",
                Url = "/",
                ParentName = "根节点",
                SortNo = 1,
                ParentId = null,
                Code = ""
            };
            builder.HasData(basicCfg);

            FuncModule ModuleManager = new FuncModule
            {
                Id = 2,
                CascadeId = ".0.1.1.",
                Name = "模块管理",
                Url = "/ModuleManager/Index",
                ParentName = "基础配置",
                SortNo = 2,
                ParentId = 1,
                Code = "Module"
            };
            // ParentName copies the parent's Name as plain text, so renaming the root does not
            // change its children's ParentName values.
            builder.HasData(ModuleManager);

            FuncModule UserManager = new FuncModule
            {
                Id = 3,
                CascadeId = ".0.1.2.",
                Name = "用户管理",
                Url = "/UserManager/Index",
                ParentName = "基础配置",
                SortNo = 3,
                ParentId = 1,
                Code = "User"
            };
            builder.HasData(UserManager);
        }
    }
}
