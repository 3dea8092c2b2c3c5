using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Dispositions;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Dispositions
{
    /// <summary>
    /// Thin wrapper over IApiRequest; it builds the disposition URL and leaves transport, auth and
    /// caching to the injected request object.
    /// </summary>
    public class DispositionsRequest : IDispositionsRequest
    {
        private readonly IApiRequest _apiRequest;

        public DispositionsRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        /// <summary>
        /// This API operation retrieves a detailed disposition.
        /// A Disposition is a record in CRM system that details
        /// the story behind a customer interaction through time.
        /// The Mobile version contains detailed information about the mobile customer.
        ///</summary>
        ///<param name="customerId">customerId</param>
        ///<param name="dispositionId">3</param>
        ///<param name="dataStrategy">cache strategies to use</param>
        ///<param name="token">cancellation Token</param>
        public Task<ApiBaseModel<DetailedDisposition>> GetDetailedMobileDisposition(string customerId, long dispositionId, DataStrategy dataStrategy, CancellationToken token)
        {
            // The ids are concatenated into the path without escaping, so a customerId containing
            // '/' or '?' changes the route.
            return _apiRequest.GetAsync<DetailedDisposition>("customerManagement/v1/mobile/customer/" + customerId + "/dispositions/disposition/" + dispositionId, token, "DISPOSITION_DETAILS_MOBILE_URL", parameters: null, additionalHeaders: null, new CacheConfig(dataStrategy)
            );
        }
    }
}
