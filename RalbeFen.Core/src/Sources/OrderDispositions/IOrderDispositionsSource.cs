/*
 * Contract for loading the list of OrderDispositionDetails for one customer id, with the calling
 * view model.
 */
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.OrderDispositions
{
    public interface IOrderDispositionsSource
    {
        Task<IList<OrderDispositionDetails>> GetOrderDispositionsDetails(string customerId, BaseViewModel actualViewModel);
    }
}
