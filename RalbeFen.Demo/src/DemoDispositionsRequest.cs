/*
 * Answers the detailed-disposition query from canned data by awaiting IJsonService.ReadJsonFile
 * and wrapping the result as a DetailedDisposition through IDemoApiFactory.CreateApiBaseModel.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Dispositions;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Dispositions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoDispositionsRequest : IDispositionsRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoDispositionsRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// customerId, dispositionId and dataStrategy are ignored, so every id and strategy yields
        /// the same result, and the token is not forwarded.
        /// </summary>
        public async Task<ApiBaseModel<DetailedDisposition>> GetDetailedMobileDisposition(string customerId, long dispositionId, DataStrategy dataStrategy, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<DetailedDisposition>(await _jsonService.ReadJsonFile());
    }
}
