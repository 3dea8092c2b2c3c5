/*
 * Declares reading consents by customer id or by msisdn, reading consent specifications, and
 * submitting consent changes.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Consent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Consents
{
    public interface IConsentsRequest
    {
        Task<ApiBaseModel<IList<Consent>>> GetConsents(string customerId, DataStrategy dataStrategy, CancellationToken token);
        Task<ApiBaseModel<IList<Consent>>> GetConsentsByMsisdn(string msisdn, CancellationToken token);
        Task<ApiBaseModel<IList<ConsentSpec>>> GetConsentSpecs(CancellationToken token);
        /// <summary>
        /// ChangeConsent and ModifyConsent have identical signatures, each taking and returning a
        /// Consent, so only the name tells them apart here.
        /// </summary>
        Task<ApiBaseModel<Consent>> ChangeConsent(Consent consent, CancellationToken token);
        Task<ApiBaseModel<Consent>> ModifyConsent(Consent consent, CancellationToken token);
    }
}
