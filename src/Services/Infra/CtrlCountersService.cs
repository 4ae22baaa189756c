using MeldeRo.Core.Entities;

namespace MeldeRo.Core.Services.Infra;
public class CtrlCountersService : EFCoreRepoBase<MeldeRoDbContext, int, CtrlCounter>, ICtrlCountersService
{
    public CtrlCountersService(MeldeRoDbContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// The tracked row, or null where no row has the id.
    /// </summary>
    public CtrlCounter GetCounter(int counterId)
    {
        return _dbContext.Set<CtrlCounter>().Find(counterId);
    }
}
