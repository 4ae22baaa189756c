/*
 * Service contract that gets a CtrlFlag by id and saves pending changes.
 */
using System.Threading.Tasks;
using MeldeRo.Core.Entities;


namespace MeldeRo.Core.Services.Infra
{
    public interface ICtrlFlagsService
    {
        public CtrlFlag GetFlag(int flagId);
        public Task SaveChangesAsync();
    }
}
