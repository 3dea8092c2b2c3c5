/*
 * Contract for reading the details of one mobile disposition, chosen by customer id and a long
 * dispositions id.
 */
using RalbeFen.Core.Model.Dispositions;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Dispositions
{
    public interface IDispositionsSource
    {
        Task<DispositionDetails> GetMobileDispositionDetails(string customerId, long dispositionsId, BaseViewModel actualViewModel);
    }
}
