using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Management.Party;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// Only GetIndividualParty passes its id through. The organization and representative answers
    /// are the same for every id.
    /// </summary>
    public class MockPartyRequest : IPartyRequest
    {
        /// <summary>
        /// Gets the individual.
        /// </summary>
        /// <param name="engagedPartyId">The engaged party identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<Individual>> GetIndividualParty(string engagedPartyId, CancellationToken token)
        {
            // The engagedPartyId is forwarded, so each party id can map to a different individual.
            return JsonHelpers.ReadJsonFile<Individual>("INDIVIDUAL_PARTY_URL", engagedPartyId);
        }

        /// <summary>
        /// Gets the organization party.
        /// </summary>
        /// <param name="engagedPartyId">The engaged party identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<Organization>> GetOrganizationParty(string engagedPartyId, CancellationToken token)
        {
            // The engagedPartyId is not forwarded, unlike GetIndividualParty.
            return JsonHelpers.ReadJsonFile<Organization>("ORGANIZATION_PARTY_URL", string.Empty);
        }

        /// <summary>
        /// Gets the representative.
        /// </summary>
        /// <param name="representativeId">The representative identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<Representative>> GetRepresentative(string representativeId, CancellationToken token)
        {
            // The representativeId is not forwarded.
            return JsonHelpers.ReadJsonFile<Representative>("REPRESENTATIVE_URL", string.Empty);
        }
    }
}
