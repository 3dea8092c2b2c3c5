/*
 * Quick-login dashboard item with a rich-text description, button text and command. The two texts
 * notify on change, but Command is a plain settable property without notification.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin;

public class QuickProductDashboardBlockedInfoViewModel: BaseChildViewModel, IDashboardItem
{
    private RichText _description;
    private string _buttonText;
    
    public RichText Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }
    public string ButtonText
    {
        get => _buttonText;
        set => SetProperty(ref _buttonText, value);
    }
    public IMvxAsyncCommand Command { get; set; }
}
