/*
 * Service contract that gets a CtrlCounter by id and saves pending changes.
 */
using MeldeRo.Core.Entities;
using System.Threading.Tasks;


namespace MeldeRo.Core.Services.Infra;
public interface ICtrlCountersService
{
    public CtrlCounter GetCounter(int counterId);
    public Task SaveChangesAsync();
}
