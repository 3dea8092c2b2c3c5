/*
 * Builds value-added-service (VAS) lists, category screens and detail items for a phone number,
 * and sends activate, modify and deactivate requests for them. Most reads go through
 * GetMergedServices, which fetches the service list through the connection service, drops entries
 * using VasHelper filters and the remote-config hide lists, and then applies cached pending
 * statuses before the factory turns each Service into a view item. OTT products come from a
 * separate endpoint and are matched against a static whitelist. Write paths record the requested
 * change in the pending manager so that later reads can show a pending status. Every call reads
 * the active user and billing account from the user service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using BillingAccount = RalbeFen.Core.Model.BillingAccount;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Sources.Vases.PendingCache;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using MvvmCross.IoC;

namespace RalbeFen.Core.Sources.Vases;

public class VasesSource : IVasesSource
{
    /// <summary>
    /// Addon codes that mark a postpaid account as locked. If the first service with one of these
    /// codes is Active, CheckIfAccountIsLockedByService reports a lock.
    /// </summary>
    private static readonly List<string> LockedAccountServicesId = new List<string>()
    {
        "XP_57_XSS_17",
        "XP_5290_XSS_17"
    };

    /// <summary>
    /// Whitelist of OTT products. CreateOttVasItems builds items only for entries listed here whose
    /// id also appears among the response's product offerings. A new OTT product therefore needs an
    /// entry here with its OttVasType.
    /// </summary>
    private static readonly List<AvailableOttVas> AvailableOttVases = new List<AvailableOttVas>()
    {
        new AvailableOttVas()
        {
            Id = "CPO_HBO_OTT",
            Type = OttVasType.Hbo
        }
    };

    private readonly IUserService _userService;
    private readonly IVasesFactory _vasesFactory;
    private readonly IConnectionService _connectionService;
    private readonly IPendingVasesManager _pendingVasesManager;
    private readonly IAppRemoteConfigService _remoteConfigService;
    private readonly IDataBase _dataBase;
    private readonly IAnalyticsService _analyticsService;
    private readonly IMvxIoCProvider _ioCProvider;

    /// <summary>
    /// Only stores the injected dependencies. All work happens in the request methods.
    /// </summary>
    public VasesSource(
        IUserService userService, 
        IVasesFactory vasesFactory,
        IConnectionService connectionService, 
        IPendingVasesManager pendingVasesManager,
        IAppRemoteConfigService remoteConfigService, 
        IDataBase dataBase,
        IAnalyticsService analyticsService,
        IMvxIoCProvider ioCProvider
        )
    {
        _userService = userService;
        _vasesFactory = vasesFactory;
        _connectionService = connectionService;
        _pendingVasesManager = pendingVasesManager;
        _remoteConfigService = remoteConfigService;
        _dataBase = dataBase;
        _analyticsService = analyticsService;
        _ioCProvider = ioCProvider;
    }

    /// <summary>
    /// Returns an empty list, not null, when msisdn is missing or no services are left after
    /// filtering. Services without categories are skipped. Every other service produces one item
    /// under its first category only, so a service with categories ["A","B"] appears once, under
    /// "A".
    /// </summary>
    public async Task<IList<BaseVasItem>> GetAllVases(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        var items = new List<BaseVasItem>();
        if (string.IsNullOrEmpty(msisdn))
        {
            return items;
        }

        var services = await GetMergedServices(dataStrategy, msisdn, actualViewModel);
        if (!services.Any())
        {
            return items;
        }

        items.AddRange(services.Where(service => service.Categories != null && service.Categories.Any())
            .Select(service => _vasesFactory.CreateVasItem(service.Categories[0], service)));
        return items;
    }

    /// <summary>
    /// Uses the lighter filter path, which applies only the remote-config hide list. Items are
    /// built with an empty category, so services without categories are kept.
    /// </summary>
    public async Task<IList<BaseVasItem>> GetAllVasesWithoutFirebaseVases(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        var items = new List<BaseVasItem>();
        if (string.IsNullOrEmpty(msisdn))
        {
            return items;
        }

        var services = await GetServicesFilteredOnlyByFirebase(dataStrategy, msisdn, actualViewModel);
        if (!services.Any())
        {
            return items;
        }

        items.AddRange(services.Select(service => _vasesFactory.CreateVasItem(string.Empty, service)));
        return items;
    }

    /// <summary>
    /// Returns null when msisdn is missing and an empty list when no services remain. Items are
    /// added in this order: the lock banner, the active-services tile, the one-time-packages tile,
    /// the promotions header and carousel, the category header, the ghost placeholder, and finally
    /// the category tiles sorted by type. The UI relies on this order.
    /// </summary>
    public async Task<IList<IVasCategoryItem>> GetVasesCategories(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        if (string.IsNullOrEmpty(requestData.Msisdn))
        {
            return null;
        }

        var services = await GetMergedServices(dataStrategy, requestData.Msisdn, actualViewModel);

        var result = new List<IVasCategoryItem>();

        if (!services.Any())
        {
            return result;
        }

        var categories = VasHelper.GroupValidCategories(services).ToList();

        // This local function adds to result, so it must run before any other Add for the lock
        // banner to come first. Prepaid accounts are never treated as locked and make no extra
        // request.
        async Task<bool> IsAccountLocked()
        {
            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                return false;
            }

            var locked = await CheckIfAccountIsLockedByService(dataStrategy, requestData.Msisdn, actualViewModel);
            if (locked)
            {
                result.Add(new VasLockedItem(Wording.PAGE_ACCOUNT_LOCK_TITLE, Wording.PAGE_VAS_LOCK_DESCRIPTION));
            }

            return locked;
        }

        // The lock flag is passed to every tile created below so that each tile can reflect the
        // lock.
        var isLocked = await IsAccountLocked();

        AddMyActiveServices(services, result, isLocked);
        
        AddOneTimePackagesServices(requestData, result, isLocked);

        // Promotions are shown as a separate carousel and removed from the plain category list so
        // they do not appear twice. The Remove call has no effect if the grouped list lacks that
        // name.
        if (VasHelper.AllGroupValidCategories(services).ToList().Contains(VasCategoryType.Promotions.ToName()))
        {
           AddPromotionsServices(services, result);
           categories.Remove(VasCategoryType.Promotions.ToName());
        }

        result.Add(new VasHeaderItem(Wording.PAGE_VASES_HEADER_CATEGORY));

        // The ghost collection is created through the IoC container, so its dependencies are
        // resolved there rather than here.
        result.Add(_ioCProvider.Create<GhostCollectionViewModel>());

        var categoryStatesItems = new List<VasCategoryItem>();
        categoryStatesItems.AddRange(categories.Select(category => VasHelper.CreateVasCategoryItem(category, VasHelper.GetTypeByString(category), isLocked)));

        // The entertainment tile does not come from the service categories. It is added whenever
        // the helper reports entertainment VASes for this user and product type.
        if (VasHelper.HasEntertainmentVases(_userService.ActiveUser, requestData.Type))
        {
            categoryStatesItems.Add(VasHelper.CreateEntertainmentItem(isLocked));
        }

       // Sorting uses the integer value of each tile's Type, so the entertainment tile's position
       // depends on its enum value, not on the order in which it was added.
       result.AddRange(categoryStatesItems.OrderBy(x => (int)x.Type).ToList());

        return result;
    }

    /// <summary>
    /// Returns null when msisdn is missing. For postpaid requests, the Entertainment category is
    /// served entirely by the OTT endpoint and the ordinary service list is never fetched.
    /// </summary>
    public async Task<IEnumerable<BaseVasItem>> GetVasesByCategory(VasRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        if (string.IsNullOrEmpty(requestData.Msisdn))
        {
            return null;
        }

        if (VasHelper.GetTypeByString(category) == VasCategoryType.Entertainment &&
            requestData.Type == CoreProductType.Postpaid)
        {
            return await GetOttVases(requestData.Msisdn, category, actualViewModel, dataStrategy);
        }

        var services = await GetMergedServices(dataStrategy, requestData.Msisdn, actualViewModel);

        return await CreateVasesByCategory(requestData, category, actualViewModel, dataStrategy, services);
    }

    /// <summary>
    /// Matches on both service id and package id. If no service matches, it throws
    /// ServiceNotFoundException instead of returning null.
    /// </summary>
    public async Task<VasItem> GetVasById(VasRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        var services = await GetMergedServices(dataStrategy, requestData.Msisdn, actualViewModel);

        var service = services.FirstOrDefault(x => x.ServiceId == requestData.ServiceId && x.PackageId == requestData.PackageId)
            ?? throw new ServiceNotFoundException(requestData.ServiceId, requestData.PackageId);

        return _vasesFactory.CreateVasItem(category, service);
    }

    /// <summary>
    /// Matches on service id alone, so when several packages share one id, the first one in the
    /// filtered list is used.
    /// </summary>
    public async Task<VasItem> GetVasById(VasTechRequestData requestData, string category, BaseViewModel actualViewModel,
        DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        var services = await GetMergedServices(dataStrategy, requestData.Msisdn, actualViewModel);

        var service = services.FirstOrDefault(x => x.ServiceId == requestData.ServiceId)
                      ?? throw new ServiceNotFoundException(requestData.ServiceId);

        return _vasesFactory.CreateVasItem(category, service);
    }

    /// <summary>
    /// Reads parameters from the Services endpoint using the caller's data strategy, and passes the
    /// raw response data to the factory.
    /// </summary>
    public async Task<IList<VasParameter>> GetVasParameters(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy)
    {
        var response = await _connectionService.Request(
            (client, token) => client.Services.GetServiceParameters(requestData.Msisdn, requestData.ServiceId, dataStrategy, token), actualViewModel, true, HttpStatusCode.Unauthorized);

        return _vasesFactory.CreateVasParameters(response.Data);
    }

    /// <summary>
    /// Always reads without cache from the Prepaid endpoint. As a side effect, it overwrites the
    /// passed item's description, status and campaign operation name with the fresh values before
    /// building the returned tuple.
    /// </summary>
    public async Task<(IList<VasParameter>, AccountVas)> GetVasParameters(VasItem service, VasTechRequestData requestData, BaseViewModel actualViewModel)
    {
        var response = await _connectionService.Request(
            (client, token) => client.Prepaid.GetServiceParameters(requestData.ServiceId, requestData.Msisdn, DataStrategy.NoCache, token), actualViewModel, true, HttpStatusCode.Unauthorized);

        service.OriginalDescription = response.Data.Description;
        service.Status = response.Data.Status.ToStatus();
        service.CampaignActivationOperationName = response.Data.CampaignActivationOperationName;

        return _vasesFactory.CreateVasParameters(response.Data);
    }

    public async Task<AccountVas> GetActiveVasParameters(VasRequestData requestData, BaseViewModel actualViewModel)
    {
        var response = await _connectionService.Request(
            (client, token) => client.Services.GetActiveServiceParameters(requestData.Msisdn, requestData.ServiceId, requestData.PackageId, token), actualViewModel, true, HttpStatusCode.Unauthorized);

        // Returns null when the response or its Data is null. Otherwise it wraps the data in an
        // AccountVas.
        return response?.Data == null ? null : new AccountVas(response.Data);
    }

    public Task<PostVasesResult> PostVas(VasRequestData requestData, BaseViewModel actualViewModel)
    {
        // The ManageService carries the active billing account's account id and mobile CRM id
        // alongside the request data.
        var activeAccount = _userService.ActiveUser.ActiveBillingAccount;

        var manageService = _vasesFactory.CreateManageService(
            requestData,
            activeAccount.AccountId,
            activeAccount.MobileCrmId);

        return SendService(requestData.CurrentStatus, actualViewModel, manageService);
    }

    public async Task<PostVasesResult> PostVas(VasTechRequestData requestData, BaseViewModel actualViewModel)
    {
        // The operation name is percent-encoded before it is passed to PostService. For example,
        // "a b" becomes "a%20b".
        var encodedToUrlOperationName = Uri.EscapeDataString(requestData.OperationName);
        var activeUser = _userService.ActiveUser;
        var result = await _connectionService.Request(
            (client, token) => client.Prepaid.PostService(requestData.ServiceId, requestData.Msisdn, encodedToUrlOperationName, activeUser.CustomerId, activeUser.ActiveBillingAccount.MobileCrmId, requestData.Data, token), actualViewModel, true, HttpStatusCode.Unauthorized);

        // Unlike SendService, this caches the pending entry without checking a result code. It
        // uses an empty package id and the disposition id from the response.
        await _pendingVasesManager.AddServiceToCache(requestData.Msisdn, requestData.CurrentStatus, requestData.ServiceId, string.Empty, result.Data.DispositionId);
        return _vasesFactory.CreatePostVasesResult(requestData.CurrentStatus, result.Data);
    }

    /// <summary>
    /// Reloads the OTT item first. If its status no longer matches the status the caller saw, or no
    /// mobile account id can be obtained, it returns the default HBO error result instead of
    /// throwing, and nothing is sent or cached.
    /// </summary>
    public async Task<PostVasesResult> PostVas(OttVasRequestData requestData, BaseViewModel actualViewModel)
    {
        var activeAccount = _userService.ActiveUser.ActiveBillingAccount;

        var ottVasItem = await GetOttVasItemById(requestData.OttVasId, requestData.Msisdn, requestData.Category, actualViewModel);

        if (requestData.CurrentStatus != ottVasItem.Status)
        {
            return GetDefaultHboOttVasError();
        }

        if (!await TryGetMobileAccountId(requestData, activeAccount, actualViewModel))
        {
            return GetDefaultHboOttVasError();
        }

        var manageService = _vasesFactory.CreateManageOttService(requestData, activeAccount, _userService.ActiveUser.CustomerId, ottVasItem);
        await _connectionService.Request((client, token) => client.OttServices.ManageOttService(manageService, token), actualViewModel, true, HttpStatusCode.Unauthorized);
        // The pending entry is keyed only by the OTT id, with no package or disposition id.
        await _pendingVasesManager.AddServiceToCache(requestData.Msisdn, requestData.CurrentStatus, requestData.OttVasId);
        return _vasesFactory.CreatePostVasesResult(requestData.CurrentStatus, requestData.Type, requestData.Msisdn);
    }

    /// <summary>
    /// Same flow as the basic PostVas, but it uses the modify factory method and passes isModify so
    /// the factory builds the modify variant of the result.
    /// </summary>
    public Task<PostVasesResult> ModifyVas(VasRequestData requestData, BaseViewModel actualViewModel)
    {
        var activeAccount = _userService.ActiveUser.ActiveBillingAccount;

        var manageService = _vasesFactory.CreateModifyManageService(requestData, activeAccount.AccountId, activeAccount.MobileCrmId);
        return SendService(requestData.CurrentStatus, actualViewModel, manageService, true);
    }

    /// <summary>
    /// Caches a pending status only when the backend reports Ok. The action is mapped as follows:
    /// Add becomes PendingActivation, Suspend becomes SuspensionPending, Remove becomes
    /// PendingDeactivation, and any other action becomes PendingActivation. A result is built even
    /// when the call fails, flagged by whether an information email was set.
    /// </summary>
    private async Task<PostVasesResult> SendService(StatusType currentStatus, BaseViewModel actualViewModel, ManageService manageService, bool isModify = false)
    {
        var result = await _connectionService.Request((client, token) => client.Services.ManageService(manageService, token), actualViewModel, true, HttpStatusCode.Unauthorized);
        // A null Data or a null nested Result counts as not Ok, so nothing is cached.
        if (result.Data?.Result?.Result == ServiceResultType.Ok)
        {
            var status = manageService.Action switch
            {
                ManageServiceAction.Add => ServiceStatus.PendingActivation,
                ManageServiceAction.Suspend => ServiceStatus.SuspensionPending,
                ManageServiceAction.Remove => ServiceStatus.PendingDeactivation,
                _ => ServiceStatus.PendingActivation
            };

            await _pendingVasesManager.AddServiceToCache(manageService.Msisdn, currentStatus, manageService.ServiceId, manageService.PackageId, result.Data.DispositionId, status);
        }

        return _vasesFactory.CreatePostVasesResult(currentStatus, result.Data, isModify, !string.IsNullOrEmpty(manageService.InformationEmail));
    }

    public async Task<IEnumerable<OttVasItem>> GetOttVases(string msisdn, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        // Passes a fixed channel code and the active user's customer id. A null response results
        // in an empty list, because CreateOttVasItems handles null.
        var response = await _connectionService.Request(
            (client, token) => client.OttServices.GetOttVases(msisdn, _userService.ActiveUser.CustomerId, "MOB_CHL_ECARE_ALL", dataStrategy, token), actualViewModel, true, HttpStatusCode.Unauthorized);

        var ottVasItems = CreateOttVasItems(msisdn, category, response?.Data);
        // Runs after the items are built, so statuses of pending OTT operations stored in the
        // cache replace the server values.
        await _pendingVasesManager.UpdateOttVasStatusFromCache(msisdn, ottVasItems);

        return ottVasItems;
    }

    public async Task<OttVasItem> GetOttVasItemById(string requestDataOttVasId, string msisdn, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        // Reuses the full OTT fetch, including the pending overlay. If no item has the requested
        // id, it throws ServiceNotFoundException.
        return (await GetOttVases(msisdn, category, actualViewModel, dataStrategy))
            .FirstOrDefault(ottVas => ottVas.Id == requestDataOttVasId) ?? throw new ServiceNotFoundException(requestDataOttVasId);
    }

    public async Task<GbDonationInfoResponse> GetGbDonationInfo(string msisdn, BaseViewModel actualViewModel)
    {
        var response = await _connectionService.Request((client, token) => client.Services.GetGbDonationInfo(msisdn, token), actualViewModel, true, HttpStatusCode.Unauthorized);
        // Returns null if the response itself is null.
        return response?.Data;
    }

    public async Task<IList<Service>> GetMergedServices(DataStrategy dataStrategy, string msisdn, BaseViewModel actualViewModel)
    {
        // A null response or null Data results in an empty list rather than an exception.
        var response = await _connectionService.Request((client, token) => client.Services.GetServices(dataStrategy, msisdn, token), actualViewModel, true, HttpStatusCode.Unauthorized);
        var resultVases = response?.Data;
        if (resultVases == null)
        {
            return new List<Service>();
        }

        // The filters run in sequence, and each one works on the output of the previous filter.
        // Package-category services, services that cannot be shown, and promotions without
        // parameters are removed first, then the two remote-config hide lists are applied.
        resultVases = VasHelper.RemovePackagesCategoryVases(resultVases);
        resultVases = VasHelper.RemoveVasesByCanShow(resultVases);
        resultVases = VasHelper.RemoveVasesWithNoParamsInPromotionType(resultVases);
        resultVases = VasHelper.RemoveVasesByFirebaseIds(resultVases, _remoteConfigService.VasesToHide());
        resultVases = VasHelper.RemoveInactiveVasesByFirebaseIds(resultVases, _remoteConfigService.InactiveVasesToHide());

        // The pending overlay runs last, so only services that survived filtering receive cached
        // pending statuses.
        await _pendingVasesManager.UpdateStatusFromCache(msisdn, resultVases, actualViewModel);

        return resultVases;
    }

    public async Task<IList<Service>> GetServicesFilteredOnlyByFirebase(DataStrategy dataStrategy, string msisdn, BaseViewModel actualViewModel)
    {
        var response = await _connectionService.Request((client, token) => client.Services.GetServices(dataStrategy, msisdn, token), actualViewModel, true, HttpStatusCode.Unauthorized);
        var resultVases = response?.Data;
        if (resultVases == null)
        {
            return new List<Service>();
        }

        // Only the general hide list is applied here. The inactive hide list and the category and
        // visibility filters of GetMergedServices are skipped.
        resultVases = VasHelper.RemoveVasesByFirebaseIds(resultVases, _remoteConfigService.VasesToHide());

        await _pendingVasesManager.UpdateStatusFromCache(msisdn, resultVases, actualViewModel);

        return resultVases;
    }

    private async Task<IEnumerable<BaseVasItem>> CreateVasesByCategory(VasRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy, IEnumerable<Service> services)
    {
        var vasItems = CreateVasItems(category, services);

        var results = new List<BaseVasItem>();

        results.AddRange(vasItems);

        // OTT items are appended only on the "my services" page of a postpaid product. Every other
        // case returns the plain service items.
        if (!category.Equals(Wording.PAGE_VASES_MY_CATEGORY) || requestData.Type != CoreProductType.Postpaid)
        {
            return results;
        }

        await AddOttVases(requestData, actualViewModel, dataStrategy, results);

        return results;
    }

    private IEnumerable<VasItem> CreateVasItems(string category, IEnumerable<Service> services)
    {

        // In the "my services" category only Active services pass. An empty category passes every
        // service, and any other category requires it in the service's list. Sorting puts active
        // items first, then pending items, then title order. For example, active "Z", pending "B"
        // and inactive "A" come out as Z, B, A.
        return services.Where(service => service != null)
            .Where(x =>
                category.Equals(Wording.PAGE_VASES_MY_CATEGORY)
                    ? x.Status == ServiceStatus.Active
                    : string.IsNullOrEmpty(category) ||
                      x.Categories != null && x.Categories.Contains(category))
            .Select(service => _vasesFactory.CreateVasItem(category, service))
            .OrderByDescending(vasItem => vasItem.IsActive)
            .ThenBy(vasItem => !vasItem.IsPending)
            .ThenBy(vasItem => vasItem.Title)
            .ToList();
    }

    private List<OttVasItem> CreateOttVasItems(string msisdn, string category, OttVases ottVases)
    {
        if (ottVases == null)
        {
            return new List<OttVasItem>();
        }

        // For each whitelist entry, it finds the owned product whose offering id matches, which
        // may be null when the product is not owned, and the offering with the same id. Entries
        // without a matching offering are dropped. The product, which may be null, is passed to
        // the factory together with the offering and the whitelist type.
        return AvailableOttVases.Select(availableOttVas => new { availableOttVas, ottVas = ottVases.Products?.FirstOrDefault(ott => ott.ProductOffering?.Id == availableOttVas.Id) })
            .Select(a => new { a, productOffering = ottVases.ProductOfferings?.FirstOrDefault(po => po.Id == a.availableOttVas.Id) }).Where(a => a.productOffering != null).Select(a => _vasesFactory.CreateOttVasItem(category, a.a.ottVas, a.productOffering, msisdn, a.a.availableOttVas.Type))
            .ToList();
    }

    private async Task AddOttVases(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy, List<BaseVasItem> results)
    {
        try
        {
            // Loads OTT items under the Entertainment category name and adds only the active ones
            // to the "my services" results.
            var ottVases = (await GetOttVases(requestData.Msisdn, VasHelper.GetCategoryNameByType(VasCategoryType.Entertainment), actualViewModel, dataStrategy)).ToList();
            results.AddRange(ottVases.Where(item => item.IsActive));
        }
        catch (ApiResponseException ex)
        {
            // Failures are logged and tracked but not rethrown, so the page still shows the
            // ordinary services. API errors use TrackApiException.
            Log.Exception(this, ex, nameof(AddOttVases));
            _analyticsService.TrackApiException(ex, actualViewModel.AnalyticsViewName);
        }
        catch (Exception ex)
        {
            // Any other exception is tracked with the general TrackException call.
            Log.Exception(this, ex, nameof(AddOttVases));
            _analyticsService.TrackException(ex, actualViewModel.AnalyticsViewName);
        }
    }

    private static void AddMyActiveServices(IEnumerable<Service> services, ICollection<IVasCategoryItem> result, bool isLocked)
    {
        // The tile shows the count of Active services and is added only when that count is at
        // least one.
        var numberOfActiveServices = services.Count(s => s.Status == ServiceStatus.Active);
        if (numberOfActiveServices > 0)
        {
            result.Add(VasHelper.CreateMyVasCategoryItem(numberOfActiveServices, isLocked));
        }
    }

    private void AddOneTimePackagesServices(VasRequestData requestData, ICollection<IVasCategoryItem> result, bool isLocked)
    {
        // The one-time-packages tile is offered only to accounts that are neither prepaid nor
        // NonTelco.
        if (!_userService.ActiveUser.ActiveBillingAccount.IsPrepaid &&
            requestData.Type != CoreProductType.NonTelco)
        {
            result.Add(VasHelper.CreateOneTimePackagesItem(isLocked));
        }
    }

    private void AddPromotionsServices(IEnumerable<Service> services, ICollection<IVasCategoryItem> result)
    {
        // Promotion items use the same filtering and active, pending, title ordering as category
        // lists, under the Promotions category name.
        var items = CreateVasItems(VasCategoryType.Promotions.ToName(), services);

        result.Add(new VasHeaderItem(Wording.PAGE_VASES_PROMOTIONS.ToUpper()));
        var collection = new VasPromotionCollection();
        collection.AddRange(items);
        result.Add(collection);
    }

    private async Task<bool> CheckIfAccountIsLockedByService(DataStrategy dataStrategy, string msisdn, BaseViewModel actualViewModel)
    {
        // Makes its own GetServices request and checks the raw response, so the hide filters of
        // GetMergedServices do not apply here. For each lock code, only the first service with
        // that AddonIdCode is considered, and any Active one means the account is locked.
        var response = await _connectionService.Request((client, token) => client.Services.GetServices(dataStrategy, msisdn, token), actualViewModel, true, HttpStatusCode.Unauthorized);
        return LockedAccountServicesId.Select(lockedAccountServiceId => response.Data.FirstOrDefault(s => s.AddonIdCode == lockedAccountServiceId)).Any(service => service is { Status: ServiceStatus.Active });
    }

    private static PostVasesResult GetDefaultHboOttVasError()
    {
        // The shared failure result for OTT requests, with status InfoDeactivate and the HBO error
        // wording.
        return new PostVasesResult()
        {
            Result = ResponseStatus.InfoDeactivate,
            Description = Wording.PAGE_HBO_OTT_VAS_ERROR_DESCRIPTION,
            Title = Wording.PAGE_HBO_OTT_VAS_ERROR_TITLE
        };
    }

    /// <summary>
    /// A mobile account id is fetched only when activating from the Deactive status and the account
    /// has none yet. It returns false only when that fetch yields an empty id. In all other cases
    /// it returns true, including when no fetch was needed.
    /// </summary>
    private async Task<bool> TryGetMobileAccountId(OttVasRequestData requestData, BillingAccount activeAccount, BaseViewModel actualViewModel)
    {
        if (requestData.CurrentStatus == StatusType.Deactive && string.IsNullOrEmpty(activeAccount.MobileAccountId))
        {
            // The fetched value is written to the shared account object before the check, and it
            // is saved to the database only when it is non-empty.
            activeAccount.MobileAccountId = await GetMobileAccountId(actualViewModel, activeAccount);

            if (string.IsNullOrEmpty(activeAccount.MobileAccountId))
            {
                return false;
            }

            await _dataBase.SaveChangesInTable(activeAccount);
        }

        return true;
    }

    private async Task<string> GetMobileAccountId(BaseViewModel actualViewModel, BillingAccount activeAccount)
    {
        // Loads billing account briefs for the active customer without cache.
        var response =
            await _connectionService.Request((apiClient, cancellationToken) => apiClient.Billing.GetBillingAccountBriefs(_userService.ActiveUser.CustomerId, DataStrategy.NoCache, cancellationToken),
                actualViewModel, true, HttpStatusCode.Unauthorized);

        // Picks the brief whose id equals the account id. It returns null when no brief matches.
        return response.Data.FirstOrDefault(b => b.Id == activeAccount.AccountId)?.MobileAccountId;
    }
}
