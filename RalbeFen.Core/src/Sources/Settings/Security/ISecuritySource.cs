/*
 * Contract for security settings: credentials per service, a service password change, SIM lookups,
 * listing additional SIMs, and reading or changing the SMS authorization number.
 */
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Settings.Security
{
    public interface ISecuritySource
    {
        Task<IList<ServicesWithCredential>> GetCredentialForServices(BaseViewModel actualViewModel);

        Task<ChangeNeostradaPasswordResponse> ChangeNeostradaPassword(NeostradaPassword neostradaPassword, BaseViewModel actualViewModel);

        /// <summary>
        /// Returns the same Sim type as GetAdditionalCustomerSim, but is looked up by msisdn
        /// instead of by sim id.
        /// </summary>
        Task<Sim> GetCustomerSimByMsisdn(string msisdn, BaseViewModel actualViewModel);

        Task<Sim> GetAdditionalCustomerSim(string simId, BaseViewModel actualViewModel);

        /// <summary>
        /// Unlike the single-SIM reads, this returns a list of AdditionalSim for an msisdn.
        /// </summary>
        Task<IList<AdditionalSim>> GetAdditionalCustomerSims(string msisdn, BaseViewModel actualViewModel);

        Task<NumberSMSAuthorization> GetSmsAuthorizationNumber(BaseViewModel actualViewModel);

        /// <summary>
        /// Returns no value; the new number is passed as msisdn.
        /// </summary>
        Task ChangeSMSAuthorizationNumber(string msisdn, BaseViewModel actualViewModel);
    }
}
