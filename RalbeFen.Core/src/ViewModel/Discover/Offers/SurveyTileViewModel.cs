/*
 * Shows a survey offer tile built from a SurveyTile config. Prepare copies the settings and
 * creates one option per configured element, each with a select command that closes over its
 * index. Single-choice surveys clear the other options on select, and multi-choice ones toggle the
 * option. Either way the send command's can-execute is refreshed, since sending needs at least one
 * active option. Sending shows the sent state, waits, removes the tile, records it as hidden and
 * then reports results to analytics.
 */
using System.Linq;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Survey;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover.Offers;

public class SurveyTileViewModel : BaseChildOfferViewModel<SurveyTile>, IOfferTileViewModel, IDiscoverSectionViewModel
{
    /// <summary>
    /// Time in milliseconds the sent state stays visible before the tile is removed; 3000 is three
    /// seconds.
    /// </summary>
    const int HIDE_MILLISECONDS_DELAY = 3000;
    bool _isSurveyMultiSelect;
    bool _isSurveySent;

    string _analyticsEventName;
    readonly IMvxMessenger _messenger;
    readonly ITaskAdapter _taskAdapter;
    readonly IHiddenPromotionManager _hiddenPromotionManager;

    public SurveyTileViewModel(IMvxMessenger messenger, ITaskAdapter taskAdapter, IHiddenPromotionManager hiddenPromotionManager)
    {
        _messenger = messenger;
        _taskAdapter = taskAdapter;
        _hiddenPromotionManager = hiddenPromotionManager;
        InitialiseCommands();
    }

    public override void ViewAppearing()
    {
        // Refreshes the send button on each appearance so it reflects the current selection.
        SendSurveyCommand.RaiseCanExecuteChanged();
    }

    public string ButtonText { get; private set; }

    public OfferCategory OfferCategory { get; private set; }

    public int Priority { get; private set; }

    public IList<int> TabsWithThisOffer { get; private set; }

    public bool IsSurveySent
    {
        get => _isSurveySent;
        private set => SetProperty(ref _isSurveySent, value);
    }

    public MvxObservableCollection<SurveyCheckElementViewModel> SurveyElements { get; set; }

    public IMvxAsyncCommand SendSurveyCommand { get; private set; }

    public override void Prepare(SurveyTile surveyTile)
    {
        Id = surveyTile.Uuid;
        Priority = surveyTile.Priority;
        Title = surveyTile.Config.Title;
        ButtonText = surveyTile.Config.ButtonText;
        OfferCategory = surveyTile.Config.Category;
        _isSurveyMultiSelect = surveyTile.Config.IsMultiChoice;
        TabsWithThisOffer = surveyTile.Config.TabsWithThisOffer;
        // Falls back to "sendSurveyResults" when the config gives no event name.
        _analyticsEventName = string.IsNullOrEmpty(surveyTile.Config.AnalyticsEvent) ? "sendSurveyResults" : surveyTile.Config.AnalyticsEvent;
        CreateSurveyCheckList(surveyTile);
    }

    void InitialiseCommands()
    {
        // The order matters: the sent state stays on screen for the delay before removal, and the
        // id is stored as hidden before the results are tracked.
        SendSurveyCommand = new MvxAsyncCommand(async () =>
        {
            IsSurveySent = true;
            await _taskAdapter.Delay(HIDE_MILLISECONDS_DELAY);
            _messenger.Publish(new RemoveDiscoverItemMessage(this, this));
            await _hiddenPromotionManager.Add(Id);
            SendSurveyResults();
        }, CanSendSurveyCommand);
    }

    /// <summary>
    /// This reads SurveyElements, so it relies on Prepare having run before can-execute is checked.
    /// </summary>
    bool CanSendSurveyCommand() => SurveyElements.Any(e => e.IsActive);

    void CreateSurveyCheckList(SurveyTile surveyTile)
    {
        var surveys = new MvxObservableCollection<SurveyCheckElementViewModel>();
        // Ids are list indexes, so option 0 is the first configured element. Radio mode is the
        // inverse of multi-choice.
        for (var i = 0; i < surveyTile.Config.SurveyCheckElements.Count; i++)
        {
            surveys.Add(new SurveyCheckElementViewModel(surveyTile.Config.SurveyCheckElements[i].Text, i, !_isSurveyMultiSelect,
                                                        CreateSelectCommand(i)));
        }

        SurveyElements = surveys;
    }

    /// <summary>
    /// The mode comes from _isSurveyMultiSelect, which Prepare sets before building the list.
    /// </summary>
    IMvxCommand CreateSelectCommand(int id) => _isSurveyMultiSelect ? CreateMultiSelectCommand(id) : CreateSingleSelectionCommand(id);

    MvxCommand CreateMultiSelectCommand(int id)
    {
        return new MvxCommand(() =>
        {
            // Looks the option up at run time because the commands exist before SurveyElements is
            // assigned.
            var surveyElement = SurveyElements.FirstOrDefault(s => s.Id == id);
            if (surveyElement != null)
            {
                surveyElement.IsActive = !surveyElement.IsActive;
                AddAnalyticsToSelectCommand(surveyElement.Text, surveyElement.IsActive);
            }

            // Refreshing lets the send button become disabled again when the last active option is
            // toggled off.
            SendSurveyCommand?.RaiseCanExecuteChanged();
        });
    }

    MvxCommand CreateSingleSelectionCommand(int id)
    {
        return new MvxCommand(() =>
        {
            // For example, with three options and id 1, option 1 becomes active and options 0 and
            // 2 inactive. Only the chosen option is tracked.
            foreach (var surveyElement in SurveyElements)
            {
                if (surveyElement.Id == id)
                {
                    surveyElement.IsActive = true;
                    AddAnalyticsToSelectCommand(surveyElement.Text, surveyElement.IsActive);
                    continue;
                }

                surveyElement.IsActive = false;
            }

            SendSurveyCommand?.RaiseCanExecuteChanged();
        });
    }

    void AddAnalyticsToSelectCommand(string actionValue, bool isChecked)
    {
        AnalyticsService.TrackCheckBoxState(actionValue, isChecked, AnalyticsViewName);
    }

    void SendSurveyResults()
    {
        var analyticsParams = new Dictionary<string, string>
        {
            { "isSurveyMultiSelect", _isSurveyMultiSelect.ToString() }
        };
        foreach (var surveyElement in SurveyElements)
        {
            // Option texts become dictionary keys, so two options with the same text, or one named
            // "isSurveyMultiSelect", make Add throw.
            analyticsParams.Add(surveyElement.Text, surveyElement.IsActive.ToString());
        }

        AnalyticsService.TrackInfo(_analyticsEventName, analyticsParams);
        // The form question event copies the results and adds the offer's title and id.
        var formQuestionParams = new Dictionary<string, string>(analyticsParams)
        {
            { "offerName", Title },
            { "offerId", Id.ToString() }
        };

        AnalyticsService.TrackEvent("formQuestion", "formQuestion", formQuestionParams);
    }
}
