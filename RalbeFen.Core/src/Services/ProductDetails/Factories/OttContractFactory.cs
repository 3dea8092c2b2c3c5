/*
 * Builds view items, dashboard details and modification orders for an OTT subscription from API
 * product data. The Netflix item methods read the first contract in an OttProduct and its matching
 * offering, and the other offerings become available variants. CreateOttDetail wraps the first
 * contract's variant name, status and subscription dependency in an Attempt, which
 * CreateNetflixDetail then unwraps into a dashboard entry whose commands open the details view.
 * CreateManageOttProduct builds a modify order from a contract, a chosen offering and the active
 * user's customer and billing account. Missing characteristic or price values are shown as "-".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using Characteristic = RalbeFen.Api.Online.Model.Characteristic;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Details;
using RalbeFen.Core.ViewModel.Details.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.ProductDetails.Factories;

/// <summary>
/// Apart from the two injected services it keeps no state; the user service is read when an order
/// is built, so ActiveUser and its ActiveBillingAccount must be set before CreateManageOttProduct
/// is called.
/// </summary>
public class OttContractFactory : IOttContractFactory
{
    /// <summary>
    /// Price type of the recurring price; CreatePrice and the order item both take the first price
    /// carrying it.
    /// </summary>
    private const string OTT_RECURRING_PRICE_TYPE = "RECURRING";
    /// <summary>
    /// Characteristic id whose value becomes PackageDescription on both the current and the
    /// available variant items.
    /// </summary>
    private const string PACKAGE_DESCRIPTION = "shortDescription";

    private readonly IUserService _userService;

    private readonly IMoNavigationService _navigationService;

    public OttContractFactory(IUserService userService, IMoNavigationService navigationService)
    {
        _userService = userService;
        _navigationService = navigationService;
    }

    public INetflixItem CreateNetflixDetailsItem(OttProduct ottProduct)
    {
        // Products must hold at least one contract, since First() throws InvalidOperationException
        // on an empty sequence.
        OttContract netflixProduct = ottProduct.Products.First();
        // The offering is matched by id to the contract's offering; when nothing matches, or the
        // contract has no offering, the price is taken from the contract's own ProductPrices
        // instead.
        RootOttProductOffering productOffering = ottProduct.ProductOfferings
                                                     .FirstOrDefault(productOffering => productOffering.Id == netflixProduct.ProductOffering?.Id);

        return new NetflixDetailsItem
               {
                   Title               = GetValueFromCharacteristicById(netflixProduct.ProductCharacteristics, "variantName"),
                   PackageDescription  = GetValueFromCharacteristicById(netflixProduct.ProductCharacteristics, PACKAGE_DESCRIPTION),
                   MonthlyPriceValue   = CreatePrice(productOffering?.ProductOfferingPrices ?? netflixProduct.ProductPrices),
                   NetflixProduct      = netflixProduct
               };
    }

    /// <summary>
    /// Keeps every offering except the one the first contract uses. If Products is empty the
    /// compared id is null, so only offerings whose Id is also null are dropped. The query is lazy
    /// and runs each time the result is enumerated.
    /// </summary>
    public IEnumerable<INetflixItem> CreateAvailableNetflixVariantsItems(OttProduct ottProduct)
    {
        return ottProduct
               .ProductOfferings
               .Where(productOffering => productOffering.Id != ottProduct.Products.FirstOrDefault()?.ProductOffering?.Id)
               .Select(availableNetflixProduct => new AvailableNetflixDetailsItem
                                                  {
                                                      Title              = GetValueFromCharacteristicById(availableNetflixProduct.ProductSpecification?.Characteristics, "variantName"),
                                                      PackageDescription = GetValueFromCharacteristicById(availableNetflixProduct.ProductSpecification?.Characteristics, PACKAGE_DESCRIPTION),
                                                      MonthlyPriceValue  = CreatePrice(availableNetflixProduct.ProductOfferingPrices),
                                                      ProductOffering    = availableNetflixProduct
                                                  });
    }

    public AccountDetailsNetflixActivationItem CreateAccountDetailsNetflixActivationItem()
    {
        return new AccountDetailsNetflixActivationItem
               {
                   Title = Wording.PAGE_NETFLIX_DETAILS_ACTIVATION_TITLE,
                   Description = Wording.PAGE_NETFLIX_DETAILS_ACTIVATION_DESCRIPTION,
                   ButtonText = Wording.PAGE_NETFLIX_DETAILS_ACTIVATION_BUTTON_TEXT
               };
    }

    /// <summary>
    /// The completion date is the current UTC time in the round-trip "o" (ISO 8601) format.
    /// Customer and billing data come from the active user through the helper methods below.
    /// </summary>
    public ManageOttProductRequest CreateManageOttProduct(OttContract netflixProduct, RootOttProductOffering productOffering)
    {
        return new ManageOttProductRequest
               {
                   ExternalId                = "mobileapp",
                   Category                  = "PRODUCT_MODIFICATION",
                   RequestedCompletionDateString = TimeProvider.Current.UtcNow.ToString("o"),
                   Channel                   = new List<ChannelOrderItem>
                                               {
                                                   new()
                                                   {
                                                       Id     = "ECARE",
                                                       UserId = "mobileapp"
                                                   }
                                               },
                   RelatedParty             = CreateRelatedParties(),
                   ProductOrderItem         = CreateProductOrderItems(netflixProduct, productOffering)
               };
    }

    /// <summary>
    /// Placeholder entry with NotConfirmed status and no OttDetail; its command opens the details
    /// view with the flag set to false.
    /// </summary>
    public NetflixDetail CreateEmptyNetflixDetail(Product product)
    {
        return new NetflixDetail
               {
                   Name                = Wording.NETFLIX,
                   Product             = product,
                   SubscriptionStatus  = StatusType.NotConfirmed,
                   Command = new MvxAsyncCommand(() => _navigationService.Navigate<NetflixDetailsViewModel, (Product, bool)>((product, false)))
               };
    }

    /// <summary>
    /// result.Result is read without checking the Attempt, so callers must pass one that holds a
    /// detail. Command opens the details view with false, while GhostCommand passes true for the
    /// same product.
    /// </summary>
    public NetflixDetail CreateNetflixDetail(Product product, Attempt<OttDetail> result)
    {
        return new NetflixDetail
               {
                   Name                 = Wording.NETFLIX,
                   Description          = result.Result.CurrentPackageName,
                   Product              = product, 
                   OttDetail            = result.Result,
                   SubscriptionStatus   = result.Result.SubscriptionStatus,
                   Command              = new MvxAsyncCommand(() => _navigationService.Navigate<NetflixDetailsViewModel, (Product, bool)>((product, false))),
                   GhostCommand         = new MvxAsyncCommand(() => _navigationService.Navigate<NetflixDetailsViewModel, (Product, bool)>((product, true)))
               };
    }

    /// <summary>
    /// A null product, a null contract list or an empty contract list all give a failed Attempt
    /// holding an ArgumentNullException rather than throwing. Otherwise only the first contract is
    /// used.
    /// </summary>
    public Attempt<OttDetail> CreateOttDetail(OttProduct ottProduct, OttVasStatus ottSubscriptionStatus)
    {
        OttContract ottService = ottProduct?.Products?.FirstOrDefault();
        if (ottService == null)
        {
            return new Attempt<OttDetail>(new ArgumentNullException());
        }

        var (dependencyIdProduct, dependencyMsisdnProduct) = GetDependencyProduct(ottService);

        return new Attempt<OttDetail>(new OttDetail
               {
                   CurrentPackageName    = GetValueFromCharacteristicById(ottService.ProductCharacteristics, "variantName"),
                   SubscriptionStatus    = ottSubscriptionStatus.ToStatus(),
                   DependencyIdProduct   = dependencyIdProduct,
                   DependencyMsisdnProduct = dependencyMsisdnProduct
               });
    }

    /// <summary>
    /// Overload for API characteristics that carry a single Value; the private overload further
    /// down handles OttCharacteristic, which carries a Values list. A null list, no characteristic
    /// with that id, or a null or empty Value all give "-".
    /// </summary>
    public string GetValueFromCharacteristicById(IEnumerable<Characteristic> characteristics, string searchId)
    {
        Characteristic characteristic = characteristics?.FirstOrDefault(characteristic => characteristic.Id == searchId);

        if (characteristic == null || string.IsNullOrEmpty(characteristic.Value))
        {
            return "-";
        }
        return characteristic.Value;
    }

    /// <summary>
    /// Takes the first relationship whose product type is Subscription and returns its Id and the
    /// Value of that product's first characteristic. With no such relationship both parts are empty
    /// strings. If ProductCharacteristics is null the second part is null, and if it is empty
    /// First() throws.
    /// </summary>
    private static (string dependencyIdProduct, string dependencyMsisdnProduct) GetDependencyProduct(OttContract firstProduct)
    {
        ProductRelatedParty product =
            firstProduct.ProductRelationships?.FirstOrDefault(relation => relation.Product.Type == RelatedPartyType.Subscription)?.Product;

        var dependencyIdProduct = string.Empty;
        var dependencyMsisdnProduct = string.Empty;

        if (product == null)
        {
            return (dependencyIdProduct, dependencyMsisdnProduct);
        }

        dependencyIdProduct = product.Id;
        dependencyMsisdnProduct = product.ProductCharacteristics?.First().Value;

        return (dependencyIdProduct, dependencyMsisdnProduct);
    }

    /// <summary>
    /// A single Customer party whose id is the active user's CustomerId.
    /// </summary>
    private List<RelatedParty> CreateRelatedParties()
    {
        return new List<RelatedParty>
               {
                   new()
                   {
                       Id   = _userService.ActiveUser.CustomerId,
                       Type = RelatedPartyType.Customer
                   }
               };
    }

    /// <summary>
    /// Produces exactly one "modify" item with id "1". ItemPrice holds the offering's first
    /// recurring price, or a single null entry when there is none. Each order characteristic takes
    /// the first of its Values, or null. ProductSpecification, its Characteristics and
    /// RelatedProductOfferings must be non-null, because Select on a null source throws.
    /// </summary>
    private List<OttProductOrderItem> CreateProductOrderItems(OttContract netflixProduct, RootOttProductOffering productOffering)
    {
        BillingAccount billingAccount = _userService.ActiveUser.ActiveBillingAccount;

        return new List<OttProductOrderItem>
               {
                   new()
                   {
                       Id            = "1",
                       Action        = "modify",
                       BillingAccount = new RelatedParty
                       {
                           Id = billingAccount.MobileAccountId,
                           Type = RelatedPartyType.BillingAccount
                       },
                       ItemPrice = new List<ProductPrice>
                       {
                           productOffering.ProductOfferingPrices?.FirstOrDefault(p => p.PriceType == OTT_RECURRING_PRICE_TYPE)
                       },
                       Product       = new OttOrderProduct
                       {
                           Id = netflixProduct.Id,
                           ProductCharacteristic = productOffering.ProductSpecification.Characteristics
                                                                  .Select(c => new OttOrderCharacteristic
                                                                               {
                                                                                   Id = c.Id,
                                                                                   Name = c.Name,
                                                                                   Description = c.Description,
                                                                                   ValueType = c.ValueType,
                                                                                   Value = c.Values.FirstOrDefault()?.Value
                                                                               }).ToList(),
                           ProductSpecification = new OttProductSpecification
                           {
                               Id = productOffering.ProductSpecification.Id,
                               Name = productOffering.ProductSpecification.Name,
                               Description = productOffering.ProductSpecification.Description,
                               Category = productOffering.ProductSpecification.Category
                           }
                       },
                       ProductOffering = new OttProductOffering
                       {
                           Id = productOffering.Id,
                           Name = productOffering.Name,
                           Description = productOffering.Description,
                           RelatedProductOfferings = productOffering.RelatedProductOfferings
                                                                    .Select(r => new OttOrderRelatedProductOffering
                                                                                 {
                                                                                     Id = r.ProductOffering.Id,
                                                                                     Name = r.ProductOffering.Name,
                                                                                     Type = r.ProductOffering.Type,
                                                                                     RelationType = r.RelationType
                                                                                 }).ToList()
                       },
                       ProductRelationship = netflixProduct.ProductRelationships
                   }
               };
    }

    /// <summary>
    /// An AmountReplace alteration on the recurring price replaces its amount. Example: a recurring
    /// price of 12.99 with an AmountReplace alteration of 9.99 gives 9.99, formatted with
    /// CURRENCY_FORMAT and followed by CURRENCY_UNIT. With no recurring price the result is "-".
    /// </summary>
    private static string CreatePrice(IEnumerable<ProductPrice> productPrices)
    {
        var recurringPriceItem = productPrices?.FirstOrDefault(p => p.PriceType == OTT_RECURRING_PRICE_TYPE && p.Price != null);
        OttPriceAlteration promotionalPriceItem = recurringPriceItem?.PriceAlteration?.FirstOrDefault(alteration =>
                                                                                                          alteration.Type == OttPriceAlterationType.AmountReplace &&
                                                                                                          alteration.Price != null);

        // Past this check recurringPriceItem and its Price exist. The alteration is only looked up
        // on that item, and the item is only chosen when its Price is non-null, so the fallback
        // below can dereference it.
        if (promotionalPriceItem?.Price == null && recurringPriceItem?.Price == null)
        {
            return "-";
        }

        // TaxIncludedAmount is the amount displayed, with the promotional value taking precedence.
        decimal price = promotionalPriceItem?.Price?.TaxIncludedAmount ?? recurringPriceItem.Price.TaxIncludedAmount;
        
        return $"{price.ToString(Wording.CURRENCY_FORMAT)} {Wording.CURRENCY_UNIT}";
    }
    
    /// <summary>
    /// Returns the first entry of the characteristic's Values. A null list, a missing id or an
    /// empty Values list gives "-".
    /// </summary>
    private static string GetValueFromCharacteristicById(IEnumerable<OttCharacteristic> characteristics, string searchId)
    {
        OttCharacteristic characteristic = characteristics?.FirstOrDefault(characteristic => characteristic.Id == searchId);

        if (characteristic == null || !characteristic.Values.Any())
        {
            return "-";
        }
        return characteristic.Values.First().Value;
    }
}
