/*
 * Declares reads of party data: an individual or an organization by engaged party id, or a
 * representative by its own id.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Party;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Party
{
    public interface IPartyRequest
    {
        Task<ApiBaseModel<Individual>> GetIndividualParty(string engagedPartyId, CancellationToken token);
        Task<ApiBaseModel<Organization>> GetOrganizationParty(string engagedPartyId, CancellationToken token);
        Task<ApiBaseModel<Representative>> GetRepresentative(string representativeId, CancellationToken token);
    }
}
