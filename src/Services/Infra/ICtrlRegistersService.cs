/*
 * Service contract that gets a CtrlRegister by id and saves pending changes.
 */
using MeldeRo.Core.Entities;
using System.Threading.Tasks;


namespace MeldeRo.Core.Services.Infra;
public interface ICtrlRegistersService
{
    public CtrlRegister GetRegister(int regId);
    public Task SaveChangesAsync();
}
