/*
 * Keeps a database cache of services whose change has not yet shown up in backend data, and
 * overlays a Pending status on freshly loaded service lists. There are two entry kinds. Status
 * entries stay pending while the service still reports the status recorded when it was cached.
 * Disposition entries stay pending while their disposition is active, or, if dispositions cannot
 * be checked, for up to 60 minutes after being added. UpdateStatusFromCache runs both checks
 * through SetPendingServicesStatusByPredicate, which marks matching services pending or deletes
 * stale rows; UpdateOttVasStatusFromCache applies the status rule to OTT items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Dispositions;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Utils;

namespace RalbeFen.Core.Sources.Vases.PendingCache;

public class PendingVasesManager : IPendingVasesManager
{
    /// <summary>
    /// Fallback lifetime used only when disposition status cannot be fetched; matched entries older
    /// than this are deleted instead of marking their service pending.
    /// </summary>
    private const int DISPOSITION_PENDING_VAS_LIFETIME_MINUTES_IF_DISPOSITIONS_UNAVAILABLE = 60;

    private readonly IDataBase _dataBase;
    private readonly IDispositionsService _dispositionsService;
    private readonly IAnalyticsService _analyticsService;

    public PendingVasesManager(
        IDataBase dataBase,
        IDispositionsService dispositionsService, IAnalyticsService analyticsService)
    {
        _dataBase = dataBase;
        _dispositionsService = dispositionsService;
        _analyticsService = analyticsService;
    }
    
    public async Task Add(StatusPendingVas statusPendingVas)
    {
        await _dataBase.SaveNewInTable(statusPendingVas);
    }

    public async Task<IEnumerable<StatusPendingVas>> GetAll()
    {
        return await _dataBase.ReadTable<StatusPendingVas>();
    }

    public async Task Remove(StatusPendingVas statusPendingVas)
    {
        await _dataBase.Remove(statusPendingVas);
    }
    
    /// <summary>
    /// Returns without saving anything when msisdn or serviceId is null or empty, or dispositionId
    /// is missing; packageId may be null. PendingCacheStatus is left unset, so a service matched by
    /// this entry gets a null PendingStatus.
    /// </summary>
    public async Task AddServiceToPendingCacheByDispositionOnly(string msisdn, string serviceId, string packageId,
            long? dispositionId)
    {
        if (string.IsNullOrEmpty(msisdn) || string.IsNullOrEmpty(serviceId) ||
            dispositionId is null) return;
        
        await _dataBase.SaveNewInTable(new DispositionPendingVas
        {
            Msisdn = msisdn,
            ServiceId = serviceId,
            PackageId = packageId,
            DispositionId = dispositionId.Value,
            AddedDateTime = TimeProvider.Current.Now
        });
    }

    /// <summary>
    /// The entry kind depends only on dispositionId: with one, a DispositionPendingVas is saved and
    /// currentStatus is ignored; without one, a StatusPendingVas keeps currentStatus so a later
    /// load can detect the change. No input is validated here.
    /// </summary>
    public async Task AddServiceToCache(string msisdn, StatusType currentStatus,
        string serviceId, string packageId = null, long? dispositionId = null, 
        ServiceStatus? coreServiceStatus = null)
    {
        if (dispositionId.HasValue)
        {
            await _dataBase.SaveNewInTable(new DispositionPendingVas
            {
                Msisdn = msisdn,
                ServiceId = serviceId,
                PackageId = packageId,
                DispositionId = dispositionId.Value,
                AddedDateTime = TimeProvider.Current.Now,
                PendingCacheStatus = coreServiceStatus
            });
        }
        else
        {
            await _dataBase.SaveNewInTable(new StatusPendingVas
            {
                Msisdn = msisdn,
                ServiceId = serviceId,
                PackageId = packageId,
                CurrentStatus = currentStatus,
                PendingCacheStatus = coreServiceStatus
            });
        }
    }

    public async Task UpdateStatusFromCache(string msisdn, IEnumerable<Service> services, BaseViewModel actualViewModel)
    {
        // Materialized once because both passes enumerate it and change Status on the same Service
        // objects.
        var servicesList = services.ToList();
        
        var dispositionPendingVases = await _dataBase.ReadTable<DispositionPendingVas>();

        var pendingVasesList = await _dataBase.ReadTable<StatusPendingVas>();

        // A status entry whose msisdn, package and service match a disposition entry is dropped
        // from this in-memory list only, so the disposition rule alone decides that service and
        // the status pass cannot delete the row, which stays in the database.
        pendingVasesList.RemoveAll(vas => dispositionPendingVases
            .FirstOrDefault(dispositionPendingVas =>
                dispositionPendingVas.Msisdn == vas.Msisdn &&
                dispositionPendingVas.PackageId == vas.PackageId &&
                dispositionPendingVas.ServiceId == vas.ServiceId) != null);

        await UpdateStatusByStatusChange(msisdn, servicesList, pendingVasesList);

        await UpdateStatusByDispositionChange(msisdn, servicesList, dispositionPendingVases, actualViewModel);
    }

    public async Task UpdateOttVasStatusFromCache(string msisdn, IEnumerable<OttVasItem> ottVasItems)
    {
        // Materialized once so every OTT item is matched against the same list.
        var pendingVasesList = (await _dataBase.ReadTable<StatusPendingVas>()).ToList();

        foreach (var ottVasItem in ottVasItems)
        {
            // Matches on msisdn and ServiceId only, without PackageId, and uses the first match.
            var cachedVas = pendingVasesList.FirstOrDefault(cachedVas =>
                cachedVas.Msisdn == msisdn && cachedVas.ServiceId == ottVasItem.Id);

            if(cachedVas is null)
                continue;
            
            // Debido a que  pueden existir VASes que ya no aparezcan en la respuesta de los servicios por haber estado eliminados entonces SI a 
            // el estado actual del servicio y el de la caché son iguales se MANTENDRÁ el estado pedning de la caché hasta que cambie el estado
            // del MISMO servicio respecto al último conocido. Pero si en la caché existe un servicio con un determinado estado y el
            // busqueda de los servicios de los vases responde con ese mismo servicio pero con estado diferente, entonces se eliminará de la caché.
            if (ottVasItem.Status == cachedVas.CurrentStatus)
            {
                // The item is changed in place, so the caller's collection shows Pending.
                ottVasItem.Status = StatusType.Pending;
            }
            else
            {
                await _dataBase.Remove(cachedVas);
            }
        }
    }

    private async Task UpdateStatusByDispositionChange(
        string msisdn,
        IList<Service> services, 
        IList<DispositionPendingVas> dispositionPendingVases,
        BaseViewModel actualViewModel)
    {
        // Any failure of the disposition check falls back to the age rule, so pending marks still
        // appear when dispositions cannot be read. API and other exceptions are reported to
        // analytics under the view's name first; DispositionsNotAvailableForActiveUserException is
        // not reported.
        try
        {
            await TryToUpdateServiceStatusByCheckingDispositionStatus(services,
                dispositionPendingVases, msisdn, actualViewModel);
        }
        catch (DispositionsNotAvailableForActiveUserException)
        {
            await UpdateServicesStatusByPendingDispositionVasesFreshness(services, dispositionPendingVases, msisdn);
        }
        catch (ApiResponseException e)
        {
            _analyticsService.TrackApiException(e, actualViewModel.AnalyticsViewName);
                
            await UpdateServicesStatusByPendingDispositionVasesFreshness(services, dispositionPendingVases, msisdn);
        }
        catch (Exception ex)
        {
            _analyticsService.TrackException(ex, actualViewModel.AnalyticsViewName);
                
            await UpdateServicesStatusByPendingDispositionVasesFreshness(services, dispositionPendingVases, msisdn);
        }
    }

    private async Task TryToUpdateServiceStatusByCheckingDispositionStatus(
        IEnumerable<Service> services,
        IEnumerable<DispositionPendingVas> dispositionPendingVases,
        string msisdn,
        BaseViewModel actualViewModel)
    {
        // With no entries for this msisdn the disposition service is not called at all.
        var pendingVasesForMsisdn = dispositionPendingVases.Where(vas => vas.Msisdn == msisdn).ToList();

        if (!pendingVasesForMsisdn.Any())
            return; 
        
        // The predicate keeps an entry pending only if its id is in the returned active set.
        // Example: entries with ids 10 and 11 and an active set of [10]: the service for 10
        // becomes Pending and the entry for 11 is deleted.
        var activeDispositionsIds = await _dispositionsService.CheckMobileDispositionsStatusAndGetActiveIds(
            pendingVasesForMsisdn
                .Select(pendingVas => pendingVas.DispositionId), actualViewModel);

        await SetPendingServicesStatusByPredicate(services, pendingVasesForMsisdn, msisdn,
            (dispositionPendingVas, _) => activeDispositionsIds.Contains(dispositionPendingVas.DispositionId));
    }

    private async Task UpdateServicesStatusByPendingDispositionVasesFreshness(
        IEnumerable<Service> services,
        IEnumerable<DispositionPendingVas> dispositionPendingVases,
        string msisdn)
    {
        // Example: an entry added 45 minutes ago gives 45 <= 60, so its service shows Pending; at
        // 61 minutes the entry is deleted instead.
        var pendingVasesForMsisdn = dispositionPendingVases.Where(vas => vas.Msisdn == msisdn).ToList();

        await SetPendingServicesStatusByPredicate(services, pendingVasesForMsisdn, msisdn,
            static (dispositionPendingVas, _) =>
                (TimeProvider.Current.Now - dispositionPendingVas.AddedDateTime).TotalMinutes <=
                DISPOSITION_PENDING_VAS_LIFETIME_MINUTES_IF_DISPOSITIONS_UNAVAILABLE);
    }

    private async Task UpdateStatusByStatusChange(
        string msisdn,
        IEnumerable<Service> services, 
        IEnumerable<StatusPendingVas> statusPendingVases)
    {
        var pendingVasesList = statusPendingVases.ToList();

        // The service status is converted with ToStatus before comparison. A matching status keeps
        // the service pending; once it differs, the change is taken as applied and the entry is
        // removed.
        await SetPendingServicesStatusByPredicate(services, pendingVasesList, msisdn,
            static (pendingVas, service) => service.Status.ToStatus() == pendingVas.CurrentStatus);
    }
    
    /// <summary>
    /// For each service, finds the cached entry for this msisdn with the same ServiceId and
    /// PackageId. A true predicate sets the service to Pending with the entry's PendingCacheStatus;
    /// a false one deletes the entry. Services without an entry are left unchanged. Entries with no
    /// matching service are neither read nor deleted. Deletions are awaited one at a time.
    /// </summary>
    private async Task SetPendingServicesStatusByPredicate<T>(
        IEnumerable<Service> services, 
        IReadOnlyCollection<T> pendingVasesList,
        string msisdn,
        Func<T, Service, bool> shouldSetPendingStatusPredicate) where T: BasePendingVas
    {
        foreach (var service in services)
        {
            var cachedVas = FindPendingVasOrDefault(pendingVasesList, service, msisdn);

            if (cachedVas is null)
                continue;

            // Debido a que  pueden existir VASes que ya no aparezcan en la respuesta de los servicios por haber estado eliminados entonces SI a 
            // el estado actual del servicio y el de la caché son iguales se MANTENDRÁ el estado pedning de la caché hasta que cambie el estado
            // del MISMO servicio respecto al último conocido. Pero si en la caché existe un servicio con un determinado estado y el
            // busqueda de los servicios de los vases responde con ese mismo servicio pero con estado diferente, entonces se eliminará de la caché.
            if (shouldSetPendingStatusPredicate.Invoke(cachedVas, service))
            {
                service.Status = Api.Online.Enums.ServiceStatus.Pending;
                service.PendingStatus = cachedVas.PendingCacheStatus;
            }
            else
            {
                await _dataBase.Remove(cachedVas);
            }
        }
    }

    /// <summary>
    /// PackageId is compared with string equality, so two null package ids match. When duplicates
    /// exist only the first is returned, and later duplicates are never used here.
    /// </summary>
    private static T FindPendingVasOrDefault<T>(IEnumerable<T> pendingVasesList, Service service, string msisdn) 
        where T : BasePendingVas
    {
        return pendingVasesList.FirstOrDefault(cachedVas =>
            cachedVas.Msisdn == msisdn &&
            cachedVas.ServiceId == service.ServiceId &&
            cachedVas.PackageId == service.PackageId);
    }
}
