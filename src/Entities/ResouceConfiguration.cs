/*
 * Configures the FuncResource table with an index on UniqueName, a conversion that stores the
 * AllowedClaims list in one string column, and a seeded resource tree. The root has id 1. Its
 * children are user management, automatic monitoring, parameter settings and module management.
 * User management in turn parents login, logout, user maintenance and permission management. Each
 * resource lists the role claims allowed on it, narrowing from all five roles at the root to only
 * PE and Admin for module management.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Claims;

namespace MeldeRo.Core.Entities
{
    public class ResouceConfiguration : IEntityTypeConfiguration<FuncResource>
    {
        public void Configure(EntityTypeBuilder<FuncResource> builder)
        {
            // The index is not unique; the root's UniqueName is an empty string.
            builder.HasIndex(r => r.UniqueName);

            // A null list is stored as null and read back as null; otherwise the FuncResource
            // helpers turn the claims into text and back. StringToClaims must read what
            // ClaimsToString writes, or stored rows, seeded ones included, will no longer load.
            // The seed rows below also pass through this conversion.
            builder.Property(r => r.AllowedClaims)
                    .HasConversion(
                        p => p == null ? null : FuncResource.ClaimsToString(p),
                        s => s == null ? null : FuncResource.StringToClaims(s));

            // ClaimTypes.Role is the claim type that ClaimsPrincipal role checks read.
            var claimAdmin = new Claim(ClaimTypes.Role, Defines.V2_Claim_Admin);
            // The same five claim objects are shared by every seeded resource list below.
            var claimPE = new Claim(ClaimTypes.Role, Defines.V2_Claim_PE);
            var claimME = new Claim(ClaimTypes.Role, Defines.V2_Claim_ME);
            var claimOpnTec = new Claim(ClaimTypes.Role, Defines.V2_Claim_Technician);
            var claimOpnOpe = new Claim(ClaimTypes.Role, Defines.V2_Claim_Operator);

            // The root and user-management resources with ids 1 to 4 set Configurable to false.
            FuncResource rootResource = new FuncResource
            {
                Id = 1,
                UniqueName = "",
                Description = "根资源",
                AllowedClaims = new List<Claim>() { claimOpnOpe, claimOpnTec, claimME, claimPE, claimAdmin },
                Configurable = false
            };
            builder.HasData(rootResource);

            // Each ParentId is taken from the parent object's Id, so the links follow if a seed id
            // changes.
            FuncResource usermanager = new FuncResource
            {
                Id = 2,
                UniqueName = "用户管理",
                Description = "",
                AllowedClaims = new List<Claim>() { claimOpnOpe, claimOpnTec, claimME, claimPE, claimAdmin },
                ParentId = rootResource.Id,
                Configurable = false
            };
            builder.HasData(usermanager);
            FuncResource loginManager = new FuncResource
            {
                Id = 3,
                UniqueName = "用户登录",
                Description = "",
                AllowedClaims = new List<Claim>() { claimOpnOpe, claimOpnTec, claimME, claimPE, claimAdmin },
                ParentId = usermanager.Id,
                Configurable = false
            };
            builder.HasData(loginManager);
            FuncResource logout = new FuncResource
            {
                Id = 4,
                UniqueName = "用户注销",
                Description = "",
                AllowedClaims = new List<Claim>() { claimOpnOpe, claimOpnTec, claimME, claimPE, claimAdmin },
                ParentId = usermanager.Id,
                Configurable = false
            };
            builder.HasData(logout);
            // User maintenance drops Operator and Technician, keeping ME, PE and Admin, and leaves
            // Configurable at the FuncResource default instead of false.
            FuncResource maintain = new FuncResource
            {
                Id = 5,
                UniqueName = "用户维护",
                Description = "",
                AllowedClaims = new List<Claim>() { claimME, claimPE, claimAdmin },
                ParentId = usermanager.Id
            };
            builder.HasData(maintain);
            FuncResource permisonsetting = new FuncResource
            {
                Id = 6,
                UniqueName = "权限管理",
                Description = "",
                AllowedClaims = new List<Claim>() { claimME, claimPE, claimAdmin },
                ParentId = usermanager.Id
            };
            builder.HasData(permisonsetting);

            // Automatic monitoring hangs directly under the root and allows all five roles.
            FuncResource autoMonitor = new FuncResource
            {
                Id = 7,
                UniqueName = "自动监控",
                Description = "",
                AllowedClaims = new List<Claim>() { claimOpnOpe, claimOpnTec, claimME, claimPE, claimAdmin },
                ParentId = rootResource.Id
            };
            builder.HasData(autoMonitor);
            // Parameter settings allows only ME, PE and Admin.
            FuncResource dynCfg = new FuncResource
            {
                Id = 8,
                UniqueName = "参数设置",
                Description = "",
                AllowedClaims = new List<Claim>() { claimME, claimPE, claimAdmin },
                ParentId = rootResource.Id
            };
            builder.HasData(dynCfg);

            // Module management is the narrowest seeded resource, open only to PE and Admin.
            FuncResource moduleSetting = new FuncResource
            {
                Id = 9,
                UniqueName = "模块管理",
                Description = "",
                AllowedClaims = new List<Claim>() { claimPE, claimAdmin },
                ParentId = rootResource.Id
            };
            builder.HasData(moduleSetting);
        }
    }
}
