/*
 * Runs a satisfaction poll tile. Assigning VoteOptions gives each option a select command;
 * choosing a new option marks it as the only one selected and restarts a delayed submission. After
 * one second the tile is marked finished and the vote goes to analytics. After three more seconds
 * a RemoveDiscoverItemMessage is published and the tile's Id is added to the hidden promotions. A
 * newer selection cancels any pending submission, so only the latest choice is sent.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.ViewModel.Discover.Offers.TileComponents;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;

namespace RalbeFen.Core.ViewModel.Discover.Offers;

public class SatisfactionPollTileViewModel : BaseChildOfferViewModel, IOfferTileViewModel, IDiscoverSectionViewModel
{
    private const int DELAY_BEFORE_SUBMITTING_IN_MILLISECONDS = 1000;
    private const int DELAY_BEFORE_HIDING_IN_MILLISECONDS = 3000;

    private readonly ITaskAdapter _taskAdapter;
    private readonly IMvxMessenger _mvxMessenger;
    private readonly IHiddenPromotionManager _hiddenPromotionManager;

    private bool _isFinished;
    private MvxObservableCollection<SatisfactionPollVoteOption> _voteOptions;
    private CancellationTokenSource _postingResultsCancellationTokenSource;

    public OfferCategory OfferCategory { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
    public int Priority { get; set; }

    public string HeaderText { get; set; }
    public RichText Title { get; set; }

    public MvxObservableCollection<SatisfactionPollVoteOption> VoteOptions
    {
        get => _voteOptions;
        // Commands are wired only when the collection reference actually changes. Adding items to
        // the same collection later leaves those items without a SelectCommand.
        set => SetProperty(ref _voteOptions, value, () => InitializeCommands(value));
    }

    public bool IsFinished
    {
        get => _isFinished;
        set => SetProperty(ref _isFinished, value);
    }

    public SatisfactionPollTileViewModel(ITaskAdapter taskAdapter,
        IMvxMessenger mvxMessenger,
        IHiddenPromotionManager hiddenPromotionManager)
    {
        _taskAdapter = taskAdapter;
        _mvxMessenger = mvxMessenger;
        _hiddenPromotionManager = hiddenPromotionManager;
    }

    /// <summary>
    /// Each command captures the collection it was built for. Tapping the option that is already
    /// selected returns early, so repeated taps never restart the submission delay.
    /// </summary>
    private void InitializeCommands(MvxObservableCollection<SatisfactionPollVoteOption> voteOptions)
    {
        foreach (var voteOption in voteOptions)
        {
            voteOption.SelectCommand = new MvxCommand(() =>
            {
                if (voteOptions.FirstOrDefault(option => option.IsSelected) == voteOption)
                {
                    return;
                }
                // Selection is made exclusive by setting IsSelected on every option, true only for
                // the tapped one.
                voteOptions.ToList().ForEach(option => option.IsSelected = option == voteOption);
                StartSubmittingOptionWithDelay(voteOption);
            });
        }
    }

    /// <summary>
    /// Cancels and disposes the previous token source before creating a new one. This aborts a
    /// pending submission from an earlier selection, so it cannot also be tracked or hide the tile.
    /// </summary>
    private void StartSubmittingOptionWithDelay(SatisfactionPollVoteOption option)
    {
        _postingResultsCancellationTokenSource?.Cancel();
        _postingResultsCancellationTokenSource?.Dispose();
        _postingResultsCancellationTokenSource = null;

        _postingResultsCancellationTokenSource = new CancellationTokenSource();
        _taskAdapter.Run(() => SubmitChosenOptionWithDelay(option, _postingResultsCancellationTokenSource.Token));
    }

    /// <summary>
    /// The token is checked after each delay, so a cancellation that arrives just as a delay
    /// completes still stops the next step. If cancellation happens during the second wait,
    /// IsFinished stays true but the tile is not removed or hidden. Cancellation ends silently,
    /// while other exceptions are reported to analytics.
    /// </summary>
    private async Task SubmitChosenOptionWithDelay(SatisfactionPollVoteOption selectedOption, CancellationToken cancellationToken)
    {
        try
        {
            await _taskAdapter.Delay(DELAY_BEFORE_SUBMITTING_IN_MILLISECONDS, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
            IsFinished = true;

            AnalyticsService.TrackInfo(selectedOption.AnalyticsEventName, new Dictionary<string, string> { ["result"] = selectedOption.AnalyticsEventParameterValue });
            AnalyticsService.TrackEvent("formNPS", "formNPS", new Dictionary<string, string>
            {
                ["offerName"] = selectedOption.AnalyticsEventName,
                ["offerId"] = Id.ToString(),
                ["result"] = selectedOption.AnalyticsEventParameterValue
            });
            await _taskAdapter.Delay(DELAY_BEFORE_HIDING_IN_MILLISECONDS, cancellationToken);

            cancellationToken.ThrowIfCancellationRequested();
            // The removal message is published before the Id is stored as hidden. If adding the Id
            // fails, the error is tracked, but the tile is already gone from the feed.
            _mvxMessenger.Publish(new RemoveDiscoverItemMessage(this, this));
            await _hiddenPromotionManager.Add(Id);
        }
        catch (TaskCanceledException) { }
        catch (OperationCanceledException) { }
        catch (Exception exception)
        {
            AnalyticsService.TrackException(exception, AnalyticsViewName);
        }
    }
}
