/*
 * Declares listing fix services and fix services with all their addons, both taking a
 * DataStrategy, and submitting a fix service change.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;

namespace RalbeFen.Api.Online.Management.Fix
{
    public interface IFixRequest
    {
        Task<ApiBaseModel<IList<FixService>>> GetFixServices(DataStrategy dataStrategy, string crmId, string serviceId, string serviceInstanceId, CancellationToken token);
        /// <summary>
        /// Keyed by crmId plus accountId, whereas GetFixServices narrows by serviceId and
        /// serviceInstanceId. isForMagnum is passed through as a plain flag.
        /// </summary>
        Task<ApiBaseModel<IList<ServiceWithAddons>>> GetFixCustomerServicesWithAllAddons(DataStrategy dataStrategy, string crmId, string accountId, bool isForMagnum, CancellationToken token);
        Task<ApiBaseModel<ManageFixServiceResponse>> ManageFixService(FixServiceRequest manageService, CancellationToken token);
    }
}
