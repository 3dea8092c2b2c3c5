/*
 * Base for dashboards that show one typed Items list. Initialize starts the load in the background
 * and returns at once, so the view watches DashboardInitializeTask rather than awaiting
 * navigation. The load first creates the subclass items, then initializes them. It then fetches
 * breaking news for the tile and a gift offer for the floating button. Every exception from that
 * sequence, including those from TryInitializeDashboard overrides, is caught in
 * InitializeDashboard, tracked, logged and turned into a localized ErrorMessage.
 */
using The_Resources = RalbeFen.Core.Resources;
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.BreakingNews;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.ViewModels;
using RalbeFen.Utils.Interfaces;
using Newtonsoft.Json;

namespace RalbeFen.Core.ViewModel.Dashboard
{
    public abstract class BaseDashboardViewModel<TItemType> : LazyItemLoadDashboardViewModel
    {
        private readonly IBreakingNewsService _breakingNewsService;
        private readonly IGiftOfferService _giftOfferService;
        private readonly IGiftOfferCommandFactory _giftOfferCommandFactory;

        private BreakingNewsTileViewModel _breakingNewsViewModel;
        private bool _isFloatingButtonVisible;
        private MvvmCross.Commands.IMvxAsyncCommand _floatingButtonCommand;

        protected BaseDashboardViewModel(
            ITaskAdapter taskAdapter,
            IBreakingNewsService breakingNewsService,
            IGiftOfferService giftOfferService,
            IGiftOfferCommandFactory giftOfferCommandFactory) : base(taskAdapter)
        {
            _breakingNewsService = breakingNewsService;
            _giftOfferService = giftOfferService;
            _giftOfferCommandFactory = giftOfferCommandFactory;
        }

        public BreakingNewsTileViewModel BreakingNews
        {
            get => _breakingNewsViewModel;
            private set => SetProperty(ref _breakingNewsViewModel, value);
        }

        public bool IsFloatingButtonVisible
        {
            get => _isFloatingButtonVisible;
            private set => SetProperty(ref _isFloatingButtonVisible, value);
        }

        public MvvmCross.Commands.IMvxAsyncCommand FloatingButtonCommand
        {
            get => _floatingButtonCommand;
            private set => SetProperty(ref _floatingButtonCommand, value);
        }
        
        public MvxNotifyTask DashboardInitializeTask { get; private set; }

        public MvxObservableCollection<TItemType> Items { get; } = new ();

        public override Task Initialize()
        {
            // The load is wrapped and not awaited, so Initialize completes before any dashboard
            // data arrives.
            DashboardInitializeTask = MvxNotifyTask.Create(() => InitializeDashboard());
            return Task.FromResult(true);
        }
        
        private async Task InitializeDashboard()
        {
            try
            {
                await TryInitializeDashboard();
            }
            catch (NotSupportedException ex)
            {
                // Only this case also clears the title; the other failures keep whatever title is
                // set.
                Title = string.Empty;
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                Log.Exception(this, ex, nameof(InitializeDashboard));
                ErrorMessage = The_Resources.Wording.UNKNOWN_ERROR;
            }
            catch (ApiResponseException ex)
            {
                // API failures are reported together with the client id and get a
                // download-specific message rather than the generic one.
                AnalyticsService.TrackApiException(ex, AnalyticsViewName, AppSettings.FirebaseClientId);
                Log.Exception(this, ex, nameof(InitializeDashboard));
                ErrorMessage = The_Resources.Wording.ERROR_CAN_NOT_DOWNLOAD_NEW_DATA;
            }
            catch (JsonSerializationException ex)
            {
                // Serialization failures go to their own tracking call but show the same generic
                // message as unknown errors.
                AnalyticsService.TrackJsonException(ex);
                Log.Exception(this, ex, nameof(InitializeDashboard));
                ErrorMessage = The_Resources.Wording.UNKNOWN_ERROR;
            }
            catch (Exception ex)
            {
                // Being last, this handler only receives exception types not matched above,
                // including an invalid cast of the gift tile.
                AnalyticsService.TrackException(ex, AnalyticsViewName);
                Log.Exception(this, ex, nameof(InitializeDashboard));
                ErrorMessage = The_Resources.Wording.UNKNOWN_ERROR;
            }
        }

        /// <summary>
        /// Items are created and initialized before the news and offer calls, so a failure in
        /// either of those still leaves the items in place.
        /// </summary>
        protected virtual async Task TryInitializeDashboard()
        {
            CreateDashboardItems();
            await InitializeDashboardItems();

            var breakingNews = await _breakingNewsService.TryGetBreakingNews(this);

            // Needs a non-null response with HasResult true; otherwise BreakingNews keeps its
            // previous value, which is null on first load.
            if (breakingNews is { HasResult: true })
            {
                BreakingNews = breakingNews.Result;
            }

            var (result, giftOfferTile) = await _giftOfferService.TryGetOffer(false, this);

            if (result)
            {
                // A direct cast, so a tile of another type throws; a null tile stays null and the
                // ?. accesses below guard it.
                var giftOfferVm = (GiftTimerViewModel)giftOfferTile;
                var offer = giftOfferVm?.GiftOffer;

                // Recomputed on each successful offer fetch, so a repeat load can hide the button
                // again; when result is false it is left unchanged.
                IsFloatingButtonVisible = giftOfferVm?.GiftStatus == Enums.GiftStatus.New;

                if (offer != null)
                {
                    // Only replaced when an offer exists; otherwise the previous command, if any,
                    // stays bound.
                    FloatingButtonCommand = _giftOfferCommandFactory.CreateOpenGiftCommand(offer);
                }
            }
        }

        /// <summary>
        /// Runs first and synchronously, and must set up everything that InitializeDashboardItems
        /// then initializes.
        /// </summary>
        protected abstract void CreateDashboardItems();
        
        /// <summary>
        /// Initializes dashboard items asynchronously.
        /// </summary>
        /// <returns>A task representing the asynchronous operation.</returns>
        protected abstract Task InitializeDashboardItems();
    }
}
