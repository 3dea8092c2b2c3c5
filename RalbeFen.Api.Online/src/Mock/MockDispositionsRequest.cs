using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Dispositions;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Dispositions;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// Ignores every argument, including the disposition id. Every lookup returns the same detailed
    /// disposition.
    /// </summary>
    public class MockDispositionsRequest : IDispositionsRequest
    {
        /// <summary>
        /// Gets the detailed mobile disposition.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="dispositionId">The disposition identifier.</param>
        /// <param name="dataStrategy">The data strategy.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<DetailedDisposition>> GetDetailedMobileDisposition(string customerId, long dispositionId, DataStrategy dataStrategy, CancellationToken token)
        {
            // Even the long dispositionId is not forwarded, so its value has no effect.
            return JsonHelpers.ReadJsonFile<DetailedDisposition>("DISPOSITION_DETAILS_MOBILE_URL", string.Empty);
        }
    }
}
