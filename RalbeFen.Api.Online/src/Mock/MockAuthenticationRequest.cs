using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Authentication;
using RalbeFen.Api.Online.Model.OrderDispositions;
using RalbeFen.Api.Online.Utils.Helpers;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// No method uses its customerId, request or cancellation token. Each answer depends only on
    /// the key passed to JsonHelpers.ReadJsonFile, so every caller gets the same result.
    /// </summary>
    public class MockAuthenticationRequest : IAuthenticationRequest
    {
        /// <summary>
        /// Gets the customer code.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<CustomerCodeResponse>>> GetCustomerCode(string customerId, CancellationToken token)
        {
            // The customerId is not forwarded, so all customers see the same list.
            return JsonHelpers.ReadJsonFile<IList<CustomerCodeResponse>>("GET_CUSTOMER_CODE_URL", string.Empty);
        }

        /// <summary>
        /// Adds the customer code.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<CustomerCodeResponse>> AddCustomerCode(string customerId, ChangeCustomerCodeRequest request, CancellationToken token)
        {
            // The request body is ignored, so the answer never reflects the code being added.
            return JsonHelpers.ReadJsonFile<CustomerCodeResponse>("POST_CUSTOMER_CODE_URL", string.Empty);
        }

        /// <summary>
        /// Modifies the customer code.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="customerCodeId">The customer code identifier.</param>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<CustomerCodeResponse>> ModifyCustomerCode(string customerId, int customerCodeId, ChangeCustomerCodeRequest request, CancellationToken token)
        {
            // The third argument is the name of AddCustomerCode. Renaming that method changes the
            // value passed here.
            return JsonHelpers.ReadJsonFile<CustomerCodeResponse>("PUT_CUSTOMER_CODE_URL", string.Empty, nameof(AddCustomerCode));
        }
    }
}
