/*
 * Reads and changes a customer's authentication entities through IApiRequest, with every call
 * using DataStrategy.NoCache. GetCustomerCode lists the entities under the customer's
 * authenticationEntity path, AddCustomerCode posts a ChangeCustomerCodeRequest to that same path,
 * and ModifyCustomerCode puts one to a single entity addressed by its numeric id. Each returns the
 * request task unawaited.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Authentication;

namespace RalbeFen.Api.Online.Management.Authentication
{
    public class AuthenticationRequest : IAuthenticationRequest
    {
        private readonly IApiRequest _apiRequest;

        public AuthenticationRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        public Task<ApiBaseModel<IList<CustomerCodeResponse>>> GetCustomerCode(string customerId, CancellationToken token)
        {
            return _apiRequest.GetAsync<IList<CustomerCodeResponse>>(
                $"authenticationManagement/v1/customer/{customerId}/authenticationEntity",
                token,
                "GET_CUSTOMER_CODE_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                false);
        }

        /// <summary>
        /// Posts to the same path that GetCustomerCode reads, but returns a single
        /// CustomerCodeResponse rather than a list.
        /// </summary>
        public Task<ApiBaseModel<CustomerCodeResponse>> AddCustomerCode(string customerId, ChangeCustomerCodeRequest request, CancellationToken token)
        {
            return _apiRequest.PostJsonAsync<CustomerCodeResponse>(
                $"authenticationManagement/v1/customer/{customerId}/authenticationEntity",
                request,
                token,
                "POST_CUSTOMER_CODE_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                false,
                true,
                true);
        }

        /// <summary>
        /// customerCodeId is appended as one more path segment, e.g. customer c1 and id 7 give
        /// customerManagement-style path .../customer/c1/authenticationEntity/7.
        /// </summary>
        public Task<ApiBaseModel<CustomerCodeResponse>> ModifyCustomerCode(string customerId, int customerCodeId, ChangeCustomerCodeRequest request, CancellationToken token)
        {
            return _apiRequest.PutJsonAsync<CustomerCodeResponse>(
                $"authenticationManagement/v1/customer/{customerId}/authenticationEntity/{customerCodeId}",
                request,
                token,
                "PUT_CUSTOMER_CODE_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true);
        }
    }
}
