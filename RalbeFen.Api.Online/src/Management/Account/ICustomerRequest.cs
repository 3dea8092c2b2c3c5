/*
 * Declares the asynchronous customer-account operations. Each method returns a task whose result
 * is wrapped in ApiBaseModel, and each takes a CancellationToken so the caller can abandon the
 * call. Depending on the method, a lookup is keyed by customer id, msisdn, sim id or crm id.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Customers;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Account
{
    public interface ICustomerRequest
    {
        Task<ApiBaseModel<Customer>> GetCustomer(string customerId, CancellationToken token);
        Task<ApiBaseModel<Sim>> GetCustomerSim(string msisdn, CancellationToken token);
        Task<ApiBaseModel<IList<AdditionalSim>>> GetAdditionalCustomerSims(string msisdn, CancellationToken token);
        /// <summary>
        /// Takes a sim id and returns a single Sim. GetAdditionalCustomerSims above is keyed by
        /// msisdn and returns a list of AdditionalSim instead.
        /// </summary>
        Task<ApiBaseModel<Sim>> GetAdditionalCustomerSimsInfo(string simId, CancellationToken token);
        Task<ApiBaseModel<IList<ServicesWithCredential>>> GetCredentialForServices(string crmId, CancellationToken token);
        Task<ApiBaseModel<ChangeNeostradaPasswordResponse>> PostChangeNeostradaPassword(NeostradaPassword neostradaPassword, CancellationToken token);

        Task<ApiBaseModel<NumberSMSAuthorization>> GetNumberSMSAuthorization(string customerId, CancellationToken token);
        /// <summary>
        /// The result type is ApiBaseModel of object, so no typed payload is promised to the
        /// caller.
        /// </summary>
        Task<ApiBaseModel<object>> PostChangeSMSAuthorization(string customerId, string msisdn, CancellationToken token);
        Task<ApiBaseModel<QuickCustomer>> GetQuickCustomer(string msisdn, CancellationToken token);
        Task<ApiBaseModel<IList<Consultant>>> GetConsultant(string customerId, CancellationToken cancellationToken);

    }
}
