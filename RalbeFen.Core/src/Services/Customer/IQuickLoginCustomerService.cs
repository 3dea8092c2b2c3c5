/*
 * Looks up a customer for quick login from an msisdn and returns QuickLoginCustomerInformation.
 */
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Customer
{
    public interface IQuickLoginCustomerService
    {
        Task<QuickLoginCustomerInformation> GetCustomerInfo(string msisdn, BaseViewModel actualViewModel);
    }
}
