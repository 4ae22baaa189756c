using MeldeRo.Core.Entities;

namespace MeldeRo.Core.Services.Infra;
public class CtrlFlagsService : EFCoreRepoBase<MeldeRoDbContext, int, CtrlFlag>, ICtrlFlagsService
{
    public CtrlFlagsService(MeldeRoDbContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// The tracked row, or null where no row has the id.
    /// </summary>
    public CtrlFlag GetFlag(int flagId)
    {
        return _dbContext.Set<CtrlFlag>().Find(flagId);
    }
}
