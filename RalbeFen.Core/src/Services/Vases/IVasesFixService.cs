/*
 * Declares a VAS contract keyed by VasRequestData. It lists categories and the services in a
 * category, gives detail items for one service, and sends or modifies a service, each returning a
 * PostVasesResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases;

public interface IVasesFixService
{
    /// <summary>
    /// A read-write StatusType exposed to callers.
    /// </summary>
    StatusType CurrentStatus { get; set; }

    Task<IList<IVasCategoryItem>> GetVasesCategories(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

    Task<IList<VasItem>> GetVasesByCategory(VasRequestData requestData, BaseViewModel actualViewModel,
        DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

    /// <summary>
    /// Unlike the two listing methods, dataStrategy has no default here, so every caller must
    /// choose a caching strategy.
    /// </summary>
    Task<IEnumerable<IVasDetailsItem>> GetVasById(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy);

    Task<PostVasesResult> SendService(VasRequestData requestData, BaseViewModel actualViewModel);

    Task<PostVasesResult> ModifyService(VasRequestData requestData, BaseViewModel actualViewModel);
}
