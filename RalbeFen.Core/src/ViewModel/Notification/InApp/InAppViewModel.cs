/*
 * Turns an InAppItem into bindable display state for a message screen: image, colours, title,
 * description and a list of button view models. Prepare copies the item's fields, and Initialize
 * then logs the campaign title captured there, so Initialize depends on Prepare having run first.
 * When the item asks for it, each appearance of the view clears the cached promotion response. It
 * then publishes refresh messages aimed at the Discover and Dashboard view models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Notifications.InApp;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Model.Notifications.InApp;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Notification.InApp
{
    public class InAppViewModel : BaseViewModel<InAppItem>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IPromotionCacheService _promotionCacheService;
        private readonly IInAppNotificationFactory _inAppNotificationFactory;

        private string _image;
        private string _backgroundColor;
        private string _titleColor;
        private string _descriptionColor;
        private string _description;
        private MvxObservableCollection<InAppButtonViewModel> _inAppButtons;
        private string _campaignTitle;
        private bool _shouldRefreshPromotionCache;

        public string Image
        {
            get => _image;
            set => SetProperty(ref _image, value);
        }
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        public string BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }
        public string TitleColor
        {
            get => _titleColor;
            set => SetProperty(ref _titleColor, value);
        }
        public string DescriptionColor
        {
            get => _descriptionColor;
            set => SetProperty(ref _descriptionColor, value);
        }

        public MvxObservableCollection<InAppButtonViewModel> InAppButtons
        {
            get => _inAppButtons;
            set => SetProperty(ref _inAppButtons, value);
        }

        public bool ShouldRefreshPromotionCache
        {
            get => _shouldRefreshPromotionCache;
            set => SetProperty(ref _shouldRefreshPromotionCache, value);
        }

        public override string AnalyticsViewName { get; set; } = "InAppView";

        public InAppViewModel(IInAppNotificationFactory inAppNotificationFactory,
            IPromotionCacheService promotionCacheService, IMvxMessenger messenger)
        {
            _inAppNotificationFactory = inAppNotificationFactory;
            _promotionCacheService = promotionCacheService;
            _messenger = messenger;
        }

        public override void Prepare(InAppItem parameter)
        {
            // A null item returns early, so every display property stays at its default and
            // InAppButtons stays null.
            if (parameter == null) { return; }

            PrepareInAppProperties(parameter);
        }

        public override Task Initialize()
        {
            // The campaign title comes from Prepare and is null if the item had no campaign or
            // Prepare received null. The dictionary accepts null values, so the event is still
            // logged.
            AnalyticsService.TrackInfo("inAppInfo",
                new Dictionary<string, string>
                {
                    { "campaignTitle", _campaignTitle },
                    { "screenName", AnalyticsViewName }
                });
            return Task.FromResult(true);
        }

        private void PrepareInAppProperties(InAppItem parameter)
        {
            // Null-conditional chains let any missing section of the item yield null for that
            // property instead of throwing.
            Image = parameter?.BackgroundConfig?.Image;
            BackgroundColor = parameter?.BackgroundConfig?.Color;
            TitleColor = parameter?.Header?.Color;
            DescriptionColor = parameter?.Description?.Color;
            // Title is not declared in this class, so it is inherited from the base view model.
            Title = parameter?.Header?.Name;
            Description = parameter?.Description?.Name;
            _campaignTitle = parameter?.Campaign?.Title;
            // No null check is needed here because Prepare has already rejected a null item.
            ShouldRefreshPromotionCache = parameter.ShouldRefreshPromotionCache;

            // The factory receives the campaign title and this view model, so each button is built
            // with the campaign and its owning screen.
            InAppButtons = new MvxObservableCollection<InAppButtonViewModel>(
                   _inAppNotificationFactory.CreateInAppButtons(parameter.Buttons, _campaignTitle, this));

        }

        /// <summary>
        /// This is async void, so the caller cannot await it or observe an exception thrown by
        /// ResetPromotionCache. The reset runs on every appearance while the flag is set, not just
        /// the first.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            if (ShouldRefreshPromotionCache)
            {
                await ResetPromotionCache();
            }
        }

        private async Task ResetPromotionCache()
        {
            // The cached response is removed before the refresh messages go out, so a reload those
            // messages trigger cannot pick up the old entry.
            await _promotionCacheService.RemoveCachedResponse();
            // Each message names its target type, so only subscribers that check for that type
            // need to react.
            _messenger.Publish(new RefreshMessage(this, typeof(Discover.DiscoverViewModel)));
            _messenger.Publish(new RefreshMessage(this, typeof(Dashboard.DashboardViewModel)));
        }
    }
}
