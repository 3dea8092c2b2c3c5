/*
 * Answers party lookups from canned data. Individual and organization queries await
 * IJsonService.ReadJsonFile and wrap the result in the matching model type with
 * IDemoApiFactory.CreateApiBaseModel, while representative lookups throw
 * NotAvailableInDemoException.
 */
using RalbeFen.Api.Online.Management.Party;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoPartyRequest : IPartyRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoPartyRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// engagedPartyId is ignored, so each id yields the same individual.
        /// </summary>
        public async Task<ApiBaseModel<Individual>> GetIndividualParty(string engagedPartyId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<Individual>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// Same as the individual lookup: the id plays no part and the token is not forwarded.
        /// </summary>
        public async Task<ApiBaseModel<Organization>> GetOrganizationParty(string engagedPartyId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<Organization>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// Thrown synchronously, so the exception escapes at the call even if the task is never
        /// awaited.
        /// </summary>
        public Task<ApiBaseModel<Representative>> GetRepresentative(string representativeId, CancellationToken token) => throw new NotAvailableInDemoException();
    }
}
