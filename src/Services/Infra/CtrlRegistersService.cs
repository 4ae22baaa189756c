using MeldeRo.Core.Entities;

namespace MeldeRo.Core.Services.Infra;
public class CtrlRegistersService : EFCoreRepoBase<MeldeRoDbContext, int, CtrlRegister>, ICtrlRegistersService
{
    public CtrlRegistersService(MeldeRoDbContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// The tracked row, or null where no row has the id.
    /// </summary>
    public CtrlRegister GetRegister(int regId)
    {
        return _dbContext.Set<CtrlRegister>().Find(regId);
    }
}
