/*
 * Service contract that gets a CtrlVsn by product code, with a Try variant, and saves pending
 * changes.
 */
using System.Threading.Tasks;
using MeldeRo.Core.Entities;



namespace MeldeRo.Core.Services.Infra;


public interface ICtrlVsnsService
{
    public Task SaveChangesAsync();
    public Task<CtrlVsn> GetVsnAsync(string productCode);
    public Task<CtrlVsn> TryGetVsnAsync(string productCode);
}
