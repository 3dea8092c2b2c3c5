/*
 * Wraps an offer button's configuration for binding. It exposes the button type as three flags and
 * offers a command that can be replaced at runtime.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferAnalyticsButtonViewModel : BaseChildViewModel, IOfferButtonViewModel
{
    IMvxCommand _actionCommand;

    public IOfferButton OfferButton { get; init; }

    public IMvxCommand ActionCommand
    {
        // Until ChangeButtonAction sets a replacement, this falls back to ActionAsyncCommand, and
        // passing null restores that fallback.
        get => _actionCommand ?? ActionAsyncCommand;
        private set => _actionCommand = value;
    }

    public MvxAsyncCommand<Dictionary<string, string>> ActionAsyncCommand { get; init; }

    /// <summary>
    /// These flags dereference OfferButton, so it must be set at initialization before bindings
    /// read them.
    /// </summary>
    public bool IsPrimary => OfferButton.ButtonType == OfferButtonType.Primary;

    public bool IsSecondary => OfferButton.ButtonType == OfferButtonType.Secondary;

    public bool IsFramed => OfferButton.ButtonType == OfferButtonType.Framed;

    public void ChangeButtonAction(IMvxCommand mvxCommand)
    {
        ActionCommand = mvxCommand;
    }
}
