/*
 * Declares builders that turn a Product into product details and account-detail items. Several
 * take a GhostType-to-int dictionary of custom retention periods, which is optional only for
 * CreateBasicProductDetails. The aliases pick the Core Bucket and the API Statistic, since both
 * usage namespaces are imported.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.Usages;
using Bucket = RalbeFen.Core.Model.Usages.Bucket;
using Statistic = RalbeFen.Api.Online.Model.Usage.Statistic;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details.Items;

namespace RalbeFen.Core.Services.ProductDetails.Factories;

public interface IProductDetailsFactory
{
    ProductDetail CreateProductDetailWithUsage(
        Product product,
        IList<Bucket> dataUsagesResult,
        IEnumerable<Statistic> statisticUsagesResult,
        Dictionary<GhostType, int> customRetentionPeriods);

    BasicProductDetails CreateBasicProductDetails(Product product, Dictionary<GhostType, int> customRetentionPeriods = null);

    ProductDetail CreateProductDetailForAgreementItem(Product product, Dictionary<GhostType, int> customRetentionPeriods);
    AccountDetailsBaseInfoItem CreateBaseInfoItem(Product product);
    /// <summary>
    /// Takes the BasicProductDetails that CreateBasicProductDetails returns, alongside the same
    /// Product.
    /// </summary>
    AccountDetailsContractInfoWithCommandItem CreateContractValidityItem(Product product, BaseViewModel actualViewModel, BasicProductDetails productDetail);
    Attempt<IAccountDetailsItem> CreateContractInfoItem(string title, string value);

    /// <summary>
    /// Returns an Attempt, so the documents card may be absent.
    /// </summary>
    Attempt<AccountDetailsCardItem> CreateContractDocumentsCardIfFeatureEnabled(Product product);
}
