/*
 * A view-model for a lock-information dashboard item that holds an icon, the texts of a primary
 * and a secondary button, the secondary button's visibility and its command. The four display
 * values are set through SetProperty, so a change to them can reach bound views.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class LockInfoViewModel : BaseSummaryItemViewModel, IDashboardItem
{
    private IconType _icon;
    public IconType Icon
    {
        get => _icon;
        set => SetProperty(ref _icon, value);
    }
        
    private string _buttonText;
    public string ButtonText
    {
        get => _buttonText;
        set => SetProperty(ref _buttonText, value);
    }

    private string _secondaryButtonText;
    public string SecondaryButtonText
    {
        get => _secondaryButtonText;
        set => SetProperty(ref _secondaryButtonText, value);
    }

    /// <summary>
    /// Visibility is stored on its own and is not derived from SecondaryButtonText, so whoever
    /// fills the item sets both.
    /// </summary>
    private bool _isSecondaryButtonVisible;
    public bool IsSecondaryButtonVisible
    {
        get => _isSecondaryButtonVisible;
        set => SetProperty(ref _isSecondaryButtonVisible, value);
    }

    /// <summary>
    /// A plain auto-property, so replacing the command raises no change notification from this
    /// setter.
    /// </summary>
    public IMvxAsyncCommand SecondaryButtonCommand { get; set; }
}
