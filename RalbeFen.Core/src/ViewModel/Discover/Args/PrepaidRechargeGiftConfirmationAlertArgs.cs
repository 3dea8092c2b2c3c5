/*
 * Texts and light or dark icon URLs for the prepaid recharge gift confirmation alert, set only
 * through object initializers.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Discover.Args;

public class PrepaidRechargeGiftConfirmationAlertArgs : IBaseArgs
{
    public string IconOnDarkUrl { get; init; }
    public string IconOnLightUrl { get; init; }
    public RichText Description { get; init; }
    public string Title { get; init; }
    public string ActionButtonText { get; init; }
}
