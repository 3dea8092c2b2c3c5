/*
 * Declares an asynchronous check of mobile disposition ids that returns the ids found active.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Dispositions
{
    public interface IDispositionsService
    {
        Task<IList<long>> CheckMobileDispositionsStatusAndGetActiveIds(IEnumerable<long> dispositionsIdToCheck, BaseViewModel actualViewModel);
    }
}
