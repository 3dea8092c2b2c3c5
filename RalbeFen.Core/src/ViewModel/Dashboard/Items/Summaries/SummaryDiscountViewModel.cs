/*
 * Drives a dashboard discount banner whose content depends on which args subtype Prepare receives:
 * an available discount, no discount, or a load error. Each branch sets Description and
 * DiscountState; the available and error branches also set IsVisible. The two commands read fields
 * that only Prepare assigns: ShowNumbersCommand needs the stored discount info, and RefreshCommand
 * needs the stored refresh function. Visibility analytics are sent when the view appears, when
 * IsExpanded changes and when the initial animation runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Discount;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;
using RalbeFen.Core.ViewModel.Discount;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryDiscountViewModel : BaseChildViewModel<BaseSummaryDiscountArgs>, ISummaryItemViewModel
    {
        /// <summary>
        /// These status values are sent as the "status" parameter of the visibility analytics
        /// event.
        /// </summary>
        private const string _analytics_status_banner_not_available = "unavailable";
        private const string _analytics_status_banner_temporarily_visible = "temporarilyVisible";
        private const string _analytics_status_banner_visible = "visible";
        private const string _analytics_status_banner_collapsed = "collapsed";
        private const string _analytics_label_show_numbers = "showNumbers";
        private const string _analytics_label_banner_refresh = "refresh";
        private const string _analytics_screen_dashboard = "DashboardView";
        private const string _analytics_event_discount_banner_visibility_changed = "discountBannerVisibilityChanged";
        private const string _analytics_parameter_status = "status";

        private readonly IDiscountInformHistoryService _discountInformHistoryService;
        private readonly IUserService _userService;
        private DiscountInfo _discountInfo;

        /// <summary>
        /// Raised from the available-discount preparation to ask the view to play the initial
        /// animation. It is readonly, so subscribers always hold the same instance.
        /// </summary>
        private readonly MvxInteraction _showInitialAnimationInteraction = new();
        public IMvxInteraction ShowInitialAnimationInteraction => _showInitialAnimationInteraction;
        
        private string _description;
        private bool _isExpanded;
        private Func<Task> _refreshAction;
        private DiscountState _discountState;
        private bool _isVisible;

        public SummaryDiscountViewModel(IDiscountInformHistoryService discountInformHistoryService, IUserService userService)
        {
            _discountInformHistoryService = discountInformHistoryService;
            _userService = userService;
            
            // Commands are created in the constructor, so they exist for binding even before
            // Prepare runs.
            InitializeCommand();
        }

        public string Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // Analytics fire only on an actual change: expanding sends "visible", collapsing
                // sends "collapsed", and setting the same value again sends nothing.
                if (SetProperty(ref _isExpanded, value))
                {
                    TrackAnalyticsVisibilityStatusChange(GetAnalyticsStatusParameterValueByIsExpanded());
                }
            } 
        }

        public DiscountState DiscountState
        {
            get => _discountState;
            set => SetProperty(ref _discountState, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        public IMvxAsyncCommand ShowNumbersCommand { get; private set; }
        public IMvxAsyncCommand RefreshCommand { get; private set; }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // A hidden banner reports "unavailable"; a visible one reports whether it is expanded
            // or collapsed.
            var isVisibleAnalyticsValue = IsVisible
                ? GetAnalyticsStatusParameterValueByIsExpanded()
                : _analytics_status_banner_not_available ;

            TrackAnalyticsVisibilityStatusChange(isVisibleAnalyticsValue);
        }

        public override void Prepare(BaseSummaryDiscountArgs args)
        {
            switch (args)
            {
                // The case for args with null DiscountInfo must come before the general
                // SummaryDiscountViewModelArgs case, because that case would also match it. Args
                // of any other subtype match no case and leave the state unchanged.
                case SummaryDiscountViewModelArgs { DiscountInfo: null }:
                case NoAvailableDiscountArgs:
                    PrepareFromNoAvailableDiscountArgs();
                    break;
                case SummaryDiscountViewModelArgs summaryDiscountArgs:
                    PrepareFromSummaryDiscountArgs(summaryDiscountArgs);
                    break;
                case ErrorSummaryDiscountArgs errorSummaryDiscountArgs:
                    PrepareFromErrorSummaryDiscountArgs(errorSummaryDiscountArgs);
                    break;
            }
        }

        public void CheckDiscountVisibility()
        { 
            // True only when there is an active user whose WithDiscountHistory is true; a null
            // user gives false.
            IsVisible = _userService.ActiveUser?.WithDiscountHistory == true;
        }
        
        private void PrepareFromNoAvailableDiscountArgs()
        {
            // IsVisible is not touched here, so it keeps whatever value was set last, for example
            // by CheckDiscountVisibility.
            Description = Wording.PAGE_DASHBOARD_SUMMARY_DISCOUNT_ITEM_DISCOUNT_NOT_AVAILABLE_DESCRIPTION;
            DiscountState = DiscountState.NotAvailable;
        }
        
        private void PrepareFromErrorSummaryDiscountArgs(ErrorSummaryDiscountArgs errorSummaryDiscountArgs)
        {
            // This is the only place _refreshAction is assigned, and RefreshCommand invokes it.
            _refreshAction = errorSummaryDiscountArgs.RefreshAction;
            Description = Wording.PAGE_DASHBOARD_SUMMARY_DISCOUNT_ITEM_DISCOUNT_ERROR_DESCRIPTION;
            DiscountState = DiscountState.Error;
            IsVisible = _userService.ActiveUser?.WithDiscountHistory == true;
        }
        
        private void PrepareFromSummaryDiscountArgs(SummaryDiscountViewModelArgs summaryDiscountArgs)
        {
            _discountInfo = summaryDiscountArgs.DiscountInfo;
            var start = string.Format(Wording.DATE_FORMAT, _discountInfo.NextDiscountBeforeDate);
            var end = string.Format(Wording.DATE_FORMAT, _discountInfo.NextDiscountFromDate);

            // The template receives the formatted NextDiscountFromDate as argument 0 and the
            // formatted NextDiscountBeforeDate as argument 1.
            Description = string.Format(Wording.PAGE_DASHBOARD_SUMMARY_DISCOUNT_ITEM_NEXT_DISCOUNT_BEFORE_DATE, end, start);
            DiscountState = DiscountState.Available;
            IsVisible = true;
            if (summaryDiscountArgs.WithInitialAnimation)
            {
                // The animation, its "temporarilyVisible" analytics and marking the discount as
                // informed are grouped into one function passed to ExecuteOrRememberFunction. The
                // function returns the task from the history service call.
                ExecuteOrRememberFunction(() =>
                {
                    _showInitialAnimationInteraction?.Raise();
                    TrackAnalyticsVisibilityStatusChange(_analytics_status_banner_temporarily_visible);

                    return _discountInformHistoryService.AddDiscountAsInformedAbout(_discountInfo);
                });
            }
        }

        private void InitializeCommand()
        {
            ShowNumbersCommand = new MvxAsyncCommand(async () =>
            {
                // Without prepared discount info, as in the no-discount and error states, the
                // command does nothing, not even analytics.
                if (_discountInfo is null)
                {
                    return;
                }

                AnalyticsService.TrackButtonClick(_analytics_label_show_numbers, _analytics_screen_dashboard);
                await NavigationService.Navigate<DiscountProductsViewModel, DiscountInfo>(_discountInfo);
            });
            
            RefreshCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick(_analytics_label_banner_refresh, _analytics_screen_dashboard);
                // The refresh function comes only from error preparation.
                await _refreshAction.Invoke();
            });
        }
        
        /// <summary>
        /// Sends one event name with a single status parameter, for example status set to
        /// "collapsed".
        /// </summary>
        private void TrackAnalyticsVisibilityStatusChange(string newAnalyticsStatusValue) =>
            AnalyticsService.TrackInfo(_analytics_event_discount_banner_visibility_changed, new Dictionary<string, string> {{_analytics_parameter_status, newAnalyticsStatusValue}});

        private string GetAnalyticsStatusParameterValueByIsExpanded() =>
            IsExpanded
                ? _analytics_status_banner_visible
                : _analytics_status_banner_collapsed;
    }
}
