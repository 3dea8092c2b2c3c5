/*
 * Serves the customer API from canned data. Each query method awaits IJsonService.ReadJsonFile and
 * hands the result to IDemoApiFactory.CreateApiBaseModel with its own model type, ignoring every
 * id, msisdn and request argument. PostChangeSMSAuthorization is the exception: it returns a fixed
 * model without touching either dependency. No state is kept between calls, so they can come in
 * any order.
 */
using RalbeFen.Api.Online.Management.Account;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    /// <summary>
    /// Every file-backed method needs both injected services. A null one surfaces as a
    /// NullReferenceException on first use, not in the constructor.
    /// </summary>
    public class DemoCustomerRequest : ICustomerRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoCustomerRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// The token is not passed to ReadJsonFile, and customerId has no effect on which data
        /// comes back.
        /// </summary>
        public async Task<ApiBaseModel<Customer>> GetCustomer(string customerId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<Customer>(await _jsonService.ReadJsonFile());

        public async Task<ApiBaseModel<Sim>> GetCustomerSim(string msisdn, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<Sim>(await _jsonService.ReadJsonFile());

        public async Task<ApiBaseModel<IList<AdditionalSim>>> GetAdditionalCustomerSims(string msisdn, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<IList<AdditionalSim>>(await _jsonService.ReadJsonFile());

        public async Task<ApiBaseModel<Sim>> GetAdditionalCustomerSimsInfo(string simId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<Sim>(await _jsonService.ReadJsonFile());

        public async Task<ApiBaseModel<IList<ServicesWithCredential>>> GetCredentialForServices(string crmId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<IList<ServicesWithCredential>>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// The password object is not read or stored, and the response comes from the same
        /// file-read path as the queries.
        /// </summary>
        public async Task<ApiBaseModel<ChangeNeostradaPasswordResponse>> PostChangeNeostradaPassword(NeostradaPassword neostradaPassword, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<ChangeNeostradaPasswordResponse>(await _jsonService.ReadJsonFile());

        public async Task<ApiBaseModel<NumberSMSAuthorization>> GetNumberSMSAuthorization(string customerId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<NumberSMSAuthorization>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// Completes synchronously with a model built directly rather than through the factory, so
        /// its Data is a plain string object.
        /// </summary>
        public Task<ApiBaseModel<object>> PostChangeSMSAuthorization(string customerId, string msisdn, CancellationToken token) => Task.FromResult(new ApiBaseModel<object> { Data = string.Empty });

        public async Task<ApiBaseModel<QuickCustomer>> GetQuickCustomer(string msisdn, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<QuickCustomer>(await _jsonService.ReadJsonFile());

        public async Task<ApiBaseModel<IList<Consultant>>> GetConsultant(string customerId, CancellationToken cancellationToken) => _demoApiFactory.CreateApiBaseModel<IList<Consultant>>(await _jsonService.ReadJsonFile());
    }
}
