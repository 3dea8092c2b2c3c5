/*
 * Declares asynchronous listing, adding and modifying of a customer's customer codes.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Authentication;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Authentication
{
    public interface IAuthenticationRequest
    {
        Task<ApiBaseModel<IList<CustomerCodeResponse>>> GetCustomerCode(string customerId, CancellationToken token);
        Task<ApiBaseModel<CustomerCodeResponse>> AddCustomerCode(string customerId, ChangeCustomerCodeRequest request, CancellationToken token);
        /// <summary>
        /// Unlike AddCustomerCode, modifying needs the numeric customerCodeId of an existing code,
        /// such as one listed by GetCustomerCode.
        /// </summary>
        Task<ApiBaseModel<CustomerCodeResponse>> ModifyCustomerCode(string customerId, int customerCodeId, ChangeCustomerCodeRequest request, CancellationToken token);
    }
}
