/*
 * Wraps customer security calls: service credentials, a password change, SIM and additional SIM
 * lookups, and reading or changing the SMS authorization number. Each method sends one API call
 * through the connection service with a token refresh on 401 Unauthorized and returns the
 * response's Data unchanged. The SMS authorization methods first resolve which customer id to
 * send; for a representative, that id comes from another stored user. Both methods contain the
 * same resolution and must be changed together.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Settings.Security
{
    public class SecuritySource : ISecuritySource
    {
        private readonly IConnectionService _cs;
        private readonly IUserService _userService;

        public SecuritySource(IUserService userService, IConnectionService connectionService)
        {
            _cs = connectionService;
            _userService = userService;
        }

        public async Task<IList<ServicesWithCredential>> GetCredentialForServices(BaseViewModel actualViewModel)
        {
            // The billing account's FixCrmId is read inside the lambda, so the value used is the
            // active user's at the moment the connection service invokes the call, not at method
            // entry.
            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.GetCredentialForServices(_userService.ActiveUser.ActiveBillingAccount.FixCrmId, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        public async Task<ChangeNeostradaPasswordResponse> ChangeNeostradaPassword(NeostradaPassword neostradaPassword, BaseViewModel actualViewModel)
        {
            // Hands the server's response object back to the caller, who interprets the outcome.
            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.PostChangeNeostradaPassword(neostradaPassword, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        /// <summary>
        /// Looks up by phone number, whereas GetAdditionalCustomerSim below looks up by SIM id;
        /// both return a Sim.
        /// </summary>
        public async Task<Sim> GetCustomerSimByMsisdn(string msisdn, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.GetCustomerSim(msisdn, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        public async Task<Sim> GetAdditionalCustomerSim(string simId, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.GetAdditionalCustomerSimsInfo(simId, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        public async Task<IList<AdditionalSim>> GetAdditionalCustomerSims(string msisdn, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.GetAdditionalCustomerSims(msisdn, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        public async Task<NumberSMSAuthorization> GetSmsAuthorizationNumber(BaseViewModel actualViewModel)
        {
            string customerId;

            var activeUser = _userService.ActiveUser;
            // Example: a representative with Id R1, with stored users A (no representatives) and
            // then B and C (both listing R1), sends B's CustomerId, the first match in GetUsers
            // order. If no user lists R1, customerId is null and the request is still sent with
            // it.
            if (activeUser.IsRepresentative)
            {
                var users = await _userService.GetUsers();
                customerId = users.FirstOrDefault(user => user.HasRepresentativeWithId(activeUser.Id))?.CustomerId;
            }
            else
            {
                customerId = activeUser.CustomerId;
            }

            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.GetNumberSMSAuthorization(customerId, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        /// <summary>
        /// Like the lookup above, a representative sends the customer id of the first stored user
        /// who lists this representative.
        /// </summary>
        public async Task ChangeSMSAuthorizationNumber(string msisdn, BaseViewModel actualViewModel)
        {
            string customerId;

            var activeUser = _userService.ActiveUser;
            if (activeUser.IsRepresentative)
            {
                var users = await _userService.GetUsers();
                customerId = users.FirstOrDefault(user => user.HasRepresentativeWithId(activeUser.Id))?.CustomerId;
            }
            else
            {
                customerId = activeUser.CustomerId;
            }

            // Sends the resolved customer id with the new msisdn; a null id from the
            // representative lookup is passed through as is, and the response is not read.
            await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Customer.PostChangeSMSAuthorization(customerId, msisdn, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);
        }
    }
}
