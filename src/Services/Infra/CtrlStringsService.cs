using MeldeRo.Core.Entities;

namespace MeldeRo.Core.Services.Infra;
public class CtrlStringsService : EFCoreRepoBase<MeldeRoDbContext, int, CtrlString>, ICtrlStringsService
{
    public CtrlStringsService(MeldeRoDbContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// The tracked row, or null where no row has the id.
    /// </summary>
    public CtrlString GetString(int stringId)
    {
        return _dbContext.Set<CtrlString>().Find(stringId);
    }
}
