/*
 * Contract for customer lookups: a full Customer by customer id, or a QuickCustomer by msisdn,
 * each with the calling view model.
 */
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Customers
{
    public interface ICustomerSource
    {
        Task<Customer> GetCustomer(string customerId, BaseViewModel actualViewModel);
        Task<QuickCustomer> GetQuickCustomer(string msisdn, BaseViewModel actualViewModel);
    }
}
