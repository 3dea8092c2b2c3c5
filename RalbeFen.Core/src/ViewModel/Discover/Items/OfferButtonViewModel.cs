/*
 * Exposes an offer button's type as three flags plus an action command that can be swapped. It
 * uses the concrete OfferButton and an untyped async command as the default action.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferButtonViewModel : BaseChildViewModel, IOfferButtonViewModel
{
    IMvxCommand _actionCommand;

    public OfferButton OfferButton { get; init; }

    public IMvxCommand ActionCommand
    {
        // Falls back to ActionAsyncCommand while no replacement is set, and ChangeButtonAction
        // with null restores it.
        get => _actionCommand ?? ActionAsyncCommand;
        private set => _actionCommand = value;
    }

    public IMvxAsyncCommand ActionAsyncCommand { get; init; }

    /// <summary>
    /// Reading any flag before OfferButton is initialized throws.
    /// </summary>
    public bool IsPrimary => OfferButton.ButtonType == OfferButtonType.Primary;

    public bool IsSecondary => OfferButton.ButtonType == OfferButtonType.Secondary;

    public bool IsFramed => OfferButton.ButtonType == OfferButtonType.Framed;

    public void ChangeButtonAction(IMvxCommand mvxCommand)
    {
        ActionCommand = mvxCommand;
    }
}
