/*
 * Shows the VAS categories of one product and gives each listed item its tap command. Prepare
 * stores the UserDetails. Initialize loads the categories from the fix or the mobile service,
 * depending on the product, and also runs again whenever a VasRefreshMessage arrives. It then
 * assigns commands by item kind and swaps the items into Categories. For non-fix products a ghost
 * collection is filled on a background task that does not delay the list, and tapping a category
 * opens either the one-time packages page or VasesCategoryViewModel with the product identifiers
 * in VasesArgs.
 */
using Microsoft.Extensions.Logging;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Extensions;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Vases
{
    /// <summary>
    /// Prepare must run before Initialize, because LoadCategories reads _productDetails without a
    /// null check.
    /// </summary>
    public class VasesCategoriesViewModel : BasePageViewModel<UserDetails>
    {
        public override string AnalyticsViewName { get; set; } = "VasesCategoriesView";

        /// <summary>
        /// Kept in a field because the MvvmCross messenger holds subscriptions weakly, and dropping
        /// the token would end the refresh subscription.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        private readonly IVasesService _vasesService;
        private readonly IVasesFactory _vasesFactory;
        private readonly IVasesFixService _vasesFixService;
        private readonly IUserService _userService;
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IMvxMessenger _messenger;
        private readonly IVasGhostService _vasGhostService;
        private UserDetails _productDetails;

        public MvxObservableCollection<IVasCategoryItem> Categories
        {
            get => _categories;
            set
            {
                SetProperty(ref _categories, value);
                // Recomputed only when a whole collection is assigned. LoadCategories fills the
                // existing collection with ReplaceWith, which does not pass through this setter,
                // so AreAnyItems keeps the true set at the start of the load.
                AreAnyItems = value.Any();
            }
        }

        private MvxObservableCollection<IVasCategoryItem> _categories = new();

        public bool AreAnyItems
        {
            get => _areAnyItems;
            private set => SetProperty(ref _areAnyItems, value);
        }

        /// <summary>
        /// Starts true so the empty-content state is not shown before the first load finishes.
        /// </summary>
        private bool _areAnyItems = true;

        public override string EmptyContentTitle => Wording.PAGE_VASES_EMPTY_CONTENT_TITLE;
        public override string EmptyContentDescription => Wording.PAGE_VASES_EMPTY_CONTENT_DESCRIPTION;

        #region Ctor

        public VasesCategoriesViewModel(IVasesService vasesService,
            IVasesFactory vasesFactory,
            IVasesFixService vasesFixService,
            IQuickLoginFactory quickLoginFactory,
            IUserService userService,
            IVasGhostService vasGhostService,
            IMvxMessenger messenger)
        {
            _vasesService = vasesService;
            _vasesFactory = vasesFactory;
            _vasesFixService = vasesFixService;
            _userService = userService;
            _quickLoginFactory = quickLoginFactory;
            _vasGhostService = vasGhostService;
            _messenger = messenger;

            Title = Wording.PAGE_VAS_CATEGORIES_TAB_TITLE;

            // Each VasRefreshMessage reruns the full load on a thread-pool thread, and nothing
            // here prevents it from overlapping a load already in progress.
            _token = _messenger.SubscribeOnThreadPoolThread(async (VasRefreshMessage _) => await Initialize());
        }

        #endregion

        #region Prepare & Initialize

        public override void Prepare(UserDetails productDetails)
        {
            _productDetails = productDetails;
        }

        public override Task Initialize()
        {
            // LoadCategories runs through the base error handler, together with a callback that
            // hides the progress indicator.
            return HandleFuncAndErrors(LoadCategories, () => IsProgressVisible = false);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<VasRefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        #endregion

        #region Private Methods

        private async Task LoadCategories()
        {
            // Resets state at the start of every load, refreshes included, so an earlier error
            // message or empty state does not linger.
            IsProgressVisible = true;
            ErrorMessage = string.Empty;
            AreAnyItems = true;
            
            // Products without VASes stop here with the empty state, and Categories keeps whatever
            // it held before.
            if (!_productDetails.HasVases)
            {
                AreAnyItems = false;
                return;
            }

            var productDetail = _productDetails.Product;
            var categories = await GetVasCategories(productDetail);

            // Ghosts are fetched only for non-fix products. The merged services are awaited first
            // because the background download needs them as input.
            if (!productDetail.IsFixProduct)
            {
                var services = await _vasesService.GetMergedServices(productDetail.BusinessId, this);
                // FirstOrDefault passes null when no ghost collection came back, and the
                // background task checks for that.
                StartDownloadingGhostInBackground(categories.OfType<GhostCollectionViewModel>().FirstOrDefault(), services);
            }

            // Commands are attached before the items are published, so items are bound with their
            // actions already set. Only the first locked item and the first promotion collection
            // get wiring here, and any further ones get no command from this method.
            InitializeCategoryCommand(categories.OfType<VasCategoryItem>(), productDetail);
            InitializeCategoryCommand(categories.OfType<VasItem>(), productDetail);
            InitializeCategoryCommand(categories.OfType<VasLockedItem>().FirstOrDefault());
            // Binds to one of the enumerable overloads. When there is no promotion collection, the
            // null is turned into an empty sequence inside that overload.
            InitializeCategoryCommand(categories.OfType<VasPromotionCollection>().FirstOrDefault(), productDetail);

            // Replaces the contents of the existing collection in place, so views bound to
            // Categories update without receiving a new instance.
            Categories.ReplaceWith(categories);
        }

        /// <summary>
        /// Gives each plain category the navigation command built by CreateCommand. A null sequence
        /// does nothing.
        /// </summary>
        private void InitializeCategoryCommand(IEnumerable<VasCategoryItem> categories, Product productDetail)
        {
            foreach (var category in categories ?? Enumerable.Empty<VasCategoryItem>())
            {
                category.Command = CreateCommand(category, productDetail);
            }
        }

        private void InitializeCategoryCommand(IEnumerable<VasItem> items, Product productDetail)
        {
            foreach (var vasItem in items ?? Enumerable.Empty<VasItem>())
            {
                // Hands command setup for each standalone item to the factory, passing the product
                // identifiers, this view's analytics name and the item's current type name.
                _vasesFactory.InitializeVasCommands(productDetail.BusinessId, productDetail.FixCrmId, productDetail.Type, productDetail.MobileCrmId, AnalyticsViewName, vasItem.CurrentType.ToName(), vasItem);
            }
        }

        private void InitializeCategoryCommand(VasLockedItem lockedItem)
        {
            if (lockedItem == null)
            {
                return;
            }

            // Reads ActiveUser without a null check, so an active user must exist when this runs.
            var isAutoLogin = _userService.ActiveUser.LoginType == LoginType.AUTO;
            if (isAutoLogin)
            {
                // Auto-login users are offered a full login or registration, and the quick-login
                // factory chooses both the label and the command.
                lockedItem.ButtonText = _quickLoginFactory.GetSuitableFullLoginItem(Wording.LOG_IN_WORD.ToUpper(), Wording.REGISTRATION_WORD.ToUpper());
                lockedItem.Command = _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName);
            }
            else
            {
                // Every other user unlocks through the payments page, and the click is tracked
                // before navigating.
                lockedItem.Command = new MvxAsyncCommand(async () =>
                {
                    AnalyticsService.TrackTileClick("unlockVasesByPayment", AnalyticsViewName);
                    await NavigationService.Navigate<PaymentsViewModel>();
                });
            }
        }

        private IMvxAsyncCommand CreateCommand(VasCategoryItem category, Product productDetail)
        {
            // The category is matched by exact string comparison against the localized one-time
            // packages title. Any other name goes to the general branch below.
            if (category.Category.Equals(Wording.PAGE_VASES_ONE_TIME_PACKAGES))
            {
                return new MvxAsyncCommand(async () =>
                {
                    AnalyticsService.TrackButtonClick("vasCategory", 
                        AnalyticsViewName, 
                        new Dictionary<string, string>
                        {
                            { "vasCategoryName", Wording.PAGE_VASES_ONE_TIME_PACKAGES },
                            { "vasCategoryType", VasCategoryType.OneTimePackages.ToString() }
                        });
                    // One-time packages need only the business id, while the general page receives
                    // the full VasesArgs.
                    await NavigationService.Navigate<OneTimePackagesViewModel, string>(productDetail.BusinessId);
                }, CanExecute(category));
            }

            return new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("vasCategory", AnalyticsViewName, new Dictionary<string, string>
                {
                    { "vasCategoryName", category.Category },
                    { "vasCategoryType",  VasHelper.GetTypeByString(category.Category).ToString() }
                });

                // IsSwitchVisible is true only for Entertainment categories. FixCrm is passed
                // along and decides on the next page whether the fix service is queried.
                await NavigationService.Navigate<VasesCategoryViewModel, VasesArgs>(new VasesArgs
                {
                    IsSwitchVisible = category.Type == VasCategoryType.Entertainment,

                    Category = category.Category,
                    Msisdn = productDetail.BusinessId,
                    MobileCrm = productDetail.MobileCrmId,
                    FixCrm = productDetail.FixCrmId,
                    Type = productDetail.Type
                });
            }, CanExecute(category));
        }

        private async Task<IList<IVasCategoryItem>> GetVasCategories(Product productDetail)
        {
            var requestData = new VasRequestData
            {
                Msisdn = productDetail.BusinessId,
                FixCrm = productDetail.FixCrmId,
                Type = productDetail.Type,
            };

            // Fix products read categories from the fix service and all others from the mobile
            // service, using the same request data.
            var categories = productDetail.IsFixProduct 
                ? await _vasesFixService.GetVasesCategories(requestData, this)
                : await _vasesService.GetVasesCategories(requestData, this);

            // Materialized once because the result is filtered by several OfType passes and then
            // copied into Categories.
            return categories.ToList();
        }

        private void StartDownloadingGhostInBackground(GhostCollectionViewModel ghostCollection, IList<Api.Online.Model.Services.Service> services)
        {
            // Not awaited, so the list is shown at once and the ghost collection is prepared later
            // on a thread-pool thread.
            Task.Run(() =>
            {
                try
                {
                    if (ghostCollection == null)
                    {
                        return;
                    }

                    // Blocks this background thread on .Result, so a failure in the call arrives
                    // as an AggregateException and is handled below.
                    var ghosts = _vasGhostService.TryGetVasGhosts(this, services, _productDetails.Product.BusinessId).Result;
                    // Only a successful result prepares the collection; otherwise it is left as it
                    // was.
                    if (ghosts.TryResult(out var result))
                    {
                        ghostCollection.Prepare(new DashboardGhostCollectionArgs(result, AnalyticsViewName));
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are reported to analytics instead of escaping, since nothing
                    // awaits or observes this task.
                    AnalyticsService.TrackException(e, AnalyticsViewName);
                }
            });
        }

        /// <summary>
        /// The lambda reads IsLocked each time the command is queried, so a later change to the
        /// flag takes effect on the next check.
        /// </summary>
        private static Func<bool> CanExecute(VasCategoryItem category) => () => !category.IsLocked;

        #endregion
    }
}
