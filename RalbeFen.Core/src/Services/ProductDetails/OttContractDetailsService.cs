/*
 * Builds the data behind an OTT contract's detail screens from the OTT product source, the invoice
 * billing cycle, the active user's billing-account products and a local database table.
 * GetOttContractProductDetails fetches the product, resolves its subscription status and passes
 * both to the contract factory. The list-building methods assemble view items in display order for
 * the account-details and plan-variant screens. ChangeNetflixPlan sends a plan-change request, and
 * RefreshOttContractProduct publishes a message carrying the cached variant name. The local table
 * of subscription ids is shared state: an id stored there is reported Inactive without a remote
 * status call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions;
using RalbeFen.Core.Services.ProductDetails.Factories;
using RalbeFen.Core.Services.Users;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Invoices;
using RalbeFen.Core.Sources.OttProduct;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Details.Items;
using RalbeFen.Core.ViewModel.Netflix;
using Product = RalbeFen.Core.Model.Product;

namespace RalbeFen.Core.Services.ProductDetails {
    public class OttContractDetailsService : IOttContractDetailsService {
        readonly IOttProductSource _source;
        readonly IProductDetailsFactory _factory;
        readonly IInvoicesSource _invoicesSource;
        readonly IUserService _userService;
        readonly IOttContractFactory _ottContractFactory;
        readonly IMvxMessenger _messenger;
        /// <summary>
        /// Holds the OttSubscription table used by GetOttSubscriptionStatus to remember
        /// subscription ids that were last seen as non-active.
        /// </summary>
        readonly IDataBase _dataBase;

        public OttContractDetailsService(IOttProductSource source, IProductDetailsFactory factory,
            IInvoicesSource invoicesSource, IUserService userService, IOttContractFactory ottContractFactory,
            IMvxMessenger messenger, IDataBase dataBase) {
            _source = source;
            _factory = factory;
            _invoicesSource = invoicesSource;
            _userService = userService;
            _ottContractFactory = ottContractFactory;
            _messenger = messenger;
            _dataBase = dataBase;
        }


        /// <summary>
        /// Only ApiResponseException becomes a failed Attempt; any other exception propagates to
        /// the caller. The same dataStrategy governs both the product fetch and the subscription
        /// status lookup.
        /// </summary>
        public async Task<Attempt<OttDetail>> GetOttContractProductDetails(Product product,
            BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache) {
            try {
                var ottProduct = await _source.GetOttProduct(product.BusinessId, actualViewModel, dataStrategy);
                // The status lookup needs the fetched product's realizing resource id, so it must
                // run after GetOttProduct.
                var ottVasStatus = await GetOttSubscriptionStatus(actualViewModel, dataStrategy, ottProduct);
                return _ottContractFactory.CreateOttDetail(ottProduct, ottVasStatus);
            }
            catch (ApiResponseException e) {
                return new Attempt<OttDetail>(e);
            }
        }


        public Task SendActivationEmail(Product product, BaseViewModel actualViewModel)
            => _source.SendNetflixActivationLink(product.BusinessId, actualViewModel);

        /// <summary>
        /// Items come out in a fixed order: header, base info, billing cycle and contract dates,
        /// kind, an optional status-specific card, then the primary and secondary buttons.
        /// </summary>
        public async Task<List<IAccountDetailsItem>> GetAccountDetailsItemsForProduct(Product netflixProduct,
            OttDetail netflix,
            BaseViewModel actualViewModel) {
            var currentPlan = netflix.CurrentPackageName;
            // The same productDetail instance is passed on to CreateDatesFromDependencyProduct,
            // which hands it to the validity-item factory.
            var productDetail = new ProductDetail {Name = currentPlan, Icon = IconType.Netflix};

            var detailsItems = new List<IAccountDetailsItem> {
                new AccountDetailsHeaderItem {ProductDetail = productDetail},
                _factory.CreateBaseInfoItem(netflixProduct)
            };

            await CreateDatesFromDependencyProduct(netflix.DependencyIdProduct, actualViewModel, detailsItems,
                productDetail);

            detailsItems.AddIfHasResult(_factory.CreateContractInfoItem(Wording.PAGE_NETFLIX_DETAILS_KIND,
                currentPlan));

            // Only Activa and Pending add an item; every other status leaves the list without a
            // card here.
            switch (netflix.SubscriptionStatus) {
                case StatusType.Activa:
                    detailsItems.Add(new AccountDetailsCardItem {
                        IsFirstItem = true,
                        Title = Wording.PAGE_NETFLIX_DETAILS_ACCOUNT_RECOVERY,
                        Command = new AnalyticsAsyncCommand(async () => {
                            await SendAccountRecovery(netflixProduct, actualViewModel);
                            await actualViewModel.NavigationService
                                .Navigate<AlertViewModel, AlertArgs, AlertResult>(new AlertArgs(
                                    Wording.PAGE_NETFLIX_DETAILS_LINK_WAS_SEND,
                                    AlertIcon.Success,
                                    Wording.PAGE_NETFLIX_DETAILS_THANKS,
                                    Wording.CLOSE));
                        }, "sendRecoveryAccount", "NetflixProductDetailsView")
                    });
                    break;
                case StatusType.Pending:
                    detailsItems.Add(_ottContractFactory.CreateAccountDetailsNetflixActivationItem());
                    break;
            }

            // Neither button is given a Command here; they only carry text and a primary flag.
            detailsItems.Add(new AccountDetailsButtonItem {
                IsPrimary = true,
                Text = Wording.PAGE_NETFLIX_DETAILS_CHANGE_BUTTON_TEXT
            });
            detailsItems.Add(new AccountDetailsButtonItem {
                IsPrimary = false,
                Text = Wording.PAGE_NETFLIX_DETAILS_MORE_BUTTON_TEXT
            });
            return detailsItems;
        }

        public async Task<List<INetflixItem>> GetNetflixAvailableVariantsItems(Product product,
            NetflixAvailableVariantsViewModel actualViewModel) {
            // With no product passed, the first IsNetflix product of the active billing account is
            // used; First throws InvalidOperationException when there is none.
            var netflixProduct = product ?? _userService.ActiveUser.ActiveBillingAccount.Products.First(p => p.IsNetflix);

            // NoCache makes the variants screen reflect the current plan rather than a cached
            // copy.
            var activeProduct =
                await _source.GetOttProduct(netflixProduct.BusinessId, actualViewModel, DataStrategy.NoCache);

            var netflixItems = new List<INetflixItem> {
                new NetflixDescriptionItem(),
                new NetflixHeaderItem(Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_YOUR_PACKAGE),
                _ottContractFactory.CreateNetflixDetailsItem(activeProduct),
                new NetflixHeaderItem(Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_CHANGE_PACKAGE)
            };
            // Variant items are inserted after the change-package header and before the two
            // buttons.
            netflixItems.AddRange(_ottContractFactory.CreateAvailableNetflixVariantsItems(activeProduct));
            netflixItems.Add(new NetflixButtonItem {
                IsPrimary = true,
                Command = actualViewModel.ChangeCommand,
                Text = Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_CHANGE_PACKAGE_BUTTON
            });
            // IsPrimary is not set, so the cancel button keeps the property's default.
            netflixItems.Add(new NetflixButtonItem {Text = Wording.CANCEL, Command = actualViewModel.ModalCloseCommand});
            return netflixItems;
        }

        public Task ChangeNetflixPlan(RalbeFen.Api.Online.Model.OttProducts.OttContract netflixProduct,
            RalbeFen.Api.Online.Model.OttProducts.RootOttProductOffering productOffering, BaseViewModel actualViewModel) {
            // The factory builds the request from the current contract and the chosen offering;
            // the returned task is not awaited here.
            var request = _ottContractFactory.CreateManageOttProduct(netflixProduct, productOffering);
            return _source.ManageOttProduct(request, actualViewModel);
        }

        public async Task RefreshOttContractProduct(Product product, BaseViewModel actualViewModel) {
            // Same fallback as GetNetflixAvailableVariantsItems: a null product resolves to the
            // first IsNetflix product, throwing if none exists.
            var netflixProduct = product ?? _userService.ActiveUser.ActiveBillingAccount.Products.First(p => p.IsNetflix);

            // CacheOnly means no new request is made; the variant name is taken from the cached
            // copy of the product.
            var product1 = await _source.GetOttProduct(netflixProduct.BusinessId, actualViewModel, DataStrategy.CacheOnly);

            // Products.First() throws when the cached product has no products.
            var previousName = _ottContractFactory.GetValueFromCharacteristicById(product1.Products.First()
                .ProductCharacteristics, "variantName");
            // Subscribers receive this service as sender together with the "variantName"
            // characteristic value read above.
            _messenger.Publish(new OttContractRefreshMessage(this, previousName));
        }

        /// <summary>
        /// Resolves the status from the first realizing resource of the first product. A product
        /// without a resource id yields Inactive without touching the local table or the API.
        /// </summary>
        async Task<OttVasStatus> GetOttSubscriptionStatus(BaseViewModel actualViewModel, DataStrategy dataStrategy,
            RalbeFen.Api.Online.Model.OttProducts.OttProduct ottProduct) {
            // The null-conditional chain yields null when there are no products, no realizing
            // resources or no first resource.
            var subscriptionId = ottProduct.Products
                .FirstOrDefault()?.RealizingResources
                ?.FirstOrDefault()?.Id;

            if (string.IsNullOrEmpty(subscriptionId)) return OttVasStatus.Inactive;
            var subscriptions = await _dataBase.ReadTable<OttSubscription>();

            // A subscription id already stored locally is reported as Inactive without another
            // status call, so each non-active subscription is looked up remotely only once.
            if (subscriptions.Any(s => s.SubscriptionId == subscriptionId))
                return OttVasStatus.Inactive;


            // This reads the same id as subscriptionId, which the earlier check guarantees is
            // non-empty.
            var ottSubscription = await _source.GetOttSubscription(
                ottProduct.Products.First().RealizingResources.First().Id, actualViewModel, dataStrategy);
            // Only non-active results are stored, so an Active subscription is queried remotely on
            // every call.
            if (ottSubscription.Status != OttVasStatus.Active) {
                await _dataBase.SaveNewInTable(new OttSubscription {SubscriptionId = subscriptionId});
            }

            // The first non-active lookup returns the remote status itself; later calls for that
            // id return Inactive from the stored row.
            return ottSubscription.Status;
        }

        async Task CreateDatesFromDependencyProduct(string dependencyIdProduct, BaseViewModel actualViewModel,
            ICollection<IAccountDetailsItem> detailsItems,
            BasicProductDetails productDetail) {
            // Products may be null, and an unmatched id also yields null; both lead to the
            // placeholder branch below.
            var dependencyProduct =
                _userService.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault(a =>
                    a.ProductId == dependencyIdProduct);

            // The billing cycle is fetched whether or not a dependency product was found.
            var billingCycle = await _invoicesSource.GetBillingCycle(actualViewModel);

            // For example, a StartDay of 5 produces the value "5 " followed by the day-of-month
            // wording.
            detailsItems.AddIfHasResult(
                _factory.CreateContractInfoItem(Wording.PAGE_DETAILS_BILLING_CYCLE_TITLE,
                    $"{billingCycle.StartDay} {Wording.PAGE_DETAILS_DAY_OF_MONTH}"));

            // Without a dependency product both contract end and start are shown as "-".
            if (dependencyProduct == null) {
                detailsItems.AddIfHasResult(
                    _factory.CreateContractInfoItem(Wording.PAGE_DETAILS_CONTRACT_END_TITLE, "-"));
                detailsItems.AddIfHasResult(_factory.CreateContractInfoItem(Wording.PAGE_DETAILS_CONTRACT_START_TITLE,
                    "-"));
            }
            else {
                // The end date comes from the validity item, which may be null and is then
                // skipped.
                detailsItems.AddIfNotNull(
                    _factory.CreateContractValidityItem(dependencyProduct, actualViewModel, productDetail));
                // A missing StartDate shows "-"; otherwise the date is formatted with the
                // DATE_FORMAT wording.
                detailsItems.AddIfHasResult(_factory.CreateContractInfoItem(Wording.PAGE_DETAILS_CONTRACT_START_TITLE,
                    dependencyProduct.StartDate.HasValue ? string.Format(Wording.DATE_FORMAT,
                        dependencyProduct.StartDate.Value) ?? "" : "-"));
            }
        }

        /// <summary>
        /// Called only from the recovery card command built for an Activa subscription.
        /// </summary>
        Task SendAccountRecovery(Product product, BaseViewModel actualViewModel)
            => _source.SendNetflixAccountRecovery(product.BusinessId, actualViewModel);
    }
}
