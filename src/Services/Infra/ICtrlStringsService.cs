/*
 * Service contract that gets a CtrlString by id and saves pending changes.
 */
using MeldeRo.Core.Entities;
using System.Threading.Tasks;


namespace MeldeRo.Core.Services.Infra;
public interface ICtrlStringsService
{
    public CtrlString GetString(int stringId);
    public Task SaveChangesAsync();
}
