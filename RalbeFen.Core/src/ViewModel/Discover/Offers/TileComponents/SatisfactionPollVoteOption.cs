using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers.TileComponents;

/// <summary>
/// Represents one satisfaction poll option with its icon and analytics event name and value.
/// IsSelected raises change notifications, and SelectCommand is assigned by the owner.
/// </summary>
public class SatisfactionPollVoteOption : BaseItem
{
    private bool _isSelected;

    public string AnalyticsEventName { get; init; }
    public string AnalyticsEventParameterValue { get; init; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public IMvxCommand SelectCommand { get; set; }

    public SatisfactionPollIconType IconType { get; init; }
}
