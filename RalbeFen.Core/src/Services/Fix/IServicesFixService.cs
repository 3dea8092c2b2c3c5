/*
 * Declares an asynchronous fetch of Fix customer services with all their add-ons, varied by an
 * isMagnum flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.Services.Fix
{
    public interface IServicesFixService
    {
        Task<IList<ServiceWithAddons>> GetFixCustomerServicesWithAllAddons(bool isMagnum, BaseViewModel actualViewModel);
    }
}
