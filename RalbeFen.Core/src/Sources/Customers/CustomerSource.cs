/*
 * Retrieves customer records through the connection service: a full customer by customer id, or a
 * quick customer by phone number.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Customers;

public class CustomerSource : ICustomerSource
{
    private readonly IConnectionService _connectionService;

    public CustomerSource(IConnectionService connectionService)
    {
        _connectionService = connectionService;
    }

    public async Task<Customer> GetCustomer(string customerId, BaseViewModel actualViewModel)
    {
        // An empty id is rejected before any request is made.
        if (string.IsNullOrEmpty(customerId))
        {
            throw new IncompleteAuthInfoException("CustomerId");
        }

        var customerResponse = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.Customer.GetCustomer(customerId, cancellationToken),
            actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

        // A null response and a response with null data both become NoCustomerException, so
        // callers get either a customer or an exception.
        if (customerResponse?.Data == null)
        {
            throw new NoCustomerException();
        }

        return customerResponse.Data;
    }

    public async Task<QuickCustomer> GetQuickCustomer(string msisdn, BaseViewModel actualViewModel)
    {
        // Unlike GetCustomer, this passes an extra false argument to Request. The data is returned
        // as received, including null.
        var quickCustomer = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.Customer.GetQuickCustomer(msisdn, cancellationToken),
            actualViewModel, false, statusForRefreshToken: HttpStatusCode.Unauthorized);

        return quickCustomer.Data;
    }
}
