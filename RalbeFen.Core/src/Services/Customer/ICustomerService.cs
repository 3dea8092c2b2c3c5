/*
 * Returns full customer information and loads or updates the customer and user party, in one
 * variant with representatives. Every call works against the calling view model.
 */
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Customer
{
    public interface ICustomerService
    {
        Task<FullCustomerInformation> GetCustomerInfo(BaseViewModel actualViewModel);
        Task LoadCustomerAndUserParty(BaseViewModel actualViewModel);
        Task LoadCustomerAndUserPartyWithRepresentatives(BaseViewModel actualViewModel);
        Task UpdateCustomerAndUserParty(BaseViewModel actualViewModel);
    }
}
