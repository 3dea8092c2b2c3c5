/*
 * Declares builders for OTT contract details: item view models, a ManageOttProductRequest built
 * from a contract and an offering, and detail objects. CreateOttDetail returns an
 * Attempt<OttDetail>, which CreateNetflixDetail takes together with the Product.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Core.Model;
using Characteristic = RalbeFen.Api.Online.Model.Characteristic;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Details.Items;

namespace RalbeFen.Core.Services.ProductDetails.Factories;

public interface IOttContractFactory
{
    INetflixItem CreateNetflixDetailsItem(OttProduct ottProduct);

    AccountDetailsNetflixActivationItem CreateAccountDetailsNetflixActivationItem();

    IEnumerable<INetflixItem> CreateAvailableNetflixVariantsItems(OttProduct ottProduct);

    /// <summary>
    /// Takes the same OttContract and RootOttProductOffering pair as
    /// IOttContractDetailsService.ChangeNetflixPlan.
    /// </summary>
    ManageOttProductRequest CreateManageOttProduct(OttContract netflixProduct, RootOttProductOffering productOffering);

    NetflixDetail CreateEmptyNetflixDetail(Product product);

    NetflixDetail CreateNetflixDetail(Product product, Attempt<OttDetail> result);

    Attempt<OttDetail> CreateOttDetail(OttProduct ottProduct, OttVasStatus ottSubscriptionStatus);

    /// <summary>
    /// The alias makes Characteristic the API model type, which is the element type searched for
    /// searchId.
    /// </summary>
    string GetValueFromCharacteristicById(IEnumerable<Characteristic> characteristics, string searchId);
}
