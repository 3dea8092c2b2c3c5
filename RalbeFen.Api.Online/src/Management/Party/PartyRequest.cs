/*
 * Reads party records: individuals and organizations by engaged-party id, and representatives from
 * a separate representative service. Each id goes into the path, and no cacheConfig is given, so
 * the IApiRequest default applies to all three.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Party;
using System.Threading;

namespace RalbeFen.Api.Online.Management.Party
{
    public class PartyRequest : IPartyRequest
    {
        private readonly IApiRequest _apiRequest;

        public PartyRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        /// <summary>
        /// The same engagedPartyId can be sent to either the individual or the organization
        /// endpoint; the caller must know which kind of party it is.
        /// </summary>
        public Task<ApiBaseModel<Individual>> GetIndividualParty(string engagedPartyId, CancellationToken token) =>
            _apiRequest.GetAsync<Individual>(
                $"partyManagement/v1/individual/{engagedPartyId}",
                token,
                "INDIVIDUAL_PARTY_URL");

        public Task<ApiBaseModel<Organization>> GetOrganizationParty(string engagedPartyId, CancellationToken token) =>
            _apiRequest.GetAsync<Organization>(
                $"partyManagement/v1/organization/{engagedPartyId}",
                token,
                "ORGANIZATION_PARTY_URL");

        public Task<ApiBaseModel<Representative>> GetRepresentative(string representativeId, CancellationToken token) =>
            _apiRequest.GetAsync<Representative>(
                $"representativeManagement/v1/representative/{representativeId}",
                token,
                "REPRESENTATIVE_URL");
    }
}
