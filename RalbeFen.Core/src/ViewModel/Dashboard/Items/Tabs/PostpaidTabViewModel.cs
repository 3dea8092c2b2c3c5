/*
 * Drives the mobile dashboard tab, which lists postpaid numbers and Netflix products for the
 * active billing account. Placeholder skeletons appear first. Initialize then fetches products,
 * custom retention periods and the count of other accounts' mobile products at the same time. It
 * fills Items with one loading entry per postpaid product and AdditionalProducts with Netflix
 * loading entries, tries the cache for each number, and starts full loading for the first entries.
 * Items and AdditionalProducts are shared by every loader, and each entry is swapped in place by
 * its index as its data arrives or fails. An API error about an unknown account may open the
 * change-account screen, at most once per remote-configured interval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Dashboard.Items.MainDashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using RalbeFen.Utils;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs
{
    /// <summary>
    /// Tab view model whose list entries move from loading to detail or error, and back to loading
    /// on retry, all within the same slots.
    /// </summary>
    public class PostpaidTabViewModel : TabViewModel<IDashboardArgs>
    {
        /// <summary>
        /// Number of placeholder rows shown before any product data exists; ReloadTabViewModel
        /// shows the same number again.
        /// </summary>
        private const int INITIAL_SKELETON_VIEWMODEL_COUNT = 2;
        /// <summary>
        /// Only this many postpaid entries start full loading during initialization; the rest wait
        /// until their own InitializeCommand runs.
        /// </summary>
        private const int LOAD_FIRST_PRODUCTS_ON_INITIALIZE_COUNT = 2;
        /// <summary>
        /// Substring searched for in an API error's JSON body to decide whether the change-account
        /// fallback applies.
        /// </summary>
        private const string NO_ACCOUNT_FOUND_WITH_ID_MESSAGE = "No account found with id";
        private readonly IProductsService _productsService;
        private readonly IProductDetailsService _productDetailsService;
        private readonly IGhostItemFactory _ghostItemFactory;
        private readonly IDefaultGhostActionDescriptorProvider _defaultGhostActionDescriptorProvider;
        private readonly IGhostService _ghostService;

        /// <summary>
        /// Postpaid products sorted by end of contract; this order fixes the order of Items. It
        /// stays null until a load gets past the product request.
        /// </summary>
        private List<BasicProductDetails> _productsToLoadBasicDetails;

        /// <summary>
        /// Retention periods per ghost type, passed to both the basic and the full detail requests.
        /// </summary>
        private Dictionary<GhostType, int> _customRetentionPeriods;

        /// <summary>
        /// Mobile product count on other billing accounts; zero means no shortcut section is built.
        /// </summary>
        private int _otherBillingAccountsMobileCount;

        /// <summary>
        /// Loading tasks of the entries started by StartLoadingForFirstItems, kept so that other
        /// code can observe their completion.
        /// </summary>
        public IList<MvxNotifyTask> OnInitializeFirstItemsLoadingNotifyTasks { get; private set; }

        /// <summary>
        /// Single permit, so concurrent failures from several numbers check and update the last
        /// fallback date one at a time and cannot navigate twice in parallel.
        /// </summary>
        private readonly SemaphoreSlim _changeAccountFallbackSemaphore = new SemaphoreSlim(1, 1);

        public PostpaidTabViewModel(IProductsService productsService,
                                    IProductDetailsService productDetailsService,
                                    IGhostItemFactory ghostItemFactory,
                                    IGhostService ghostService,
                                    IMvxMessenger mvxMessenger,
                                    IDefaultGhostActionDescriptorProvider defaultGhostActionDescriptorProvider,
                                    INotAcceptedContractService notAcceptedContractService) : base(mvxMessenger, notAcceptedContractService)
        {
            _ghostService = ghostService;
            _defaultGhostActionDescriptorProvider = defaultGhostActionDescriptorProvider;
            _productsService = productsService;
            _productDetailsService = productDetailsService;
            _ghostItemFactory = ghostItemFactory;

            TabType = DashboardTabType.Mobile;
            Name = Wording.PAGE_DASHBOARD_USER_PRODUCTS_TAB_MOBILE_TITLE;
            Items = new MvxObservableCollection<ITabItemViewModel>();
            AdditionalProducts = new MvxObservableCollection<ITabItemViewModel>();
            // Skeletons are set in the constructor so the tab has placeholders before Initialize
            // runs.
            SetInitialSkeletons();
        }

        public override async Task Initialize()
        {
            // Set before the load is awaited, so it is already true while loading runs and stays
            // true if loading fails.
            IsInitialized = true;
            await LoadNumbersWithErrorHandling();
        }

        public override void Prepare(IDashboardArgs parameter)
        {
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Raised on every appearance because a reload replaces the whole Items collection, and
            // the view must rebind to the current one.
            RaisePropertyChanged(nameof(Items));
        }

        protected override async Task<GhostCollectionViewModel> LoadGhostCollection()
        {
            var ghosts = await _ghostService.GetRemoteGhostsByTypeOrEmpty(GhostType.Mobile, this);
            var ghostActionDescriptor = await _defaultGhostActionDescriptorProvider.GetDefaultActionDescriptorForUserType(GhostType.Mobile);

            return _ghostItemFactory.CreateGhostItemCollection(GhostType.Mobile, ghosts, ghostActionDescriptor, AnalyticsViewName);
        }

        private async Task LoadNumbersWithErrorHandling()
        {
            // Any exception from the whole pipeline goes to the second delegate, which replaces
            // the list with a single error entry.
            await ExecFuncWithErrorCatch(async () =>
            {
                // All three requests start before the first await, so they run concurrently;
                // awaiting them afterwards in any order changes nothing.
                var customRetentionPeriodsTask = _ghostService.TryGetCustomRetentionPeriodForGhostTypesOrEmpty(this);
                var productsTask = _productsService.GetProductsForActiveBillingAccount(this);
                var otherBillingAccountsMobileCountTask = _productsService.GetOtherBillingAccountsMobileProductsCount(this);

                var productsForActiveBillingAccount = await productsTask;
                _otherBillingAccountsMobileCount = await otherBillingAccountsMobileCountTask;
                _customRetentionPeriods = await customRetentionPeriodsTask;

                // A null product list yields an empty postpaid list, so the later steps still run
                // on empty collections.
                var postpaidProducts = productsForActiveBillingAccount?.Where(post => post.IsPostpaid)?.ToList() ?? new List<Product>();
                _productsToLoadBasicDetails = _productDetailsService
                                                  .GetBasicProductsDetails(postpaidProducts, _customRetentionPeriods)
                                                  .ToList();

                _productsToLoadBasicDetails.SortByEndOfContract();

                var netflixProducts = productsForActiveBillingAccount?.Where(post => post.IsNetflix)?.ToList() ?? new List<Product>();

                // Loading entries must exist before the cache pass, because
                // LoadAllCachedPostpaidNumbers finds its work by looking for loading entries in
                // Items.
                SetLoadingViewModelsForLoadedProducts();
                SetLoadingViewModelsForNetflixLoadedProducts(netflixProducts);

                // Cache hits replace their loading entries first. The entries that stay loading
                // are then the candidates for StartLoadingForFirstItems.
                await LoadAllCachedPostpaidNumbers();
                await LoadAllCreatedNetflixLoadingItems();
                // LOAD_FIRST_PRODUCTS_ON_INITIALIZE_COUNT entries of IPostpaidNumberItem are taken
                // before filtering to lazy-loading ones, so entries already filled from cache
                // count toward the limit and fewer may start.
                StartLoadingForFirstItems();
                LoadAndSetTopCollection();

                AddChangeAccountShortcuts();

            }, async ex =>
            {
                // On failure, the reload command rebuilds the whole tab rather than a single
                // number.
                var reloadCommand = new MvxAsyncCommand(ReloadTabViewModel);
                Items = new MvxObservableCollection<ITabItemViewModel>
                {
                    new PostpaidTabItemErrorViewModel(reloadCommand)
                };

                // Only API response errors carry the JSON body needed to check for the
                // account-not-found message.
                if (ex is ApiResponseException apiResponseEx)
                {
                    await GoToChangeAccountWhenAccountNotFound(apiResponseEx);
                }
            });
        }

        private void SetLoadingViewModelsForLoadedProducts()
        {
            // Cleared even when there is nothing to add, so the initial skeletons disappear.
            Items.Clear();

            if (_productsToLoadBasicDetails == null) return;

            // Builds one loading entry per sorted product. Each entry resolves its own index when
            // its command runs.
            var numberDetailIncompleteViewModels = _productsToLoadBasicDetails.Select(CreateAndPrepareLoadingPostpaidNumberDetails);
            Items.AddRange(numberDetailIncompleteViewModels);
        }

        private void SetInitialSkeletons()
        {
            Items.Clear();

            // With a count of 2, Range yields 0 and 1, which gives two placeholder entries.
            var loadingItemsViewModels = Enumerable
                                         .Range(0, INITIAL_SKELETON_VIEWMODEL_COUNT)
                                         .ToList()
                                         .Select(_ => new PostpaidTabItemLoadingViewModel());

            Items.AddRange(loadingItemsViewModels);
        }

        private void StartLoadingForFirstItems()
        {
            var firstItems = Items.OfType<IPostpaidNumberItem>().Take(LOAD_FIRST_PRODUCTS_ON_INITIALIZE_COUNT).OfType<IDashboardLazyLoadingItemViewModel>().ToList();

            firstItems.ForEach(item => item.InitializeLoading());
            OnInitializeFirstItemsLoadingNotifyTasks = firstItems.Select(item => item.LoadingNotifyTask).ToList();
        }

        /// <summary>
        /// Requires position to be inside Items and throws otherwise. If the slot no longer holds a
        /// loading entry, a fresh one is put there first.
        /// </summary>
        private async Task TryToLoadNumberFromCache(BasicProductDetails basicProductDetails, int position)
        {
            if (Items.Count <= position)
                throw new ArgumentOutOfRangeException(nameof(Items));

            if (!(Items[position] is PostpaidNumberLoadingViewModel))
            {
                ReplaceItemOnIndex(CreateAndPrepareLoadingPostpaidNumberDetails(basicProductDetails), position);
            }

            try
            {
                // CacheOnly means a missing cache entry only logs and leaves the loading entry for
                // a later full load. Any other failure shows an error entry.
                await LoadAndSetPostpaidNumber(basicProductDetails.Product, position, DataStrategy.CacheOnly);
            }
            catch (NoCachedDataException ex)
            {
                Log.Exception(this, ex, nameof(TryToLoadNumberFromCache));
            }
            catch (Exception)
            {
                SetErrorGhostViewModelForProduct(basicProductDetails, position);
            }
        }

        /// <summary>
        /// Requests details for this single product. A null result throws, and callers treat that
        /// as a failed load. Full loads use NewIfNotCached, and the cache pass uses CacheOnly.
        /// </summary>
        private async Task LoadAndSetPostpaidNumber(Product product, int position, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            var numberDetailViewModels = await _productDetailsService.GetProductsDetails(new List<Product> { product }, _customRetentionPeriods, this, dataStrategy);
            if (numberDetailViewModels.FirstOrDefault() == null)
                throw new ArgumentNullException("productDetails");

            var arg = new DashboardWithProductDetailArgs<ProductDetail>(AnalyticsViewName, numberDetailViewModels.FirstOrDefault());
            var viewModel = Mvx.IoCProvider.ConstructAndPrepareViewModel<PostpaidNumberDetailViewModel, DashboardWithProductDetailArgs<ProductDetail>>(arg);

            viewModel.StartSettingExtendTitle();
            ReplaceItemOnIndex(viewModel, position);
        }

        private async Task GoToChangeAccountWhenAccountNotFound(ApiResponseException apiResponseEx)
        {
            // The remote config switch turns the whole fallback off.
            if (!RemoteConfigService.IsChangeAccountFallbackEnabled()) return;

            await _changeAccountFallbackSemaphore.WaitAsync();

            try
            {
                // Suppresses repeats within the window; for example, with a maximum of 7 days and
                // a last fallback 3 days ago, it returns without navigating.
                if (AppHistory.LastChangeAccountFallbackDate is { } lastChangeAccountDate)
                {
                    var timeSinceLastChangeAccountDate = TimeProvider.Current.UtcNow - lastChangeAccountDate;
                    // The comparison uses <=, so a fallback exactly at the limit is still
                    // suppressed.
                    if (timeSinceLastChangeAccountDate.TotalDays <= RemoteConfigService.MaxDaysSinceChangeAccountFallbackExecution()) return;
                }

                if (apiResponseEx.JsonResponse is not null && apiResponseEx.JsonResponse.Contains(NO_ACCOUNT_FOUND_WITH_ID_MESSAGE))
                {
                    // The date is stored before navigating, so other failures waiting on the
                    // semaphore return early once they enter.
                    AppHistory.LastChangeAccountFallbackDate = TimeProvider.Current.UtcNow;
                    AnalyticsService.TrackInfo("changeAccountFallback", new Dictionary<string, string>
                    {
                        {"changeAccountFallbackMessage", apiResponseEx.ErrorDescription}
                    });
                    // Pending requests are cancelled before leaving for the change-account screen.
                    ConnectionService.CancelAllRequests();

                    await NavigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(Enums.AccountContextType.ALL_ACCOUNT));
                }
            }
            finally
            {
                _changeAccountFallbackSemaphore.Release();
            }
        }

        private void AddChangeAccountShortcuts()
        {
            // With no other mobile products, ShortcutItems is left as it was.
            if (_otherBillingAccountsMobileCount == 0)
                return;

            var header = Mvx.IoCProvider.IoCConstruct<ShortcutsHeaderItemViewModel>();
            header.Title = Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_TITLE;
            header.Description = Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_ACCOUNTS_DESCRIPTION;

            var detailsArgs = new DashboardWithProductsCountArgs(AnalyticsViewName, _otherBillingAccountsMobileCount);
            var viewModel = Mvx.IoCProvider.ConstructAndPrepareViewModel<PostpaidNumberOthersShortcutViewModel, DashboardWithProductsCountArgs>(detailsArgs);

            var tabShortcutsItems = new MvxObservableCollection<ITabItemViewModel>
            {
                header,
                viewModel,
            };
            ShortcutItems = tabShortcutsItems;
        }

        /// <summary>
        /// An index past the end is ignored instead of thrown, because a reload may have replaced
        /// Items while a load for an old position was still running.
        /// </summary>
        private void ReplaceItemOnIndex(ITabItemViewModel viewModel, int index)
        {
            if (Items.Count <= index) return;

            Items[index] = viewModel;
        }

        private void ReplaceAdditionalProductsOnIndex(ITabItemViewModel viewModel, int index)
        {
            if (AdditionalProducts.Count <= index) return;

            AdditionalProducts[index] = viewModel;
        }

        /// <summary>
        /// Bound to every error entry's command, so tapping any error entry retries all failed
        /// numbers at once. ToList takes a snapshot before reloading starts to swap entries in
        /// Items.
        /// </summary>
        private async Task ReloadAllFailed()
        {
            var failedViewModels = Items?.OfType<PostpaidNumberErrorViewModel>()?
                .ToList()
                .Select(ReloadFailedNumberViewModel);

            if (failedViewModels != null)
                await Task.WhenAll(failedViewModels);
        }

        private async Task ReloadFailedNumberViewModel(PostpaidNumberErrorViewModel failedViewModel)
        {
            // The position is looked up at retry time because earlier swaps or a reload may have
            // moved or removed the entry; -1 means it is gone.
            var position = Items?.ToList().IndexOf(failedViewModel) ?? -1;
            if (position < 0 || failedViewModel.ProductDetail?.Product == null)
                return;

            // A fake refresh sends no request: it shows loading for a delay, then shows the error
            // again.
            if (failedViewModel.CanFakeRefresh)
            {
                await WaitThenSetCanRefreshData(failedViewModel, position);
                return;
            }

            await ConstructAndLoadNumberDetailViewModel(failedViewModel.ProductDetail, position);
        }

        private async Task LoadAllCachedPostpaidNumbers()
        {
            // Snapshot of the loading entries. Each task checks that its entry is still present
            // and uses its current index, since concurrent swaps replace other slots.
            var tasks = Items?.OfType<PostpaidNumberLoadingViewModel>().ToList()
                .Select(async loadingNumber =>
                {
                    if (!Items.Contains(loadingNumber))
                        return;

                    await TryToLoadNumberFromCache(loadingNumber.ProductDetail, Items.IndexOf(loadingNumber));
                });

            await Task.WhenAll(tasks);
        }

        private async Task ReloadTabViewModel()
        {
            // A new collection replaces the error list, the skeletons go into it, and Initialize
            // then reruns the whole pipeline.
            Items = new MvxObservableCollection<ITabItemViewModel>();
            SetInitialSkeletons();

            await Initialize();
        }

        private async Task WaitThenSetCanRefreshData(PostpaidNumberErrorViewModel failedViewModel, int position)
        {
            if (Items.Count <= position)
                throw new ArgumentOutOfRangeException(nameof(Items));

            if (!(Items[position] is PostpaidNumberLoadingViewModel))
            {
                var numberDetailIncompleteViewModel = CreateAndPrepareLoadingPostpaidNumberDetails(failedViewModel.ProductDetail);
                ReplaceItemOnIndex(numberDetailIncompleteViewModel, position);
            }

            // The remote-config delay is cast to int milliseconds before the error entry is shown
            // again.
            await Task.Delay((int) RemoteConfigService.RefreshDelayInMilliSeconds());

            // A new error entry replaces the loading one. Its canFakeRefresh argument is left at
            // its default here.
            SetErrorGhostViewModelForProduct(failedViewModel.ProductDetail, position);

            if (!failedViewModel.CanRefresh)
            {
                failedViewModel.CanRefresh = !failedViewModel.CanRefresh;
            }
        }

        /// <summary>
        /// canFakeRefresh defaults to false. Every error entry gets ReloadAllFailed as its retry
        /// command.
        /// </summary>
        private void SetErrorGhostViewModelForProduct(BasicProductDetails basicProductDetails, int position, bool canFakeRefresh = default)
        {
            var errorArgs = new DashboardNumberDetailWithUsageErrorArgs(AnalyticsViewName,
                basicProductDetails,
                new MvxAsyncCommand(ReloadAllFailed),
                canFakeRefresh);

            var viewModel = Mvx.IoCProvider.ConstructAndPrepareViewModel<PostpaidNumberErrorViewModel, DashboardNumberDetailWithUsageErrorArgs>(errorArgs);

            viewModel.StartSettingExtendTitle();
            ReplaceItemOnIndex(viewModel, position);
        }

        /// <summary>
        /// Full load with NewIfNotCached, after putting a loading entry in the slot if needed.
        /// Errors turn the slot into an error entry instead of propagating.
        /// </summary>
        private async Task ConstructAndLoadNumberDetailViewModel(BasicProductDetails basicProductDetails, int position)
        {
            if (Items.Count <= position)
                throw new ArgumentOutOfRangeException(nameof(Items));

            if (!(Items[position] is PostpaidNumberLoadingViewModel))
            {
                var numberDetailIncompleteViewModel = CreateAndPrepareLoadingPostpaidNumberDetails(basicProductDetails);
                ReplaceItemOnIndex(numberDetailIncompleteViewModel, position);
            }

            await ExecFuncWithErrorCatch(async () =>
            {
                await LoadAndSetPostpaidNumber(basicProductDetails.Product, position);
            }, async ex =>
            {
                if (ex is ApiResponseException apiResponseEx)
                {
                    // The error entry is set before the fallback check, so the slot shows the
                    // error even if navigation follows.
                    SetErrorGhostViewModelForProduct(basicProductDetails, position, apiResponseEx.CanFakeRefresh());
                    await GoToChangeAccountWhenAccountNotFound(apiResponseEx);
                    return;
                }

                SetErrorGhostViewModelForProduct(basicProductDetails, position);
            });
        }

        private PostpaidNumberLoadingViewModel CreateAndPrepareLoadingPostpaidNumberDetails(BasicProductDetails basicProductDetails)
        {
            var args = new DashboardWithProductDetailArgs<BasicProductDetails>(AnalyticsViewName, basicProductDetails);

            var incompleteDetailViewModel = Mvx.IoCProvider.ConstructAndPrepareViewModel<PostpaidNumberLoadingViewModel, DashboardWithProductDetailArgs<BasicProductDetails>>(args);
            incompleteDetailViewModel.StartSettingExtendTitle();

            // The command looks up the entry's current index when it runs and does nothing if the
            // entry has been replaced, so a stale position is never used.
            incompleteDetailViewModel.InitializeCommand = new MvxAsyncCommand(async () =>
            {
                if (Items == null || !Items.Contains(incompleteDetailViewModel))
                    return;

                await ConstructAndLoadNumberDetailViewModel(basicProductDetails, Items.IndexOf(incompleteDetailViewModel));
            });

            return incompleteDetailViewModel;
        }

        private void SetLoadingViewModelsForNetflixLoadedProducts(IList<Product> netflixProducts)
        {
            // Cleared even when no Netflix products exist, so the section disappears after a
            // reload with none.
            AdditionalProducts.Clear();

            if (netflixProducts == null || !netflixProducts.Any()) return;

            // The description entry sits at index 0, and the Netflix loading entries follow it.
            var descriptionItem = Mvx.IoCProvider.IoCConstruct<TabDescriptionItemViewModel>();
            descriptionItem.Description = Wording.PAGE_DASHBOARD_TAB_DESCRIPTION_NETFLIX_TITLE;
            AdditionalProducts.Add(descriptionItem);

            var netflixViewModels = netflixProducts.Select(CreateAndPrepareLoadingAdditionalProducts);
            AdditionalProducts.AddRange(netflixViewModels);
        }

        /// <summary>
        /// Every Netflix entry loads at once; there is no first-items limit as there is for
        /// postpaid numbers.
        /// </summary>
        private async Task LoadAllCreatedNetflixLoadingItems()
        {
            var tasks = AdditionalProducts?.OfType<NetflixLoadingItemViewModel>().ToList()
                .Select(async loadingNetflix =>
                {
                    await ConstructAndLoadNetflixViewModel(loadingNetflix);
                });

            await Task.WhenAll(tasks);
        }

        private NetflixLoadingItemViewModel CreateAndPrepareLoadingAdditionalProducts(Product product)
        {
            // The detail is null until LoadAndSetNetflixNumber replaces this entry with a filled
            // one.
            var args = new DashboardWithNetflixArgs<NetflixDetail, Product>(AnalyticsViewName, null, product);
            var loadingNetflix = Mvx.IoCProvider.ConstructAndPrepareViewModel<NetflixLoadingItemViewModel, DashboardWithNetflixArgs<NetflixDetail, Product>>(args);

            loadingNetflix.InitializeCommand = new MvxAsyncCommand(() =>
            {
                return ConstructAndLoadNetflixViewModel(loadingNetflix);
            });

            return loadingNetflix;
        }

        private async Task ConstructAndLoadNetflixViewModel(NetflixLoadingItemViewModel loadingNetflix)
        {
            if (AdditionalProducts == null || !AdditionalProducts.Contains(loadingNetflix))
                return;

            var position = AdditionalProducts.IndexOf(loadingNetflix);
            if (AdditionalProducts.Count <= position)
                throw new ArgumentOutOfRangeException(nameof(AdditionalProducts));

            if (!(AdditionalProducts[position] is NetflixLoadingItemViewModel))
            {
                var numberDetailIncompleteViewModel = CreateAndPrepareLoadingAdditionalProducts(loadingNetflix.Product);
                ReplaceAdditionalProductsOnIndex(numberDetailIncompleteViewModel, position);
            }

            // A failure is only reported to analytics, and the loading entry stays in its slot.
            try
            {
                await LoadAndSetNetflixNumber(loadingNetflix.Product, position);
            }
            catch (Exception ex)
            {
                AnalyticsService.TrackException(ex, AnalyticsViewName);
            }
        }

        private async Task LoadAndSetNetflixNumber(Product product, int position)
        {
            // A null detail throws, and ConstructAndLoadNetflixViewModel catches and reports it.
            var netflixDetail = await _productDetailsService.GetNetflixProductsDetails(product, this);
            if (netflixDetail == null)
                throw new ArgumentNullException(nameof(netflixDetail));

            var arg = new DashboardWithNetflixArgs<NetflixDetail, Product>(AnalyticsViewName, netflixDetail, product);
            var viewModel = Mvx.IoCProvider.ConstructAndPrepareViewModel<NetflixItemViewModel, DashboardWithNetflixArgs<NetflixDetail, Product>>(arg);
            ReplaceAdditionalProductsOnIndex(viewModel, position);
        }
    }
}
