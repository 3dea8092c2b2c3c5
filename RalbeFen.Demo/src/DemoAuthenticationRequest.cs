/*
 * Serves customer-code lookups and edits from canned JSON. Each method reads the JSON stored under
 * its own name, and the demo factory wraps it as an ApiBaseModel of the declared type. The
 * customer id, code id and request body do not affect the result.
 */
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Authentication;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Demo
{
    public class DemoAuthenticationRequest : IAuthenticationRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;
        
        public DemoAuthenticationRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        public async Task<ApiBaseModel<IList<CustomerCodeResponse>>> GetCustomerCode(string customerId, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetCustomerCode");
            return _demoApiFactory.CreateApiBaseModel<IList<CustomerCodeResponse>>(json);
        }

        /// <summary>
        /// Adding or modifying a code returns a stored CustomerCodeResponse rather than echoing the
        /// request. The GetCustomerCode JSON is not updated, so a newly added code does not appear
        /// in later listings.
        /// </summary>
        public async Task<ApiBaseModel<CustomerCodeResponse>> AddCustomerCode(string customerId, ChangeCustomerCodeRequest request, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("AddCustomerCode");
            return _demoApiFactory.CreateApiBaseModel<CustomerCodeResponse>(json);
        }

        public async Task<ApiBaseModel<CustomerCodeResponse>> ModifyCustomerCode(string customerId, int customerCodeId, ChangeCustomerCodeRequest request, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("ModifyCustomerCode");
            return _demoApiFactory.CreateApiBaseModel<CustomerCodeResponse>(json);
        }
    }
}
