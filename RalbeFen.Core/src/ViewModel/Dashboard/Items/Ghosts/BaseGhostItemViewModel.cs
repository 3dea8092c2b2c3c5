/*
 * Base view model for a dashboard ghost tile. Prepare copies the default title, the select command
 * and the analytics info from the args, then lets remote config override the title, the background
 * and the timer tile. When the timer tile is visible and the config has a validity date, a
 * one-second timer refreshes a countdown text until that date passes and then stops. Analytics are
 * sent only when TrackAnalyticsOnVisible is called, and only if both config and a non-empty ghost
 * id exist. Both subclasses shown here extend the remote-config step after calling the base
 * version.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Commands;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Utils.Timer;
using RalbeFen.Utils;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

/// <summary>
/// Generic over the config type so that Prepare receives DashboardGhostArgs carrying a matching
/// GhostConfig.
/// </summary>
public abstract class BaseGhostItemViewModel<TGhostConfig> : BaseChildViewModel<DashboardGhostArgs<TGhostConfig>>, IGhostItemViewModel
    where TGhostConfig : BaseGhostConfig
{
    /// <summary>
    /// Injected timer; it gets a handler and starts only when a countdown is set up.
    /// </summary>
    private readonly ITimer _timer;

    private string _ghostTitle;
    private TGhostConfig _ghostConfig;
    private GhostAnalyticsInfo _ghostAnalyticsInfo;
    private GhostBackground _background;
    private IMvxAsyncCommand _selectCommand;
    private bool _isTimerTileVisible;
    private string _timerTitle;
    private string _timerDescription;
    /// <summary>
    /// Converted end of the offer; it stays null unless the config supplies ValidityDateConverted,
    /// and while null GetTimeLeft returns zero.
    /// </summary>
    private DateTime? _validityDate;
    /// <summary>
    /// Config text shown before the remaining time, or shown alone when the config gives no
    /// validity date.
    /// </summary>
    private string _timerDescriptionPrefix;

    public GhostBackground Background
    {
        get => _background;
        private set => SetProperty(ref _background, value);
    }

    public string GhostTitle
    {
        get => _ghostTitle;
        set => SetProperty(ref _ghostTitle, value);
    }

    public IMvxAsyncCommand SelectCommand
    {
        get => _selectCommand;
        private set => SetProperty(ref _selectCommand, value);
    }

    public bool IsTimerTileVisible
    {
        get => _isTimerTileVisible;
        private set => SetProperty(ref _isTimerTileVisible, value);
    }

    public string TimerTitle
    {
        get => _timerTitle;
        private set => SetProperty(ref _timerTitle, value);
    }

    public string TimerDescription
    {
        get => _timerDescription;
        private set => SetProperty(ref _timerDescription, value);
    }

    protected BaseGhostItemViewModel(ITimer timer)
    {
        _timer = timer;
    }

    public override void Prepare(DashboardGhostArgs<TGhostConfig> args)
    {
        AnalyticsViewName = args.ParentAnalyticViewName;
        _ghostConfig = args.GhostConfig;
        _ghostAnalyticsInfo = args.GhostAnalyticsInfo;
        GhostTitle = args.DefaultTitle;
        SelectCommand = args.SelectCommand;
        // Runs last so that remote-config values override the default title set just above.
        SetRemoteConfigGhostValuesIfAvailable(_ghostConfig);
    }

    public void TrackAnalyticsOnVisible()
    {
        TrackGhostAnalytics();
    }

    protected virtual void SetRemoteConfigGhostValuesIfAvailable(TGhostConfig ghostConfig)
    {
        // A missing config, missing texts or an empty title keeps every default from Prepare,
        // including a hidden timer tile.
        if (string.IsNullOrEmpty(ghostConfig?.GhostTexts?.Title))
        {
            return;
        }

        GhostTitle = ghostConfig.GhostTexts.Title;
        IsTimerTileVisible = ghostConfig.IsTimerVisible;
        TimerTitle = ghostConfig.TimerTitle;
        _timerDescriptionPrefix = ghostConfig.TimerDescription;
        Background = ghostConfig.Background;

        if (ghostConfig.ValidityDateConverted != null)
        {
            _validityDate = ghostConfig.ValidityDateConverted.Value;
        }

        if (!IsTimerTileVisible)
        {
            return;
        }

        // The countdown starts only when the raw ValidityDate exists; if its converted form was
        // null, the first text is empty and the first tick stops the timer.
        if (ghostConfig.ValidityDate != null)
        {
            SetUpTimer();
        }
        else
        {
            TimerDescription = _timerDescriptionPrefix;
        }
    }

    private void SetUpTimer()
    {
        var timeLeft = GetTimeLeft();
        // Sets the text immediately so the tile is not blank for the first second.
        SetTimerDescription(timeLeft);
        _timer.Elapsed += TimerOnElapsed;
        _timer.Interval = 1000;
        _timer.Start();
    }

    private void TimerOnElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        var timeLeft = GetTimeLeft();
        // GetTimeLeft clamps to zero, so this stops the timer once the date is reached; the text
        // is still updated afterwards, which clears it.
        if (timeLeft.TotalSeconds <= 0)
        {
            _timer.Stop();
        }

        SetTimerDescription(timeLeft);
    }

    private void SetTimerDescription(TimeSpan timeLeft)
    {
        if (timeLeft.TotalSeconds > 0)
        {
            var days = StringHelpers.LocalizeNumerals(timeLeft.Days, "DAY".GetPolishWording(), "DAYS".GetPolishWording(), "DAYS".GetPolishWording());
            // Above 24 hours it shows whole days, e.g. 2 days 3 hours gives "2" plus the day word;
            // otherwise it shows a clock, e.g. 5 h 7 min 9 s gives 05:07:09.
            var remainingTimeString = timeLeft.TotalHours > 24 ? $"{timeLeft.Days} {days}" : timeLeft.ToString(@"hh\:mm\:ss");
            TimerDescription = $"{_timerDescriptionPrefix} {remainingTimeString}";
        }
        else
        {
            TimerDescription = string.Empty;
        }
    }

    private TimeSpan GetTimeLeft()
    {
        if (_validityDate == null)
        {
            return TimeSpan.Zero;
        }

        var timeLeft = ((DateTime)_validityDate).Subtract(TimeProvider.Current.Now);
        // A date already in the past returns zero instead of a negative span.
        return timeLeft.TotalSeconds > 0 ? timeLeft : TimeSpan.Zero;
    }

    private void TrackGhostAnalytics()
    {
        // Skips tracking when there is no config, no analytics info or no real ghost id.
        if (_ghostConfig == null || _ghostAnalyticsInfo == null || _ghostAnalyticsInfo.GhostUuid == Guid.Empty)
        {
            return;
        }

        var uuid = _ghostAnalyticsInfo.GhostUuid.ToString();

        var analyticsParameters = new Dictionary<string, string>
        {
            { "screenName", AnalyticsViewName },
            { "ghostType", _ghostConfig.GhostType.ToString() },
            { "ghostOfferId", uuid },
            { "ghostIsPriority", _ghostConfig.IsPriorityGhost.ToString() }
        };
    
        // The offer code is sent only when it has visible characters.
        if (!string.IsNullOrWhiteSpace(_ghostAnalyticsInfo.Code))
        {
            analyticsParameters.Add("ghostOfferCode", _ghostAnalyticsInfo.Code);
        }

        AnalyticsService.TrackInfo("ghostInfo", analyticsParameters);
    }
}
