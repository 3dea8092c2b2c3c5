/*
 * Declares async loading of order disposition details for a view model, as an IList wrapped in
 * Attempt.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.Services.OrderDispositions;

public interface IOrderDispositionsService
{
    Task<Attempt<IList<OrderDispositionDetails>>> GetOrderDispositionsDetails(BaseViewModel baseViewModel);
}
