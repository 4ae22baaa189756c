/*
 * Provides generic repository operations over one EF Core context, with subclasses fixing the
 * context, key and entity types. Add and remove calls only stage changes in the context's change
 * tracker; passing save true also commits at once. Several calls can therefore be batched by
 * passing false each time and calling SaveChangesAsync last. Every operation works on the single
 * context given to the constructor, so they all see each other's pending changes.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MeldeRo.Core.Entities
{
    /// <summary>
    /// 基于EFCore的数据访问基类
    /// </summary>
    /// <typeparam name="TDbContext"></typeparam>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    public abstract class EFCoreRepoBase<TDbContext, TKey, TEntity> : IRepository<TKey, TEntity>
       where TDbContext : DbContext
       where TEntity : class
    {
        protected readonly TDbContext _dbContext;

        public EFCoreRepoBase(TDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// DbSet.FindAsync returns an already tracked entity without a query when one matches the
        /// key, and returns null when no row exists.
        /// </summary>
        public virtual async Task<TEntity> FindAsync(TKey key)
        {
            return await _dbContext.Set<TEntity>().FindAsync(key);
        }

        public virtual async Task AddAsync(TEntity entity, bool save)
        {
            _dbContext.Add(entity);
            if (save)
            {
                await _dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Unlike AddAsync and RemoveAsync, the range methods are not virtual, so subclasses cannot
        /// override them.
        /// </summary>
        public async Task AddRangeAsync(IEnumerable<TEntity> entities, bool save)
        {
            _dbContext.AddRange(entities);
            if (save)
            {
                await _dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Removing an untracked entity attaches it and marks it deleted; the row is only deleted
        /// on the next save.
        /// </summary>
        public virtual async Task RemoveAsync(TEntity entity, bool save)
        {
            _dbContext.Remove(entity);
            if (save)
            {
                await _dbContext.SaveChangesAsync();
            }
        }

        public async Task RemoveRangeAsync(IEnumerable<TEntity> entities, bool save)
        {
            _dbContext.RemoveRange(entities);
            if (save)
            {
                await _dbContext.SaveChangesAsync();
            }
        }

        public virtual async Task SaveChangesAsync()
        {
            await _dbContext.SaveChangesAsync();
        }
    }
}
