/*
 * Keeps a pending-VAS cache of StatusPendingVas entries, with plain add, read-all and remove.
 * Helpers build an entry from an msisdn and service id, plus an optional package id, disposition
 * id and status. Cached entries are then applied to API services or OTT items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Sources.Vases.PendingCache
{
    public interface IPendingVasesManager
    {
        Task Add(StatusPendingVas statusPendingVas);

        Task<IEnumerable<StatusPendingVas>> GetAll();

        Task Remove(StatusPendingVas statusPendingVas);

        /// <summary>
        /// Unlike AddServiceToCache, this takes no StatusType and relies on the disposition id
        /// alone.
        /// </summary>
        Task AddServiceToPendingCacheByDispositionOnly(string msisdn, string serviceId, string packageId, long? dispositionId);

        /// <summary>
        /// packageId, dispositionId and coreServiceStatus are optional and default to null.
        /// </summary>
        Task AddServiceToCache(string msisdn, StatusType currentStatus, string serviceId, string packageId = null, long? dispositionId = null, ServiceStatus? coreServiceStatus = null);

        Task UpdateStatusFromCache(string msisdn, IEnumerable<Service> services, BaseViewModel actualViewModel);

        Task UpdateOttVasStatusFromCache(string msisdn, IEnumerable<OttVasItem> ottVasItems);
    }
}
