/*
 * Declares OTT contract detail loading, plan changes, activation email and refresh for a Product.
 * The OttDetail from GetOttContractProductDetails is the input that
 * GetAccountDetailsItemsForProduct takes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details.Items;
using RalbeFen.Core.ViewModel.Netflix;

namespace RalbeFen.Core.Services.ProductDetails;

public interface IOttContractDetailsService
{
    /// <summary>
    /// Defaults to DataStrategy.NoCache when the caller passes no strategy.
    /// </summary>
    Task<Attempt<OttDetail>> GetOttContractProductDetails(Product product, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache);
    Task SendActivationEmail(Product product, BaseViewModel actualViewModel);
    /// <summary>
    /// The OttDetail parameter is named viewModel; actualViewModel is the separate BaseViewModel.
    /// </summary>
    Task<List<IAccountDetailsItem>> GetAccountDetailsItemsForProduct(Product netflixProduct, OttDetail viewModel, BaseViewModel actualViewModel);
    /// <summary>
    /// Takes the concrete NetflixAvailableVariantsViewModel instead of BaseViewModel, unlike the
    /// other methods.
    /// </summary>
    Task<List<INetflixItem>> GetNetflixAvailableVariantsItems(Product product, NetflixAvailableVariantsViewModel actualViewModel);
    Task ChangeNetflixPlan(OttContract netflixProduct, RootOttProductOffering productOffering, BaseViewModel actualViewModel);
    Task RefreshOttContractProduct(Product product, BaseViewModel actualViewModel);
}
