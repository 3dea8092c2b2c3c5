/*
 * Represents one consent checkbox on an offer, with optional tooltip text and an analytics name
 * built from its id. SelectCommand flips IsSelected and reports the checkbox state to analytics
 * under the offer details view.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferConsentItemViewModel : BaseChildViewModel, IToolTipViewModel
{
    bool _isSelected;

    public OfferConsentItemViewModel()
    {
        // Built in the constructor so SelectCommand is never null when a view binds to it.
        InitializeCommands();
        
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public int ConsentId { get; set; }

    public RichText Text { get; set; }

    public string ToolTipText { get; set; }

    /// <summary>
    /// An empty or null tooltip hides the tooltip.
    /// </summary>
    public bool HasToolTip => !string.IsNullOrEmpty(ToolTipText);

    /// <summary>
    /// For example, ConsentId 3 gives "offerConsent3".
    /// </summary>
    public string AnalyticsConsentName => $"offerConsent{ConsentId}";

    public IMvxCommand SelectCommand { get; private set; }

    void InitializeCommands()
    {
        SelectCommand = new AnalyticsCommand(() => IsSelected = !IsSelected, analyticsService =>
        {
            analyticsService.TrackCheckBoxState("offerConsentSelected", IsSelected, "OfferDetailsView", 
                                                new Dictionary<string, string>() { { "offerConsent", AnalyticsConsentName } });
        });
    }
}
