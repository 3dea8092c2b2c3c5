/*
 * Declares product detail retrieval for the active product or a product list, along with basic
 * details, account items, contracts and OTT details. The retention dictionary and its null default
 * match IProductDetailsFactory.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details.Items;

namespace RalbeFen.Core.Services.ProductDetails;

public interface IProductDetailsService
{
    Task<ProductDetail> GetActiveProductDetail(BaseViewModel actualViewModel);

    BasicProductInfo GetActiveBasicProductInfo();

    /// <summary>
    /// Defaults to DataStrategy.NoCache, and the returned list holds ProductDetail, not the
    /// BasicProductDetails of the synchronous variant.
    /// </summary>
    Task<List<ProductDetail>> GetProductsDetails(
        List<Product> products,
        Dictionary<GhostType, int> customRetentionPeriods,
        BaseViewModel actualViewModel,
        DataStrategy dataStrategy = DataStrategy.NoCache);

    List<BasicProductDetails> GetBasicProductsDetails(IEnumerable<Product> products, Dictionary<GhostType, int> customRetentionPeriods = null);

    Task<List<IAccountDetailsItem>> GetAccountDetailsItemsForProduct(Product product, BaseViewModel actualViewModel);

    Task<IList<ContractItem>> GetContracts(BaseViewModel actualViewModel);
    /// <summary>
    /// Takes a single Product, despite the parameter name products.
    /// </summary>
    Task<NetflixDetail> GetNetflixProductsDetails(Product products, BaseViewModel actualViewModel);
}
