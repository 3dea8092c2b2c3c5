/*
 * Covers the fix variant of the VAS sources: categories, installed items, a single item, and post
 * and modify calls. It also covers services with their addons. Every read here takes an explicit
 * DataStrategy with no default.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;

namespace RalbeFen.Core.Sources.Vases
{
    public interface IVasesFixSource
    {
        Task<IList<IVasCategoryItem>> GetVases(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy);

        Task<IList<VasItem>> GetInstalledVases(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy);

        Task<VasItem> GetVasById(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy);

        /// <summary>
        /// isMagnum is forwarded as given, and the result is the list that the two lookups below
        /// search.
        /// </summary>
        Task<IList<ServiceWithAddons>> GetFixCustomerServicesWithAllAddons(bool isMagnum, BaseViewModel actualViewModel);

        /// <summary>
        /// This lookup and the next are synchronous. They pick the entry for a product from a list
        /// already loaded, such as one from GetFixCustomerServicesWithAllAddons.
        /// </summary>
        DependentService GetDependentServiceWithPricesForProduct(Product product, IEnumerable<ServiceWithAddons> servicesWithAddons);

        ServiceWithAddons GetServiceWithAddonsForProduct(Product product, IEnumerable<ServiceWithAddons> servicesWithAddons);

        Task<PostVasesResult> PostVas(VasRequestData requestData, BaseViewModel actualViewModel);

        Task<PostVasesResult> ModifyVas(VasRequestData requestData, BaseViewModel actualViewModel);
    }
}
