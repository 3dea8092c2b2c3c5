/*
 * Loads the fixed-line value-added services for one product of the active billing account and
 * sends create, cancel and modify requests for them. Every read goes through GetServices: it
 * fetches the customer's services with addons, finds the dependent service that matches the
 * request's type and number inside multi-product parents, and requests the service list for that
 * instance. It then filters that list through two VasHelper removal steps and overlays pending
 * statuses. Writes build a request in CreateRequest and send it through SendService. On success,
 * SendService records a pending entry, which later reads use to show the service as Processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using MvvmCross;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Sources.Vases.PendingCache;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;

namespace RalbeFen.Core.Sources.Vases
{
    public class VasesFixSource : IVasesFixSource
    {
        private readonly IUserService _userService;
        private readonly IVasesFactory _vasesFactory;
        private readonly IConnectionService _connectionService;
        private readonly IAppRemoteConfigService _remoteConfigService;
        /// <summary>
        /// Shared state between writes and reads: SendService adds entries after a successful
        /// request, and UpdateStatusFromCache reads and prunes them.
        /// </summary>
        private readonly IPendingVasesManager _pendingVasesManager;

        public VasesFixSource(IUserService userService,
            IVasesFactory vasesFactory,
            IConnectionService connectionService,
            IAppRemoteConfigService remoteConfigService,
            IPendingVasesManager pendingVasesManager)
        {
            _connectionService = connectionService;
            _remoteConfigService = remoteConfigService;
            _pendingVasesManager = pendingVasesManager;
            _userService = userService;
            _vasesFactory = vasesFactory;
        }

        /// <summary>
        /// Builds the page list in this order: one category item carrying the installed count, then
        /// a header, then one item per service that is not installed. For example, 5 services with
        /// 2 installed give the category item for 2, the header and 3 items. With none installed
        /// the category item is left out. With all installed only the category item is returned,
        /// with no header.
        /// </summary>
        public async Task<IList<IVasCategoryItem>> GetVases(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy)
        {
            var services = await GetServices(dataStrategy, requestData, actualViewModel);
            var result = new List<IVasCategoryItem>();
            if (!services.Any())
            {
                return result;
            }
            var activeServices = services.Count(s => s.Status == FixServiceStatus.Installed);
            if (activeServices != 0)
            {
                result.Add(VasHelper.CreateMyVasCategoryItem(activeServices, false));
            }
            var vases = services.Where(s => s.Status != FixServiceStatus.Installed).ToList();
            if (!vases.Any())
            {
                return result;
            }
            result.Add(new VasHeaderItem(Wording.PAGE_VASES_HEADER_CATEGORY));
            result.AddRange(vases.Select(vas => _vasesFactory.CreateVasItem(vas)).ToList());
            return result;
        }
        /// <summary>
        /// Returns only installed services, sorted by Title in descending order. The empty check
        /// returns before any filtering takes place.
        /// </summary>
        public async Task<IList<VasItem>> GetInstalledVases(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy)
        {
            var services = await GetServices(dataStrategy, requestData, actualViewModel);
            var result = new List<VasItem>();
            if (!services.Any())
            {
                return result;
            }


            result = services.Where(s => s.Status == FixServiceStatus.Installed).Select(vas => _vasesFactory.CreateVasItem(vas)).ToList();
            return result.OrderByDescending(vasItem => vasItem.Title).ToList();
        }

        /// <summary>
        /// Also throws when GetServices returns an empty list because no matching dependent service
        /// was found, since nothing can match the id then.
        /// </summary>
        public async Task<VasItem> GetVasById(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy)
        {
            var services = await GetServices(dataStrategy, requestData, actualViewModel);
            var service = services.FirstOrDefault(s => s.ServiceId == requestData.ServiceId);
            if (service == null)
            {
                throw new ServiceNotFoundException(requestData.ServiceId);
            }
            return _vasesFactory.CreateVasItem(service);
        }

        
        
        /// <summary>
        /// Returns null when the billing account has no FixCrmId. GetDependentServiceForProduct
        /// accepts that null and returns no match. The request always uses NewIfNotCached, whatever
        /// strategy the caller of GetServices passed.
        /// </summary>
        public async Task<IList<ServiceWithAddons>> GetFixCustomerServicesWithAllAddons(bool isMagnum, BaseViewModel actualViewModel)
        {
            var activeUser = _userService.ActiveUser.ActiveBillingAccount;
            if (string.IsNullOrEmpty(activeUser.FixCrmId))
            {
                return null;
            }
            var result = await _connectionService.Request((client, token) => client.Fix.GetFixCustomerServicesWithAllAddons(DataStrategy.NewIfNotCached, activeUser.FixCrmId, activeUser.FixAccountId, isMagnum, token), actualViewModel, true, System.Net.HttpStatusCode.Unauthorized);

            // Rewrites Name and Description on the returned dependent service objects in place, so
            // callers receive the mapped strings. Null values stay null.
            result.Data.SelectMany(x => x.DependentServices).ToList().ForEach(dependentService =>
            {
                dependentService.Description = dependentService.Description?.WithStringMapping();
                dependentService.Name = dependentService.Name?.WithStringMapping();
            });

            return result.Data;
        }
        

        /// <summary>
        /// Looks only at dependents of multi-product parents. It also requires at least one addon
        /// price, so a matching dependent without prices gives null.
        /// </summary>
        public DependentService GetDependentServiceWithPricesForProduct(Product product,
            IEnumerable<ServiceWithAddons> servicesWithAddons)
        {
            return servicesWithAddons.Where(x=>x.IsMultiProduct).SelectMany(x => x.DependentServices).Where(z => z.ProductType.ToCoreProductType() == product.Type && 
                                                                                                                 z.DesignationNumber == product.ProductId && 
                                                                                                                 z.AddonPrices.Any()).FirstOrDefault();
        }
        
        public ServiceWithAddons GetServiceWithAddonsForProduct(Product product,
            IEnumerable<ServiceWithAddons> servicesWithAddons)
        {
            // Because && binds tighter than ||, a parent matches either on its own designation
            // number and type, or when any of its dependents matches. The first such parent in
            // input order wins. Only the dependent branch checks for null.
            return servicesWithAddons.FirstOrDefault(serviceWithAddons => serviceWithAddons.DesignationNumber == product.ProductId && serviceWithAddons.ProductType.ToCoreProductType() == product.Type ||
                                                                          (serviceWithAddons.DependentServices != null &&
                                                                           serviceWithAddons.DependentServices.Any(z=>z.ProductType.ToCoreProductType() == product.Type &&
                                                                                                                            z.DesignationNumber == product.ProductId)));
        }

        
        public async Task<PostVasesResult> PostVas(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            var manageService = await CreateRequest(requestData, actualViewModel);
            // Active maps to Create and Deactive maps to Cancel. Any other status keeps the action
            // that the factory set on the request.
            manageService.ServiceAction = requestData.CurrentStatus switch
            {
                StatusType.Active => ManageFixServiceAction.Create,
                StatusType.Deactive => ManageFixServiceAction.Cancel,
                _ => manageService.ServiceAction
            };
            return await SendService(requestData.CurrentStatus, actualViewModel, manageService);
        }

        public async Task<PostVasesResult> ModifyVas(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            var manageService = await CreateRequest(requestData, actualViewModel);
            manageService.AttributeRequests = new List<FixAttributeRequest>();
            manageService.OldAttributeRequests = new List<FixAttributeRequest>();
            // Each parameter adds a new-value entry and its original-value entry at the same index
            // in the two lists. This keeps old and new attributes paired by position.
            foreach (var parameter in requestData.Parameters)
            {
                manageService.AttributeRequests.Add(new FixAttributeRequest()
                {
                    AttributeId = parameter.Id,
                    AttributeValue = parameter.Value
                });
                manageService.OldAttributeRequests.Add(new FixAttributeRequest()
                {
                    AttributeId = parameter.OriginalFixServiceParameter.Id,
                    AttributeValue = parameter.OriginalFixServiceParameter.Value
                });
            }
            manageService.ServiceAction = ManageFixServiceAction.Modify;
            return await SendService(requestData.CurrentStatus, actualViewModel, manageService, true);
        }

        /// <summary>
        /// The pending entry is keyed by the request's AccountId, which CreateRequest filled with
        /// the billing account Code. UpdateStatusFromCache looks entries up by that same Code, so
        /// the keys match. When the request is not successful, nothing is cached, but a result is
        /// still built.
        /// </summary>
        private async Task<PostVasesResult> SendService(StatusType currentStatus, BaseViewModel actualViewModel, FixServiceRequest manageService, bool isModify = false)
        {
            var result = await _connectionService.Request(
                (client, token) => client.Fix.ManageFixService(manageService, token), actualViewModel, true, System.Net.HttpStatusCode.Unauthorized);
            if (result.Data.Success)
            {
                await AddVasToCache(manageService.AccountId, currentStatus, manageService.ServiceId);
            }
            return _vasesFactory.CreatePostVasesResult(currentStatus, result.Data, isModify);
        }

        private async Task<IList<FixService>> GetServices(DataStrategy dataStrategy, VasRequestData requestData, BaseViewModel actualViewModel)
        {
            // Services are always requested with isMagnum false here.
            var customerServices = await GetFixCustomerServicesWithAllAddons(false, actualViewModel);
            
            var dependentService =  GetDependentService(requestData, customerServices);
            
            // With no matching dependent service, no service request is made and the list is
            // empty.
            if ( dependentService == null )
            {
                return new List<FixService>();
            }
            var result = await _connectionService.Request(
                (client, token) => client.Fix.GetFixServices(dataStrategy, requestData.FixCrm, dependentService.ProductType.ToName(), dependentService.ServiceInstanceId, token), actualViewModel, true, System.Net.HttpStatusCode.Unauthorized);
            // The VasHelper removal runs first, then the removal of the ids from remote config
            // VasesToHide. Pending statuses are applied only to what remains.
            result.Data = VasHelper.RemoveVasesByCanShow(result.Data);
            result.Data = VasHelper.RemoveVasesByFirebaseIds(result.Data, _remoteConfigService.VasesToHide());
            await UpdateStatusFromCache(result.Data);
            
            // Finds the multi-product parent whose dependents include the requested type and
            // number, and uses its ServiceInstanceId. That id is stamped on every returned
            // service. If there is no such parent or the id is empty, the services are returned
            // without it.
            var mainServiceInstanceId = customerServices.Where(x => x.IsMultiProduct).FirstOrDefault(swa => swa.DependentServices.Any(dp=> dp.ProductType.ToCoreProductType() == requestData.Type &&
                                                                                                                                                dp.DesignationNumber == requestData.Msisdn))?.ServiceInstanceId;
            if (string.IsNullOrEmpty(mainServiceInstanceId))
            {
                return result.Data;
            }
            foreach (var fixService in result.Data) fixService.MainServiceInstanceId = mainServiceInstanceId;

            return result.Data;
        }
        private static DependentService GetDependentService(VasRequestData requestData, IEnumerable<ServiceWithAddons> servicesWithAddons )
        {
            return GetDependentServiceForProduct(new Product() { Type = requestData.Type, ProductId = requestData.Msisdn }, servicesWithAddons);
        }
        
        
        /// <summary>
        /// Only dependents of multi-product parents are searched, and the first match in input
        /// order is returned. A null collection gives null.
        /// </summary>
        private static DependentService GetDependentServiceForProduct(Product product, IEnumerable<ServiceWithAddons> servicesWithAddons)
        {
            return servicesWithAddons?.Where(x => x.IsMultiProduct).SelectMany(x => x.DependentServices)
                .FirstOrDefault(z => z.ProductType.ToCoreProductType() == product.Type &&
                                     z.DesignationNumber == product.ProductId);
        }


        /// <summary>
        /// A pending entry stores the status from the time the request was sent. While the backend
        /// status, converted with ToStatus, still equals that stored status, the change is treated
        /// as not yet applied and the service is shown as Processing. Once the two differ, the
        /// entry is removed and the backend status is shown. Services with no entry are left
        /// unchanged.
        /// </summary>
        private async Task UpdateStatusFromCache(IEnumerable<FixService> services)
        {
            var accountId = _userService.ActiveUser.ActiveBillingAccount.Code;
            // The pending list is loaded once per call. Removals go only to the manager and do not
            // change this local copy.
            var pendingVasesList = (await _pendingVasesManager.GetAll()).ToList();
            foreach (var service in services)
            {
                var statusPendingVas = pendingVasesList.FirstOrDefault(x => x.Msisdn == accountId && x.ServiceId == service.ServiceId);
                if (statusPendingVas is null)
                {
                    continue;
                }
                
                if (service.Status.ToStatus() == statusPendingVas.CurrentStatus)
                {
                    service.Status = FixServiceStatus.Processing;
                    continue;
                }
                await _pendingVasesManager.Remove(statusPendingVas);
            }
        }
        
        /// <summary>
        /// Fetches the customer's services again on every write to find the service instance id
        /// that the request must carry.
        /// </summary>
        private async Task<FixServiceRequest> CreateRequest(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            var customerServices = await GetFixCustomerServicesWithAllAddons(false, actualViewModel);
            var dependentService = GetDependentService(requestData, customerServices);
            
            var accountId = _userService.ActiveUser.ActiveBillingAccount.Code;

            return _vasesFactory.CreateFixServiceRequest(requestData, accountId, dependentService.ServiceInstanceId);
        }
        
        /// <summary>
        /// No caller in this class passes packageId, so entries written from here have a null
        /// PackageId.
        /// </summary>
        private async Task AddVasToCache(string msisdn, StatusType currentStatus, string serviceId, string packageId = null)
        {
            var statusPendingVas = new StatusPendingVas
            {
                Msisdn = msisdn,
                ServiceId = serviceId,
                PackageId = packageId,
                CurrentStatus = currentStatus
            };
            await _pendingVasesManager.Add(statusPendingVas);
        }
    }
}
