/*
 * Generic asynchronous repository contract keyed by TKey, where each add and remove call takes a
 * save flag alongside a separate SaveChangesAsync.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MeldeRo.Core.Entities;

public interface IRepository<TKey, TEntity> where TEntity : class
{
    public Task<TEntity> FindAsync(TKey key);
    public Task AddAsync(TEntity entity, bool save);
    public Task AddRangeAsync(IEnumerable<TEntity> entities, bool save);
    public Task RemoveAsync(TEntity entity, bool save);
    public Task RemoveRangeAsync(IEnumerable<TEntity> entities, bool save);
    public Task SaveChangesAsync();
}
