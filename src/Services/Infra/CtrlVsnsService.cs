/*
 * Looks up the tracked VSN row for a product code, failing or yielding null where none matches;
 * callers change that row and then save through the base repository.
 */
using MeldeRo.Core.Entities;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace MeldeRo.Core.Services.Infra;
public class CtrlVsnsService : EFCoreRepoBase<MeldeRoDbContext, int, CtrlVsn>, ICtrlVsnsService
{
    public CtrlVsnsService(MeldeRoDbContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// Throws InvalidOperationException where no row has the product code.
    /// </summary>
    public Task<CtrlVsn> GetVsnAsync(string productCode)
    {
        return _dbContext.Set<CtrlVsn>().SingleAsync(v => v.ProductCode == productCode);
    }

    public Task<CtrlVsn> TryGetVsnAsync(string productCode)
    {
        // Two rows with one code would still throw here, but the database refuses a second row for
        // a code.
        return _dbContext.Set<CtrlVsn>().SingleOrDefaultAsync(v => v.ProductCode == productCode);
    }
}
